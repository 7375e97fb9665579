/*
 * Draws a check box centred in a grid column header and flips its state when a click lands on the
 * box. Each time Paint runs, it records where the cell and the box sit in grid coordinates.
 * OnMouseClick reuses those saved positions for its hit test, so the header must be painted before
 * a click can hit the box. A hit toggles the shared isChecked flag, raises CheckBoxClicked with
 * the new state and has the grid redraw the cell.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace TaoBaoPririvex
{
    internal partial class CheckBoxHeaderCell : DataGridViewColumnHeaderCell
    {
        private CheckBoxState checkBoxState;
        private bool isChecked;
        /// <summary>
        /// Top-left corner of the cell, saved by Paint; it turns cell-relative mouse coordinates
        /// into the grid coordinates that checkBoxLocation uses.
        /// </summary>
        private Point cellLocation;
        private Point checkBoxLocation;
        /// <summary>
        /// Glyph size measured in Paint; it is zero until the first paint, so the hit area shrinks
        /// to a single point.
        /// </summary>
        private Size checkBoxSize;

		//
        // 摘要:
        //     在用户单击列标题中的复选框时发生。
        public event DataGridViewCheckboxHeaderEventHander CheckBoxClicked;

        //
        // 摘要:
        //     在用户于列标题单元格中单击鼠标按钮时发生。
        /// <param name="e">
        /// 包含事件数据的 System.Windows.Forms.DataGridViewCellMouseEventArgs。 </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            // e.X and e.Y are relative to the cell, so adding the saved corner moves the click
            // into the box's coordinates. Example: a cell at (100, 0) clicked at (35, 8) gives
            // (135, 8).
            Point point = new Point(e.X + cellLocation.X, e.Y + cellLocation.Y);
            // Edges are inclusive, so the hit area is one pixel wider and taller than the glyph.
            // With the box at (133, 6) and a size of 13×13, the point (135, 8) lies inside.
            if (point.X >= checkBoxLocation.X && point.X <= checkBoxLocation.X + checkBoxSize.Width && point.Y >= checkBoxLocation.Y && point.Y <= checkBoxLocation.Y + checkBoxSize.Height)
            {
                isChecked = !isChecked;
                DataGridViewCheckboxHeaderEventArgs dataGridViewCheckboxHeaderEventArgs = new DataGridViewCheckboxHeaderEventArgs();
                dataGridViewCheckboxHeaderEventArgs.CheckedState = isChecked;
                object o = new object();
                DataGridViewCheckboxHeaderEventHander dataGridViewCheckboxHeaderEventHander = CheckBoxClicked;
                if (dataGridViewCheckboxHeaderEventHander != null)
                {
                    dataGridViewCheckboxHeaderEventHander(o, dataGridViewCheckboxHeaderEventArgs);
                    // The redraw runs after the handlers, so Paint draws the toggled state.
                    DataGridView.InvalidateCell(this);
                }
            }
            base.OnMouseClick(e);
        }
        //
        // 摘要:
        //     使用单元格的当前设置绘制列标题单元格。
        //
        // 参数:
        //   graphics:
        //     System.Drawing.Graphics，用于绘制列标题单元格。
        //
        //   clipBounds:
        //     System.Drawing.Rectangle，它表示所绘区域中包含列标题单元格的矩形。 使用此参数可以提高绘制性能，因为可以忽略 System.Windows.Forms.DataGridViewCellStyle，并且无需绘制不与其相交的单元格。
        //
        //   cellBounds:
        //     System.Drawing.Rectangle，它表示包含要绘制的单元格的区域。
        //
        //   dataGridViewElementState:
        //     单元格的 System.Windows.Forms.DataGridViewElementStates 值，它包含有关正在重新绘制的列标题单元格的状态信息。
        //
        //   value:
        //     正在重新绘制的列标题单元格的当前值。
        //
        //   formattedValue:
        //     单元格中显示的格式化的值。
        //
        //   errorText:
        //     与单元格相关的错误消息。
        //
        //   cellStyle:
        //     为单元格定义格式设置的 System.Windows.Forms.DataGridViewCellStyle。
        //
        //   advancedBorderStyle:
        //     单元格的 System.Windows.Forms.DataGridViewAdvancedBorderStyle。
        //
        //   paintParts:
        //     一个按位组合的 System.Windows.Forms.DataGridViewPaintParts 值，它指定要绘制单元格的哪些部分。
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            cellLocation = cellBounds.Location;
            System.Drawing.Point point = default(System.Drawing.Point);
            var SliderSize = CheckBoxRenderer.GetGlyphSize(graphics, System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
            System.Drawing.Point location4 = cellBounds.Location;
            // Centres the glyph, and integer division rounds each half down. Example: a cell at
            // (100, 0) sized 80×24 with a 13×13 glyph gives X = 100 + 40 − 6 − 1 = 133 and Y = 0 +
            // 12 − 6 = 6.
            point.X = location4.X + cellBounds.Width / 2 - SliderSize.Width / 2 - 1;
            System.Drawing.Point location5 = cellBounds.Location;
            point.Y = location5.Y + cellBounds.Height / 2 - SliderSize.Height / 2;
            checkBoxLocation = point;
            checkBoxSize = SliderSize;
            if (!isChecked)
            {
                checkBoxState = System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal;
            }
            else
            {
                checkBoxState = System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal;
            }
            // Drawn after the base paint, so the box sits on top of the header background and
            // text.
            CheckBoxRenderer.DrawCheckBox(graphics, checkBoxLocation, checkBoxState);
        }
        //
        // 摘要:
        //     获取或设置一个值，该值指示当前选定的复选框是标记(True)还是未标记(False)。
        //
        // 返回结果:
        //     如果选定的复选框标记为 true，则为 true；否则，为 false。
        public bool Checked
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return isChecked;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Only the field changes here: the box follows on the next Paint, and
                // CheckBoxClicked is not raised.
                isChecked = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CheckBoxHeaderCell()
        {
            // Starts unchecked; the position fields keep their defaults until the first Paint.
            checkBoxState = System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal;
            cellLocation = default(System.Drawing.Point);
            ResetCheckBoxBounds(this);
        }
    }
}
