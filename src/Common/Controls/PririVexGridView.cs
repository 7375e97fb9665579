/*
 * The program's data grid: a DataGridView whose row headers (the margin on the left that shows
 * the row's state) can be given their own background colour.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Common.Controls
{
    public class PririVexGridView : DataGridView
    {
        /// <summary>
        /// 行标题（左边状态栏）的底色；Color.Empty时按行标题样式绘制
        /// </summary>
        public Color Margin_State { get; set; }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.ColumnIndex != -1 || e.RowIndex < 0 || Margin_State.IsEmpty)
            {
                return;
            }
            using (SolidBrush brush = new SolidBrush(Margin_State))
            {
                e.Graphics.FillRectangle(brush, e.CellBounds);
            }
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.Background);
            e.Handled = true;
        }
    }
}
