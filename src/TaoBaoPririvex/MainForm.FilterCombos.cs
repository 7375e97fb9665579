/*
 * Handlers and helpers on the main form that keep three filter combos on one selected index, make
 * the user create or pick an ad group through a modal dialog when the tree selection is not at
 * group level, show the price of the selected goods rows, set grid sort glyphs from a command
 * string, show a status tooltip and react to control-key presses. The cut, copy and paste keys do
 * not act at once: each stores a different ProgressPercent code and starts timer2 with
 * timerInterval. State shared across these members includes dataType, CurrentPath, myClipboard,
 * SelectedPlan and the grid selections.
 */
using App.Security;
using NetServ.Net.Json;
using System;
using System.Drawing;
using System.IO.Compression;
using System.Web;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The index is taken only from the keyword combo while it has focus, so dataType changes
        /// and the list reloads only then; in every call the ad and goods combos are set to the
        /// current dataType.
        /// </summary>
        private void InitializeFilterCombos(object sender, EventArgs e)
        {
            if (this.combo_关键词_筛选.Focused)
            {
                this.dataType = this.combo_关键词_筛选.SelectedIndex;
                this.InitListData(null);
            }
            this.combobox_ad.SelectedIndex = this.dataType;
            this.combo_推广宝贝_筛选.SelectedIndex = this.dataType;
        }

        /// <summary>
        /// A row counts as a group when its parent's first cell has a value and its grandparent's
        /// does not; for a top-level row or a deeper row the AddAdGroup dialog is shown first. Any
        /// exception, such as no selected row, is swallowed and the empty string is returned.
        /// </summary>
        private string GetSelectedGroupName()
        {
            string groupName = string.Empty;
            try
            {
                Common.Controls.TreeGridNode node = (Common.Controls.TreeGridNode)this.treeView1.SelectedRows[0];
                if (node.Parent.Cells[0].Value == null)
                {
                    // The row's name is stored before the dialog; if CurrentPath differs from it
                    // after the dialog closes, the tree selection moves to the node named by
                    // CurrentPath, so the name returned below is that node's.
                    this.CurrentPath = this.treeView1.SelectedRows[0].Cells[0].Value.ToString();
                    AddAdGroup addAdGroup = new AddAdGroup();
                    addAdGroup.Owner = this;
                    addAdGroup.ShowDialog();
                    if (this.CurrentPath != this.treeView1.SelectedRows[0].Cells[0].Value.ToString())
                    {
                        this.SelectTreeNodeByName(this.CurrentPath);
                    }
                }
                else if (node.Parent.Parent.Cells[0].Value != null)
                {
                    // This branch handles a row nested below group level and uses the same
                    // dialog-and-reselect steps as the top-level case.
                    this.CurrentPath = this.treeView1.SelectedRows[0].Cells[0].Value.ToString();
                    AddAdGroup addAdGroup = new AddAdGroup();
                    addAdGroup.Owner = this;
                    addAdGroup.ShowDialog();
                    if (this.CurrentPath != this.treeView1.SelectedRows[0].Cells[0].Value.ToString())
                    {
                        this.SelectTreeNodeByName(this.CurrentPath);
                    }
                }
                // This is read after any reselection, so it gives the node chosen through the
                // dialog.
                groupName = this.treeView1.SelectedRows[0].Cells[0].Value.ToString();
            }
            catch
            {
            }
            return groupName;
        }

        private void RefreshPriceText()
        {
            // With one selected row its price is shown, with none SelectedPlan is shown, and with
            // several the common price is shown or a fixed text if any row differs.
            if (this.grdMyGoods.Rows.GetRowCount(DataGridViewElementStates.Selected) == 1)
            {
                this.txt_bady_price.Text = this.grdMyGoods.SelectedRows[0].Cells[StringDecryptor.DecryptString2(30824)].Value.ToString();
                return;
            }
            if (this.grdMyGoods.Rows.GetRowCount(DataGridViewElementStates.Selected) <= 0)
            {
                this.txt_bady_price.Text = this.SelectedPlan;
                return;
            }
            bool differs = false;
            // The first selected row is the reference, and Equals compares the boxed cell values,
            // so the type must match as well as the value. For example, with values 0.5, 0.5 and
            // 0.7 the loop stops at the third row.
            object price = this.grdMyGoods.SelectedRows[0].Cells[StringDecryptor.DecryptString2(30828)].Value;
            foreach (DataGridViewRow row in this.grdMyGoods.SelectedRows)
            {
                if (!row.Cells[StringDecryptor.DecryptString2(30832)].Value.Equals(price))
                {
                    differs = true;
                    break;
                }
            }
            if (differs)
            {
                this.txt_bady_price.Text = StringDecryptor.DecryptString2(30836);
            }
            else
            {
                this.txt_bady_price.Text = price.ToString();
            }
        }

        private void OnPriceTextKeyPress(object sender, KeyPressEventArgs e)
        {
            this.RestrictToNumericInput(text_出价, e);
        }

        /// <summary>
        /// Every glyph is cleared first, and a command of two characters or fewer leaves all glyphs
        /// cleared. The second character is the direction, the text from the fourth character on is
        /// checked against three keys for columns 0 to 2, and the text from the third character on
        /// is matched to column names. For "xyabc", the direction is "y", the key is "bc" and the
        /// name is "abc".
        /// </summary>
        private void ApplyColumnSort(ref Common.Controls.PririVexGridView grdData, string cmd)
        {
            if (cmd.Length <= 2)
            {
                return;
            }
            foreach (DataGridViewColumn column in grdData.Columns)
            {
                column.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            string direction = cmd.Substring(1, 1);
            string columnKey = cmd.Substring(3);
            string columnName = cmd.Substring(2);
            if (direction == StringDecryptor.DecryptString2(30840))
            {
                if (columnKey == StringDecryptor.DecryptString2(30844))
                {
                    grdData.Columns[0].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    return;
                }
                if (columnKey == StringDecryptor.DecryptString2(30848))
                {
                    grdData.Columns[1].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    return;
                }
                if (columnKey == StringDecryptor.DecryptString2(30852))
                {
                    grdData.Columns[2].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    return;
                }
                // This loop is reached only when no fixed key matched. It makes sure a column with
                // exactly that name exists before the column is taken by name; if none matches, no
                // glyph is set.
                for (int i = 0; i < grdData.Columns.Count; i++)
                {
                    if (columnName == grdData.Columns[i].Name)
                    {
                        grdData.Columns[columnName].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                        return;
                    }
                }
            }
            else if (direction == StringDecryptor.DecryptString2(30856))
            {
                // In the ascending branch a matched key does not return, so the name loop below
                // still runs.
                if (columnKey == StringDecryptor.DecryptString2(30860))
                {
                    grdData.Columns[0].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                }
                else if (columnKey == StringDecryptor.DecryptString2(30864))
                {
                    grdData.Columns[1].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                }
                else if (columnKey == StringDecryptor.DecryptString2(30868))
                {
                    grdData.Columns[2].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                }
                for (int i = 0; i < grdData.Columns.Count; i++)
                {
                    if (columnName == grdData.Columns[i].Name)
                    {
                        grdData.Columns[columnName].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                        return;
                    }
                }
            }
        }

        private void HandleRefreshClick(object sender, EventArgs e)
        {
            this.CheckInstallationOnLoad(null, null);
        }

        /// <summary>
        /// Each call makes a new tooltip and shows it under button_ref, 20 pixels down. The text is
        /// StatusText plus a fixed separator plus LastUpdateStamp without its first character. Any
        /// exception, such as a null stamp, is swallowed.
        /// </summary>
        private void InitializeToolTips()
        {
            try
            {
                this.tooltip1 = new ToolTip();
                this.tooltip1.IsBalloon = false;
                this.tooltip1.UseAnimation = false;
                this.tooltip1.BackColor = Color.FromArgb(234, 240, 252);
                this.tooltip1.UseFading = false;
                this.tooltip1.ToolTipTitle = StringDecryptor.DecryptString2(30872);
                this.tooltip1.Show(string.Concat(this.StatusText, StringDecryptor.DecryptString2(30876), this.LastUpdateStamp.Substring(1)), this.button_ref, 0, 20);
                this.tooltip1.Tag = StringDecryptor.DecryptString2(30880);
            }
            catch
            {
            }
        }

        private void OnTitleTextKeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace is always let through. Other characters are accepted while text is
            // selected, because typing replaces it, or while the trimmed title has fewer than 40
            // characters. Because of the trim, trailing spaces are not counted toward the limit.
            if (e.KeyChar == 8)
            {
                e.Handled = false;
                return;
            }
            if (this.txtTitle.SelectionLength > 0 || this.txtTitle.Text.Trim().Length < 40)
            {
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// The KeyChar values are ASCII control codes: 26 is Ctrl+Z, 24 is Ctrl+X, 3 is Ctrl+C, 22
        /// is Ctrl+V and 1 is Ctrl+A. Any exception, such as Substring on an empty myClipboard, is
        /// swallowed.
        /// </summary>
        private void HandleClipboardKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Undo runs only while the restore button is enabled, so the key follows the
                // button's availability.
                if (e.KeyChar == 26 && this.button_ad_restore.Enabled)
                {
                    this.ButtonAdRestore_Click(null, null);
                }
                if (e.KeyChar == 24)
                {
                    this.UseWaitCursor = true;
                    this.ProgressPercent = 109;
                    this.timer2.Interval = this.timerInterval;
                    this.timer2.Start();
                }
                if (e.KeyChar == 3)
                {
                    this.UseWaitCursor = true;
                    this.ProgressPercent = 108;
                    this.timer2.Interval = this.timerInterval;
                    this.timer2.Start();
                }
                // Paste is queued only when the first character of myClipboard equals a fixed
                // text.
                if (e.KeyChar == 22 && this.myClipboard.Substring(0, 1) == StringDecryptor.DecryptString2(30884))
                {
                    this.UseWaitCursor = true;
                    this.ProgressPercent = 110;
                    this.timer2.Interval = this.timerInterval;
                    this.timer2.Start();
                }
                if (e.KeyChar == 1)
                {
                    this.CreativeGridCellClick(null, null);
                }
            }
            catch
            {
            }
        }

        private void OnPicLabelSendClick(object sender, EventArgs e)
        {
            this.piclabel_send_PicClik(null, null);
        }

        /// <summary>
        /// The goods grid is reloaded only by calling RefreshGridData.
        /// </summary>
        private void ReloadPromotedGoods()
        {
            this.RefreshGridData();
        }
    }
}
