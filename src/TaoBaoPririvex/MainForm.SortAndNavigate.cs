/*
 * Event handlers and helpers on the main form drive tab-dependent refreshes, column sorting, tree
 * navigation and the bid button. Several paths end by setting ProgressPercent and restarting
 * timer2 with timerInterval, so a refresh cycle starts after the UI change. Sorting rewrites a
 * caller-owned sort string by reference, reloads through InitListData, then restores the column
 * widths and horizontal scroll position captured before the reload. Tree selection picks between
 * LocateNodeAndShowTab and ShowAddCreativeDialog by node depth. When
 * StringDecryptor.TryDecryptResource returns true, the handler returns at once, and the timer and
 * tree handlers swallow every exception.
 */
using App.Security;
using Common;
using Common.Controls;
using NetServ.Net.Json;
using System;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class MainForm : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMainFormTimerSetup(object sender, EventArgs e)
        {
            // A true result skips the whole handler, so the context menu stays open and timer2
            // keeps its prior state.
            if (StringDecryptor.TryDecryptResource(1712))
            {
                return;
            }
            try
            {
                this.contextmenustrip1.Hide();
                // Only the keyword and goods tabs restart timer2; the creative tab or any other
                // tab leaves it as it was. The extra creative check in the else-if is implied by
                // the goods check.
                if (this.tabControlMain.SelectedTab == this.tabPageKeyword)
                {
                    this.Enabled = true;
                    // The keyword path sets 105, the goods path 115 and the tree path 100.
                    this.ProgressPercent = 105;
                    // Interval is reassigned before Start so a changed timerInterval applies to
                    // this run.
                    this.timer2.Interval = this.timerInterval;
                    this.timer2.Start();
                }
                else if (this.tabControlMain.SelectedTab != this.tabPageCreative && this.tabControlMain.SelectedTab == this.tabPageMyGoods)
                {
                    this.Enabled = true;
                    this.ProgressPercent = 115;
                    this.timer2.Interval = this.timerInterval;
                    this.timer2.Start();
                }
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReadFirstCreativeRow(object sender, EventArgs e)
        {
            // Needs at least one selected row and non-null values in both cells, or indexing or
            // ToString throws.
            DataGridViewRow row = this.grdCreative.SelectedRows[0];
            string str = row.Cells[StringDecryptor.DecryptString2(31812)].Value.ToString();
            string targetURL = row.Cells[StringDecryptor.DecryptString2(31816)].Value.ToString();
            // The second cell goes in as the first argument and the first cell as the second.
            this.ShowAddCreativeDialog(targetURL, str);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleDeleteKeyDown(object sender, KeyEventArgs e)
        {
            // Only a Delete press without Ctrl or Shift, and only while the delete button is
            // enabled, gets through; Alt is not checked.
            if (e.KeyCode != Keys.Delete || e.Control || e.Shift || !this.button_bady_del.Enabled)
            {
                return;
            }
            // OnMyGoodsDeleteClick receives null sender and args.
            this.OnMyGoodsDeleteClick(null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SortGridColumn(PririVexGridView grid, ref string sortText, DataGridViewCellMouseEventArgs e)
        {
            if (StringDecryptor.TryDecryptResource(1716))
            {
                return;
            }
            // Right and middle clicks neither widen nor sort.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            string headerText = grid.Columns[e.ColumnIndex].HeaderText;
            // Widens to 20 px per header character. For example, a 3-character header at width 50
            // becomes 60, then 70 after the short-header bonus, while a 5-character header at
            // width 120 is left alone.
            if (headerText.Length * 20 > grid.Columns[e.ColumnIndex].Width)
            {
                grid.Columns[e.ColumnIndex].Width = headerText.Length * 20;
                if (headerText.Length <= 3)
                {
                    DataGridViewColumn column = grid.Columns[e.ColumnIndex];
                    column.Width = column.Width + 10;
                }
            }
            // Widths and the first scrolled column are captured before InitListData reloads the
            // grid and are reapplied after it.
            int[] widths = this.GetColumnWidths(grid);
            int firstColumn = grid.FirstDisplayedScrollingColumnIndex;
            string sortField = "";
            string gridName = grid.Name;
            // The grid name picks a field prefix, and an unmatched name leaves it empty.
            if (gridName != null)
            {
                if (gridName == StringDecryptor.DecryptString2(31820))
                {
                    sortField = StringDecryptor.DecryptString2(31848);
                }
                else if (gridName == StringDecryptor.DecryptString2(31824))
                {
                    sortField = StringDecryptor.DecryptString2(31828);
                }
                else if (gridName == StringDecryptor.DecryptString2(31832))
                {
                    sortField = StringDecryptor.DecryptString2(31836);
                }
                else if (gridName == StringDecryptor.DecryptString2(31840))
                {
                    sortField = StringDecryptor.DecryptString2(31844);
                }
            }
            // The first three columns append a fixed suffix to the prefix, while any other column
            // replaces sortField with its DataPropertyName and drops the prefix.
            if (e.ColumnIndex == 0)
            {
                sortField = sortField + StringDecryptor.DecryptString2(31852);
            }
            else if (e.ColumnIndex == 1)
            {
                sortField = sortField + StringDecryptor.DecryptString2(31856);
            }
            else if (e.ColumnIndex == 2)
            {
                sortField = sortField + StringDecryptor.DecryptString2(31860);
            }
            else
            {
                sortField = grid.Columns[e.ColumnIndex].DataPropertyName;
            }
            // sortText keeps a leading character, a state character at index 1 and then the field
            // name appended below. Switching to a different field resets it before the direction
            // is chosen.
            if (sortText.Length > 2 && sortText.Substring(2) != sortField)
            {
                sortText = StringDecryptor.DecryptString2(31864);
            }
            // Requires sortText to be at least two characters long, or Substring throws.
            if (sortText.Substring(1, 1) == StringDecryptor.DecryptString2(31868))
            {
                // The current direction is read from the header's sort glyph, not from sortText.
                bool ascending = grid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection == SortOrder.Ascending;
                if (e.ColumnIndex == 0 || e.ColumnIndex == 1 || e.ColumnIndex == 2)
                {
                    if (ascending)
                    {
                        sortText = StringDecryptor.DecryptString2(31872);
                    }
                    else
                    {
                        sortText = sortText.Substring(0, 1) + StringDecryptor.DecryptString2(31876);
                    }
                }
                else if (ascending)
                {
                    sortText = StringDecryptor.DecryptString2(31880);
                }
                else
                {
                    sortText = sortText.Substring(0, 1) + StringDecryptor.DecryptString2(31884);
                }
            }
            else if (sortText.Substring(1, 1) == StringDecryptor.DecryptString2(31888))
            {
                sortText = sortText.Substring(0, 1) + StringDecryptor.DecryptString2(31892);
            }
            else
            {
                sortText = sortText.Substring(0, 1) + StringDecryptor.DecryptString2(31896);
            }
            sortText = sortText + sortField;
            // Reloads the data with the updated sortText.
            this.InitListData(null);
            this.ApplyColumnWidths(widths, grid);
            grid.FirstDisplayedScrollingColumnIndex = firstColumn;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnGridMouseDown2(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // A left mouse-down forwards to CreativeGridCellClick with null arguments.
                this.CreativeGridCellClick(null, null);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshTreeSelection()
        {
            if (StringDecryptor.TryDecryptResource(1720))
            {
                return;
            }
            try
            {
                // The index or cast throws when nothing is selected or the row is not a
                // TreeGridNode. The catch then skips the timer restart.
                TreeGridNode node = (TreeGridNode)this.treeView1.SelectedRows[0];
                // Depth is judged by an empty first cell: an empty parent marks a top-level node,
                // an empty grandparent a second-level node, and anything deeper falls to the last
                // branch.
                if (node.Parent.Cells[0].Value == null)
                {
                    this.LocateNodeAndShowTab(StringDecryptor.DecryptString2(31912), this.tabPageCreative);
                    // For the first two levels, the dialog opens only when the text of CurrentPath
                    // after the last separator, read after LocateNodeAndShowTab, equals a fixed
                    // value.
                    if (this.CurrentPath.Substring(this.CurrentPath.LastIndexOf(StringDecryptor.DecryptString2(31916)) + 1) == StringDecryptor.DecryptString2(31920))
                    {
                        this.ShowAddCreativeDialog(this.treeView1.SelectedRows[0].Tag.ToString(), null);
                    }
                }
                else if (node.Parent.Parent.Cells[0].Value == null)
                {
                    this.LocateNodeAndShowTab(StringDecryptor.DecryptString2(31900), this.tabPageCreative);
                    if (this.CurrentPath.Substring(this.CurrentPath.LastIndexOf(StringDecryptor.DecryptString2(31904)) + 1) == StringDecryptor.DecryptString2(31908))
                    {
                        this.ShowAddCreativeDialog(this.treeView1.SelectedRows[0].Tag.ToString(), null);
                    }
                }
                else
                {
                    // Deeper nodes skip locating a tab and always open the dialog with the node's
                    // Tag.
                    this.SetTreeViewNodeFont();
                    this.ShowAddCreativeDialog(this.treeView1.SelectedRows[0].Tag.ToString(), null);
                }
                // Reached only when no step above threw.
                this.ProgressPercent = 100;
                this.timer2.Interval = this.timerInterval;
                this.timer2.Start();
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPriceTextChanged(object sender, EventArgs e)
        {
            // Enabled only while the box has focus and its text differs from SelectedPlan. Any
            // change made while it is unfocused disables the button.
            if (this.txt_bady_price.Focused && this.txt_bady_price.Text != this.SelectedPlan)
            {
                this.button_bady_enter.Enabled = true;
            }
            else
            {
                this.button_bady_enter.Enabled = false;
            }
        }
    }
}
