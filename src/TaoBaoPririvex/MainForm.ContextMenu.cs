/*
 * Drives the main window's grid interactions: it restyles creative rows by their status, checks
 * the plan budget box on edit, and rebuilds the shared context menu for whichever grid is in use.
 * UpdateContextMenuState picks a grid from the selected tab, focuses it and re-runs that grid's
 * click handler. UpdateContextMenuItems then resets the menu and enables or relabels entries by
 * grid name, display language and the first character of myClipboard. Most handlers wrap their
 * body in an empty catch, so a failure leaves the menu or row as far as it had got.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Security;

namespace TaoBaoPririvex
{
    public partial class MainForm
    {
        /// <summary>
        /// Records the row index in pendingRows before any check, so even rows that return early
        /// are recorded. The status cell chooses the styling: one status leaves the row unchanged
        /// and skips the icon update. Another compares one cell with the stored creative record and
        /// sets a single cell's font. A third puts normalFont on the whole row, and any other
        /// status resets it to DefaultCellFont. SetNewEditAndDeleteIcon runs only when no earlier
        /// step threw. For example, an empty lookup table makes Rows[0] throw, and the catch then
        /// skips the icon.
        /// </summary>
        private void UpdateRowStyle(DataGridViewRow row)
        {
            try
            {
                pendingRows.Add(row.Index);
                string status = row.Cells[StringDecryptor.DecryptString2(33224)].Value.ToString();
                if (status == StringDecryptor.DecryptString2(33228))
                {
                    return;
                }

                if (status == StringDecryptor.DecryptString2(33232))
                {
                    string creativeId = row.Cells[StringDecryptor.DecryptString2(33236)].Value.ToString();
                    // Builds a fresh Creatives for each call and fetches the stored creative by
                    // the id in this row; only the first returned row is read.
                    DataTable creativeInfo = new Creatives().GetCreativeInfoFrombl(creativeId);
                    string currentValue = row.Cells[StringDecryptor.DecryptString2(33240)].Value.ToString();
                    // Shows highlightFont when the grid value equals the stored value and
                    // normalFont when it differs; only this one cell changes, not the row default.
                    row.Cells[StringDecryptor.DecryptString2(33244)].Style.Font =
                        currentValue == creativeInfo.Rows[0][StringDecryptor.DecryptString2(33248)].ToString()
                            ? highlightFont
                            : normalFont;
                }
                else if (status == StringDecryptor.DecryptString2(33252))
                {
                    row.DefaultCellStyle.Font = normalFont;
                }
                else
                {
                    row.DefaultCellStyle.Font = DefaultCellFont;
                }

                SetNewEditAndDeleteIcon(row, status);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on the plan limit box: zero clears the field and any value below 30 is replaced
        /// with a fixed text, while 30 or more stays as typed. For example, 25 is replaced, 45 is
        /// kept.
        /// </summary>
        private void ValidatePlanLimit(object sender, EventArgs e)
        {
            float limit = ParseAmount(txt_plan_limit.Text.Trim(), false);
            // Whatever ParseAmount returns as zero ends up as an empty box rather than a 0.
            if (limit == 0f)
            {
                txt_plan_limit.Text = "";
                return;
            }

            if (limit < 30f)
            {
                txt_plan_limit.Text = StringDecryptor.DecryptString2(33256);
            }
        }

        /// <summary>
        /// Any tab other than keyword, creative or goods falls through to the campaign grid. The
        /// click handlers are called with null sender and args, so they must not read either.
        /// </summary>
        private void UpdateContextMenuState(object sender, EventArgs e)
        {
            try
            {
                // The menu is hidden before switching so it is never left open over a grid that
                // has changed.
                HideContextMenu(contextmenustrip1, EventArgs.Empty);
                if (GetSelectedTab(tabControlMain) == tabPageKeyword)
                {
                    FocusGrid(grdKeyword);
                    KeywordGridCellClick(null, null);
                }
                else if (GetSelectedTab(tabControlMain) == tabPageCreative)
                {
                    FocusGrid(grdCreative);
                    CreativeGridCellClick(null, null);
                }
                else if (GetSelectedTab(tabControlMain) == tabPageMyGoods)
                {
                    FocusGrid(grdMyGoods);
                    LoadSelectedGoodsIntoEditor(null, null);
                }
                else
                {
                    FocusGrid(grdCampaign);
                    OnCampaignGridCellClick(null, null);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Every entry touched in any branch is reset first, so nothing enabled or shown for the
        /// previous grid carries over. Index positions are fixed: 0 to 2 take per-grid text, 4
        /// needs a selection, 6 depends on the clipboard, 8 needs rows, and 9 to 11 are extra
        /// entries shown only for certain grids.
        /// </summary>
        private void UpdateContextMenuItems(DataGridView grid)
        {
            try
            {
                ToolStripItemCollection items = contextmenustrip1.Items;
                items[1].Enabled = false;
                items[2].Enabled = false;
                items[4].Enabled = false;
                items[5].Enabled = false;
                items[6].Enabled = false;
                items[8].Enabled = true;
                items[9].Visible = false;
                items[10].Visible = false;
                items[11].Visible = false;

                // An empty grid disables entry 8 and never enables entry 4, even though the
                // else-if is checked only when rows exist.
                int selectedCount = grid.Rows.GetRowCount(DataGridViewElementStates.Selected);
                if (grid.Rows.Count <= 0)
                {
                    items[8].Enabled = false;
                }
                else if (selectedCount > 0)
                {
                    items[4].Enabled = true;
                }

                // The four branches match grid.Name against fixed names; a grid matching none
                // keeps only the reset state plus the row-count rules above.
                if (grid.Name == StringDecryptor.DecryptString2(33260))
                {
                    if (GetCurrentLanguage() == StringDecryptor.DecryptString2(33264))
                    {
                        items[0].Text = StringDecryptor.DecryptString2(33268);
                        items[1].Text = StringDecryptor.DecryptString2(33272);
                        items[2].Text = StringDecryptor.DecryptString2(33276);
                    }
                    else
                    {
                        items[0].Text = StringDecryptor.DecryptString2(33280);
                        items[1].Text = StringDecryptor.DecryptString2(33284);
                        items[2].Text = StringDecryptor.DecryptString2(33288);
                    }

                    // If myClipboard is empty, Substring throws, and the catch skips the rest of
                    // this branch, leaving entries 0 to 2 with their reset or earlier state.
                    if (myClipboard.Substring(0, 1) == StringDecryptor.DecryptString2(33292))
                    {
                        items[6].Enabled = true;
                    }

                    items[0].Enabled = true;
                    // Delete and restore entries mirror the enabled state of this grid's buttons,
                    // so the menu never offers what the buttons block.
                    items[1].Enabled = button_keyword_del.Enabled;
                    items[2].Enabled = button_keyword_restore.Enabled;
                    items[9].Visible = true;
                    items[10].Visible = true;
                }
                else if (grid.Name == StringDecryptor.DecryptString2(33296))
                {
                    if (GetCurrentLanguage() == StringDecryptor.DecryptString2(33300))
                    {
                        items[0].Text = StringDecryptor.DecryptString2(33304);
                        items[1].Text = StringDecryptor.DecryptString2(33308);
                        items[2].Text = StringDecryptor.DecryptString2(33312);
                    }
                    else
                    {
                        items[0].Text = StringDecryptor.DecryptString2(33316);
                        items[1].Text = StringDecryptor.DecryptString2(33320);
                        items[2].Text = StringDecryptor.DecryptString2(33324);
                    }

                    if (myClipboard.Substring(0, 1) == StringDecryptor.DecryptString2(33328))
                    {
                        items[6].Enabled = true;
                    }

                    items[0].Enabled = true;
                    items[1].Enabled = button_ad_del.Enabled;
                    items[2].Enabled = button_ad_restore.Enabled;
                }
                else if (grid.Name == StringDecryptor.DecryptString2(33332))
                {
                    if (GetCurrentLanguage() == StringDecryptor.DecryptString2(33336))
                    {
                        items[0].Text = StringDecryptor.DecryptString2(33340);
                        items[1].Text = StringDecryptor.DecryptString2(33344);
                        items[2].Text = StringDecryptor.DecryptString2(33348);
                    }
                    else
                    {
                        items[0].Text = StringDecryptor.DecryptString2(33352);
                        items[1].Text = StringDecryptor.DecryptString2(33356);
                        items[2].Text = StringDecryptor.DecryptString2(33360);
                    }

                    if (myClipboard.Substring(0, 1) == StringDecryptor.DecryptString2(33364))
                    {
                        items[6].Enabled = true;
                    }

                    // In this branch entry 0 also follows its add button instead of being always
                    // enabled, and entry 11 is shown only here.
                    items[0].Enabled = button_baby_add.Enabled;
                    items[1].Enabled = button_bady_del.Enabled;
                    items[2].Enabled = button_bady_restore.Enabled;
                    items[11].Visible = true;
                }
                else if (grid.Name == StringDecryptor.DecryptString2(33368))
                {
                    if (GetCurrentLanguage() == StringDecryptor.DecryptString2(33372))
                    {
                        items[0].Text = StringDecryptor.DecryptString2(33376);
                        items[1].Text = StringDecryptor.DecryptString2(33380);
                        items[2].Text = StringDecryptor.DecryptString2(33384);
                    }
                    else
                    {
                        items[0].Text = StringDecryptor.DecryptString2(33388);
                        items[1].Text = StringDecryptor.DecryptString2(33392);
                        items[2].Text = StringDecryptor.DecryptString2(33396);
                    }

                    if (myClipboard.Substring(0, 1) == StringDecryptor.DecryptString2(33400))
                    {
                        items[6].Enabled = true;
                    }

                    items[0].Enabled = button_plan_add.Enabled;
                    // For this grid, delete and restore entries stay disabled no matter what the
                    // buttons show.
                    items[1].Enabled = false;
                    items[2].Enabled = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// A null, empty or specific reserved user name gets a fixed message and returns before the
        /// template is used. Otherwise the token in the user template is replaced by the name,
        /// encoded, and placed into a format string. A failure anywhere in that chain shows an
        /// error box instead of a greeting.
        /// </summary>
        private void ShowUserGreeting(object sender, EventArgs e)
        {
            string userName = Config.UName;
            if (string.IsNullOrEmpty(userName) || userName == StringDecryptor.DecryptString2(33404))
            {
                ShowUserMessage(StringDecryptor.DecryptString2(33424));
                return;
            }

            try
            {
                ShowUserMessage(string.Format(StringDecryptor.DecryptString2(33408),
                    EncodeText(ReplaceToken(GetUserTemplate(), StringDecryptor.DecryptString2(33412), userName))));
            }
            catch (Exception)
            {
                MessageBox.Show(this, StringDecryptor.DecryptString2(33416), StringDecryptor.DecryptString2(33420),
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
