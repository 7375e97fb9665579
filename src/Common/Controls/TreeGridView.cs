/*
 * A grid whose first column is a tree: each row is a TreeGridNode. The first column draws the
 * node indented by its level, with a plus/minus box when it has children, its icon from
 * ImageList and its text. Expanding and collapsing is left to the window (Expand/Collapse).
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Controls
{
    public class TreeGridView : DataGridView
    {
        private const int IndentWidth = 16;
        private readonly TreeGridNode root = new TreeGridNode();
        private ImageList imageList;

        public TreeGridView()
        {
            // 根节点不显示：第一层节点的父节点，只有一个值为null的单元格
            root.Cells.Add(new DataGridViewTextBoxCell());
            root.Grid = this;
            root.IsExpanded = true;
            // 每一行都须是节点，不要新行
            AllowUserToAddRows = false;
        }

        /// <summary>
        /// 第一层节点
        /// </summary>
        public TreeGridNodeCollection Nodes
        {
            get { return root.Nodes; }
        }

        /// <summary>
        /// 节点图标
        /// </summary>
        public ImageList ImageList
        {
            get { return imageList; }
            set
            {
                imageList = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 选中的节点
        /// </summary>
        public ArrayList SelectedNodes
        {
            get
            {
                ArrayList nodes = new ArrayList();
                foreach (DataGridViewRow row in SelectedRows)
                {
                    if (row is TreeGridNode)
                    {
                        nodes.Add(row);
                    }
                }
                return nodes;
            }
        }

        /// <summary>
        /// 选中节点的Tag（节点的编号），顺序同SelectedNodes
        /// </summary>
        public ArrayList SelectedNode
        {
            get
            {
                ArrayList tags = new ArrayList();
                foreach (TreeGridNode node in SelectedNodes)
                {
                    tags.Add(node.Tag);
                }
                return tags;
            }
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.ColumnIndex != 0 || e.RowIndex < 0)
            {
                return;
            }
            TreeGridNode node = Rows[e.RowIndex] as TreeGridNode;
            if (node == null)
            {
                return;
            }
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            Rectangle bounds = e.CellBounds;
            int x = bounds.X + (node.Level - 1) * IndentWidth;
            int middle = bounds.Y + bounds.Height / 2;
            if (node.Nodes.Count > 0)
            {
                Rectangle box = new Rectangle(x + 4, middle - 4, 8, 8);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, box);
                e.Graphics.DrawLine(SystemPens.ControlText, box.X + 2, middle, box.Right - 2, middle);
                if (!node.IsExpanded)
                {
                    e.Graphics.DrawLine(SystemPens.ControlText, box.X + 4, box.Y + 2, box.X + 4, box.Bottom - 2);
                }
            }
            x += IndentWidth;
            if (imageList != null && node.ImageIndex >= 0 && node.ImageIndex < imageList.Images.Count)
            {
                imageList.Draw(e.Graphics, x, middle - imageList.ImageSize.Height / 2, node.ImageIndex);
                x += imageList.ImageSize.Width + 2;
            }
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            Rectangle textBounds = new Rectangle(x, bounds.Y, Math.Max(0, bounds.Right - x), bounds.Height);
            TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font, textBounds,
                selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            e.Handled = true;
        }
    }
}
