/*
 * The child nodes of a TreeGridNode (or the first-level nodes of a TreeGridView). Adding a node
 * puts its row into the grid after the rows of the nodes before it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Common.Controls
{
    public class TreeGridNodeCollection : IEnumerable<TreeGridNode>
    {
        private readonly List<TreeGridNode> list = new List<TreeGridNode>();
        private readonly TreeGridNode owner;

        internal TreeGridNodeCollection(TreeGridNode owner)
        {
            this.owner = owner;
        }

        public TreeGridNode this[int index]
        {
            get { return list[index]; }
        }

        public int Count
        {
            get { return list.Count; }
        }

        /// <summary>
        /// 添加子节点，第一列显示text；父节点未展开时新节点的行是隐藏的
        /// </summary>
        public TreeGridNode Add(string text)
        {
            TreeGridNode node = new TreeGridNode();
            node.Parent = owner;
            TreeGridView grid = owner.Grid;
            if (grid == null)
            {
                node.Cells.Add(new DataGridViewTextBoxCell());
                node.Cells[0].Value = text;
                list.Add(node);
                return node;
            }
            // 新行放在最后一个下级节点的行之后；没有下级节点的根节点不在表格中，Index为-1
            TreeGridNode last = owner;
            while (last.Nodes.Count > 0)
            {
                last = last.Nodes[last.Nodes.Count - 1];
            }
            node.CreateCells(grid);
            node.Cells[0].Value = text;
            node.Visible = owner.ChildrenShown;
            // 先入集合，表格插入行时引发的事件就能找到这个节点
            node.Grid = grid;
            list.Add(node);
            grid.Rows.Insert(last.Index + 1, node);
            return node;
        }

        /// <summary>
        /// 删除全部节点及其下级节点的行
        /// </summary>
        public void Clear()
        {
            foreach (TreeGridNode node in list)
            {
                node.RemoveRows();
            }
            list.Clear();
        }

        public IEnumerator<TreeGridNode> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }
}
