/*
 * A node of TreeGridView: one row of the grid, with its child nodes, its parent, its level and
 * whether it is expanded. The children's rows follow the node's row and are hidden while the
 * node, or any node above it, is collapsed.
 */
using System.Windows.Forms;

namespace Common.Controls
{
    public class TreeGridNode : DataGridViewRow
    {
        private int imageIndex = -1;

        public TreeGridNode()
        {
            Nodes = new TreeGridNodeCollection(this);
        }

        /// <summary>
        /// 所在的树形表格；节点不在表格中时为null
        /// </summary>
        internal TreeGridView Grid { get; set; }

        /// <summary>
        /// 子节点
        /// </summary>
        public TreeGridNodeCollection Nodes { get; private set; }

        /// <summary>
        /// 父节点。第一层节点的父节点是表格不显示的根节点（第一列的值为null），根节点的父节点为null
        /// </summary>
        public TreeGridNode Parent { get; internal set; }

        /// <summary>
        /// 层级：第一层节点为1，不显示的根节点为0
        /// </summary>
        public int Level
        {
            get { return Parent == null ? 0 : Parent.Level + 1; }
        }

        /// <summary>
        /// 是否展开
        /// </summary>
        public bool IsExpanded { get; internal set; }

        /// <summary>
        /// 节点图标在表格ImageList中的序号，-1为没有图标
        /// </summary>
        public int ImageIndex
        {
            get { return imageIndex; }
            set
            {
                imageIndex = value;
                if (Grid != null && Index >= 0)
                {
                    Grid.InvalidateRow(Index);
                }
            }
        }

        /// <summary>
        /// 展开节点，显示子节点（以及其中已展开节点的子节点）
        /// </summary>
        public void Expand()
        {
            IsExpanded = true;
            UpdateChildren();
        }

        /// <summary>
        /// 收起节点，隐藏全部下级节点
        /// </summary>
        public void Collapse()
        {
            IsExpanded = false;
            UpdateChildren();
        }

        /// <summary>
        /// 子节点是否显示：本节点和上面各级节点都已展开
        /// </summary>
        internal bool ChildrenShown
        {
            get { return IsExpanded && (Parent == null || Parent.ChildrenShown); }
        }

        /// <summary>
        /// 把表格中本节点及全部下级节点的行移出表格
        /// </summary>
        internal void RemoveRows()
        {
            foreach (TreeGridNode child in Nodes)
            {
                child.RemoveRows();
            }
            if (Grid != null && Index >= 0)
            {
                Grid.Rows.Remove(this);
            }
            Grid = null;
        }

        private void UpdateChildren()
        {
            if (Grid == null)
            {
                return;
            }
            bool shown = ChildrenShown;
            // 当前单元格所在的行不能隐藏，先移到本节点
            if (!shown && IsAncestorOf(Grid.CurrentRow as TreeGridNode))
            {
                Grid.CurrentCell = Cells[0];
            }
            foreach (TreeGridNode child in Nodes)
            {
                child.Visible = shown;
                child.UpdateChildren();
            }
        }

        private bool IsAncestorOf(TreeGridNode node)
        {
            for (TreeGridNode parent = node == null ? null : node.Parent; parent != null; parent = parent.Parent)
            {
                if (parent == this)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
