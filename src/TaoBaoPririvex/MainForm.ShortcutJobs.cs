/*
 * Keeps edit fields numeric, deletes and restores creatives and goods, and maps keyboard shortcuts
 * onto numbered jobs. Shortcut and delete handlers store a code in ProgressPercent and start
 * timer2. BackgroundWorkerDoWork and BackgroundWorkerProgressChanged branch on that shared field,
 * not on the event's percentage. So the code must be set before the worker runs, and the same code
 * can drive both the worker-thread step and the UI-thread step. Exceptions in the handlers are
 * caught and dropped.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using App.Security;
using Common.Controls;

namespace TaoBaoPririvex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Starts by blocking every non-digit, then lets selected keys back through. Example: with
        /// "12.34" and the caret at the end, '5' is blocked; with the caret before the dot, '5'
        /// passes.
        /// </summary>
        private void RestrictToNumericInput(TextBox textBox, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = (e.KeyChar < '0' || e.KeyChar > '9');
                // Backspace (code 8) is allowed in every state, so the checks below never stop
                // deletion.
                if (e.KeyChar == 8)
                {
                    e.Handled = false;
                    return;
                }

                var text = textBox.Text.Trim();
                // The field already holds exactly two decimals, so the method returns here and
                // skips the dot and shortcut rules below. Digits typed before the dot, or over a
                // selection, keep the earlier digit result.
                if (text.Contains('.') && !text.Contains('<') && text.Substring(text.IndexOf('.') + 1).Length == 2)
                {
                    if (textBox.SelectionStart > textBox.Text.IndexOf('.') && textBox.SelectionLength <= 0)
                    {
                        e.Handled = true;
                    }

                    return;
                }

                // A dot is refused in an empty field and whenever any punctuation character is
                // already present. Example: "1.5" refuses a second '.', while "15" accepts one.
                if (e.KeyChar == '.')
                {
                    if (textBox.Text == "")
                    {
                        e.Handled = true;
                        return;
                    }

                    var current = textBox.Text;
                    for (var i = 0; i < current.Length; i++)
                    {
                        if (char.IsPunctuation(current[i]))
                        {
                            e.Handled = true;
                            return;
                        }
                    }

                    e.Handled = false;
                }

                // Codes 3, 22 and 24 are Ctrl+C, Ctrl+V and Ctrl+X, let through so clipboard
                // shortcuts still work.
                if (e.KeyChar == 3 || e.KeyChar == 22 || e.KeyChar == 24)
                {
                    e.Handled = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The plan limit takes whole numbers only, because the dot is rejected before the shared
        /// decimal rules run.
        /// </summary>
        private void PlanLimitKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.Handled = true;
                return;
            }

            RestrictToNumericInput(txt_plan_limit, e);
        }

        private void CreativeHeaderMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            SortGridColumn((PririVexGridView) sender, ref creativeColumn, e);
        }

        /// <summary>
        /// Runs on the UI thread, so clipboard settings for the grid chosen by the current code are
        /// applied here rather than in DoWork.
        /// </summary>
        private void BackgroundWorkerProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                switch (ProgressPercent)
                {
                    case 103:
                        ConfigureGridClipboard(grdKeyword);
                        break;
                    case 108:
                        ConfigureGridClipboard(grdCreative);
                        break;
                    case 113:
                        ConfigureGridClipboard(grdMyGoods);
                        break;
                    case 118:
                        ConfigureGridClipboard(grdCampaign);
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// isLocked is cleared only while the row is removed and is set to true afterwards.
        /// </summary>
        private void RemoveGridRow(DataGridView grid, DataGridViewRow row)
        {
            isLocked = false;
            grid.Rows.Remove(row);
            isLocked = true;
        }

        private void ButtonAdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (!button_ad_del.Visible || !button_ad_del.Enabled)
                {
                    UpdateButtonStates();
                    return;
                }

                // EndEdit commits any cell still being edited, so the row read below holds its
                // final values.
                grdCreative.EndEdit();
                // Exactly one selected row is required, and zero or several rows only refresh the
                // buttons.
                if (grdCreative.Rows.GetRowCount(DataGridViewElementStates.Selected) != 1)
                {
                    UpdateButtonStates();
                    return;
                }

                var dataGridViewRow = grdCreative.SelectedRows[0];
                if (!new Creatives().CanBeDelete(dataGridViewRow.Cells["channel_id"].Value))
                {
                    MessageBox.Show(this, "提示:请注意只能选中一个需要删除的创意", "警告", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
                else if (dataGridViewRow.Cells[StringDecryptor.DecryptString2(32364)].Value.ToString() !=
                         StringDecryptor.DecryptString2(32368))
                {
                    dataGridViewRow.Cells["back_color"].Value = "tomato";
                    FormatRowCells(dataGridViewRow, -1);
                    SetNewEditAndDeleteIcon(dataGridViewRow, "red");
                    new Creatives().DelCreative(dataGridViewRow.Cells["channel_id"].Value, false);
                    SetButtonsEnabledForState("tomato", button_ad_restore, button_ad_del);
                }
                else
                {
                    new Creatives().DelCreative(dataGridViewRow.Cells["channel_id"].Value, true);
                    RemoveGridRow(grdCreative, dataGridViewRow);
                    // "wheat" sets the buttons when no single row is selected after the removal.
                    // Otherwise they follow the newly selected row's color.
                    string tmpColor = "wheat";
                    if (grdCreative.Rows.GetRowCount(DataGridViewElementStates.Selected) == 1)
                    {
                        tmpColor = grdCreative.SelectedRows[0].Cells["back_color"].Value.ToString();
                    }

                    SetButtonsEnabledForState(tmpColor, button_ad_restore, button_ad_del);
                }

                // Code 100 is queued through timer2 after any delete path.
                ProgressPercent = 100;
                timer2.Interval = timerInterval;
                timer2.Start();
                UpdateButtonStates();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on the worker thread. Code 103 copies keywords here, and ProgressChanged then
        /// handles the keyword grid's clipboard for the same code.
        /// </summary>
        private void BackgroundWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            switch (ProgressPercent)
            {
                case 103:
                    CopySelectedKeywords();
                    break;
                case 105:
                    ProcessPasteKeywords();
                    break;
                case 999:
                    CheckDatabaseVersion2();
                    break;
            }
        }

        private void ButtonBadyRestore_Click(object sender, EventArgs e)
        {
            if (!button_bady_restore.Visible || !button_bady_restore.Enabled)
            {
                return;
            }

            // Pending goods edits are committed before RestoreMyGoods reads the grid.
            grdMyGoods.EndEdit();
            RestoreMyGoods();
            UpdateButtonStates();
        }

        private void GridMyGoodsCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report a negative index and are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }

            if (grdMyGoods.Columns[e.ColumnIndex].Name != "copy_goods_id")
            {
                return;
            }

            Clipboard.SetText(grdMyGoods.Rows[e.RowIndex].Cells["goods_id"].Value.ToString());
        }

        /// <summary>
        /// Each control character is checked on its own, so only one shortcut job is queued per
        /// key.
        /// </summary>
        private void MainFormKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Code 26 is Ctrl+Z, acted on only while the plan restore button is enabled.
                if (e.KeyChar == 26 && button_plan_restore.Enabled)
                {
                    OnPlanRestoreClick(null, null);
                }

                if (e.KeyChar == 24)
                {
                    UseWaitCursor = true;
                    ProgressPercent = 119;
                    timer2.Interval = timerInterval;
                    timer2.Start();
                }

                if (e.KeyChar == 3)
                {
                    UseWaitCursor = true;
                    ProgressPercent = 118;
                    timer2.Interval = timerInterval;
                    timer2.Start();
                }

                // Paste (Ctrl+V) is queued only when myClipboard's first character matches the
                // marker. An empty myClipboard makes Substring throw, and the catch then drops the
                // key.
                if (e.KeyChar == 22 && myClipboard.Substring(0, 1) == StringDecryptor.DecryptString2(32420))
                {
                    UseWaitCursor = true;
                    ProgressPercent = 120;
                    timer2.Interval = timerInterval;
                    timer2.Start();
                }

                // Ctrl+A (code 1) reuses the campaign grid click handler with null arguments.
                if (e.KeyChar == 1)
                {
                    OnCampaignGridCellClick(null, null);
                }
            }
            catch
            {
            }
        }

        private void LoadRowDetails(DataGridViewRow row)
        {
            try
            {
                // The row index is recorded before any parsing, so it stays in pendingRows even if
                // a later step throws.
                pendingRows.Add(row.Index);
                var value = row.Cells[StringDecryptor.DecryptString2(32424)].Value;
                // float.Parse follows the current culture. A value that cannot be parsed ends the
                // method in the catch and leaves the icon unchanged.
                var amount = float.Parse(value.ToString());
                row.Cells[StringDecryptor.DecryptString2(32428)].Value = amount
                    .ToString(StringDecryptor.DecryptString2(32432))
                    .Replace(StringDecryptor.DecryptString2(32436), "");

                var state = row.Cells[StringDecryptor.DecryptString2(32440)].Value.ToString();
                // This state returns before SetNewEditAndDeleteIcon, so such rows keep their
                // current icon.
                if (state == StringDecryptor.DecryptString2(32444))
                {
                    return;
                }

                if (state == StringDecryptor.DecryptString2(32448))
                {
                    var goodsId = row.Cells[StringDecryptor.DecryptString2(32452)].Value.ToString();
                    // Reads the stored goods info by id. An empty table makes Rows[0] throw, and
                    // the fonts and icon are then left as they were.
                    DataTable info = new AdGroups().GetMyGoodsInfoFrombl(goodsId);
                    var price = row.Cells[StringDecryptor.DecryptString2(32456)].Value.ToString();
                    var title = row.Cells[StringDecryptor.DecryptString2(32460)].Value.ToString();
                    // highlightFont is set when the row's price equals the stored price, as
                    // compared through ParseAmount, and normalFont is set otherwise.
                    row.Cells[StringDecryptor.DecryptString2(32464)].Style.Font =
                        ParseAmount(price, false) ==
                        ParseAmount(info.Rows[0][StringDecryptor.DecryptString2(32468)].ToString(), false)
                            ? highlightFont
                            : normalFont;
                    // The title check uses exact, case-sensitive string equality with the stored
                    // title.
                    row.Cells[StringDecryptor.DecryptString2(32472)].Style.Font =
                        title == info.Rows[0][StringDecryptor.DecryptString2(32476)].ToString()
                            ? highlightFont
                            : normalFont;
                }
                else if (state == StringDecryptor.DecryptString2(32480))
                {
                    row.DefaultCellStyle.Font = normalFont;
                }
                else
                {
                    row.DefaultCellStyle.Font = DefaultCellFont;
                }

                SetNewEditAndDeleteIcon(row, state);
            }
            catch
            {
            }
        }
    }
}
