using System.Drawing;
using System.Windows.Forms;
using TaoBaoPririvex;
using Xunit;

namespace MelvaVel.Tests
{
    public class CheckBoxHeaderCellTests
    {
        /// <summary>
        /// Hands a click to the header cell as the grid does on Windows (Mono's grid doesn't pass
        /// header clicks to the cell).
        /// </summary>
        private class ClickableHeaderCell : CheckBoxHeaderCell
        {
            public void Click(int x, int y)
            {
                OnMouseClick(new DataGridViewCellMouseEventArgs(ColumnIndex, -1, x, y, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0)));
            }
        }

        [Fact]
        public void AClickOnTheBoxTogglesItAndAClickBesideItDoesNot()
        {
            using (Form form = new Form())
            {
                DataGridView grid = new DataGridView { Dock = DockStyle.Fill };
                DataGridViewCheckBoxColumn column = new DataGridViewCheckBoxColumn { Width = 80 };
                ClickableHeaderCell header = new ClickableHeaderCell();
                column.HeaderCell = header;
                grid.Columns.Add(column);
                form.Controls.Add(grid);
                int raised = 0;
                bool lastState = false;
                header.CheckBoxClicked += (sender, e) => { raised++; lastState = e.CheckedState; };
                form.Show();
                grid.Refresh();
                Application.DoEvents();

                Rectangle bounds = grid.GetCellDisplayRectangle(0, -1, false);
                header.Click(1, 1);
                Assert.False(header.Checked);
                Assert.Equal(0, raised);

                header.Click(bounds.Width / 2, bounds.Height / 2);
                Assert.True(header.Checked);
                Assert.Equal(1, raised);
                Assert.True(lastState);

                header.Click(bounds.Width / 2, bounds.Height / 2);
                Assert.False(header.Checked);
                Assert.False(lastState);
            }
        }
    }
}
