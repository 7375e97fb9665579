/*
 * Styles rows of the campaign, keyword and creative grids according to a status cell, and applies
 * the bid typed by the user to every selected keyword row. FormatCampaignRow and FormatKeywordRow
 * record each row index in pendingRows, and OnCreativeCellFormatting skips any index found there,
 * so a row styled by one path is not restyled by the other. The fonts highlightFont, normalFont
 * and DefaultCellFont are shared by all of them. OnKeywordSaveClick parses amounts through
 * ParseAmount, collects one change string per processed row and passes them to SaveKeywordChanges.
 * InitializeUpdateWorker runs UpdateProgram on a BackgroundWorker.
 */
using App.Security;
using Common;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace TaoBaoPririvex
{
    /// <summary>
    /// 主界面窗口
    /// </summary>
    public partial class MainForm 
    {
        //计划表格行样式
        private void FormatCampaignRow(DataGridViewRow row)
        {
            // Any exception below ends the method silently, and the row keeps whatever styling was
            // applied before the throw.
            try
            {
                // The index is recorded first, so the row is marked even when a later step throws.
                pendingRows.Add(row.Index);

                object amountValue = row.Cells[StringDecryptor.DecryptString2(32040)].Value;
                // The amount is reformatted only when its text differs from a fixed value. Parsing
                // to float and writing it back trims trailing zeros: under a culture using '.' as
                // the separator, "12.50" becomes "12.5" before a fixed substring is removed.
                if (amountValue.ToString() != StringDecryptor.DecryptString2(32044))
                {
                    // Convert.ToSingle parses with the current culture, and text that is not a
                    // number throws FormatException, which is caught below.
                    float amount = Convert.ToSingle(amountValue.ToString());
                    row.Cells[StringDecryptor.DecryptString2(32048)].Value = amount.ToString().Replace(StringDecryptor.DecryptString2(32052), "");
                }

                string status = row.Cells[StringDecryptor.DecryptString2(32056)].Value.ToString();
                // For this status the method returns early, so no font change is made and no icon
                // is set.
                if (status == StringDecryptor.DecryptString2(32060))
                    return;

                if (status == StringDecryptor.DecryptString2(32064))
                {
                    // The four cells are compared with the first row of the campaign data: a match
                    // gets highlightFont, otherwise normalFont. The first cell is compared as
                    // amounts through ParseAmount, the other three as exact strings.
                    string campaignId = row.Cells[StringDecryptor.DecryptString2(32068)].Value.ToString();
                    DataTable campaign = new Campaigns().GetCampaignInfoFrombl(campaignId);
                    string firstValue = row.Cells[StringDecryptor.DecryptString2(32072)].Value.ToString();
                    string secondValue = row.Cells[StringDecryptor.DecryptString2(32076)].Value.ToString();
                    string thirdValue = row.Cells[StringDecryptor.DecryptString2(32080)].Value.ToString();
                    string fourthValue = row.Cells[StringDecryptor.DecryptString2(32084)].Value.ToString();

                    row.Cells[StringDecryptor.DecryptString2(32088)].Style.Font = ParseAmount(firstValue, false) == ParseAmount(campaign.Rows[0][StringDecryptor.DecryptString2(32092)].ToString(), false) ? highlightFont : normalFont;
                    row.Cells[StringDecryptor.DecryptString2(32096)].Style.Font = secondValue == campaign.Rows[0][StringDecryptor.DecryptString2(32100)].ToString() ? highlightFont : normalFont;
                    row.Cells[StringDecryptor.DecryptString2(32104)].Style.Font = thirdValue == campaign.Rows[0][StringDecryptor.DecryptString2(32108)].ToString() ? highlightFont : normalFont;
                    row.Cells[StringDecryptor.DecryptString2(32112)].Style.Font = fourthValue == campaign.Rows[0][StringDecryptor.DecryptString2(32116)].ToString() ? highlightFont : normalFont;
                }
                else if (status == StringDecryptor.DecryptString2(32120))
                {
                    row.DefaultCellStyle.Font = normalFont;
                }
                else
                {
                    row.DefaultCellStyle.Font = DefaultCellFont;
                }

                // The icon is set for every status except the one that returned early.
                SetNewEditAndDeleteIcon(row, status);
            }
            catch { }
        }

        //关键字表格样式
        private void FormatKeywordRow(DataGridViewRow row)
        {
            try
            {
                // Marked before any parsing, as in FormatCampaignRow.
                pendingRows.Add(row.Index);

                object priceValue = row.Cells[StringDecryptor.DecryptString2(32124)].Value;
                object state = row.Cells[StringDecryptor.DecryptString2(32128)].Value;
                float price = Convert.ToSingle(priceValue.ToString());
                // The price is written back through a fixed format string, with a fixed substring
                // removed.
                row.Cells[StringDecryptor.DecryptString2(32132)].Value = price.ToString(StringDecryptor.DecryptString2(32136)).Replace(StringDecryptor.DecryptString2(32140), "");

                // Equals on the cell's object matches by content only when the cell holds a
                // string. A value of another type never equals the text.
                if (state.Equals(StringDecryptor.DecryptString2(32144)))
                {
                    row.Cells[StringDecryptor.DecryptString2(32148)].Style.ForeColor = Color.Red;
                }

                // Convert.ToInt64 converts the cell value, and a negative result switches this
                // cell to normalFont.
                if (Convert.ToInt64(row.Cells[StringDecryptor.DecryptString2(32152)].Value) < 0L)
                {
                    row.Cells[StringDecryptor.DecryptString2(32156)].Style.Font = normalFont;
                }

                string status = row.Cells[StringDecryptor.DecryptString2(32160)].Value.ToString();
                // This status keeps the row's current fonts and gets no icon.
                if (status == StringDecryptor.DecryptString2(32164))
                    return;

                if (status == StringDecryptor.DecryptString2(32168))
                {
                    row.Cells[StringDecryptor.DecryptString2(32172)].Style.Font = normalFont;
                }
                else if (status == StringDecryptor.DecryptString2(32176))
                {
                    row.DefaultCellStyle.Font = normalFont;
                }
                else
                {
                    row.DefaultCellStyle.Font = DefaultCellFont;
                }

                SetNewEditAndDeleteIcon(row, status);
            }
            catch { }
        }

        //设置创意表格行外观
        private void OnCreativeCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Rows already styled by the row formatters are skipped, so this per-cell event does
            // not override their fonts.
            if (pendingRows.Contains(e.RowIndex))
                return;

            DataGridViewRow row = grdCreative.Rows[e.RowIndex];
            UpdateRowStyle(row);
            // The tooltip shows the full text of another cell in the same row.
            row.Cells[StringDecryptor.DecryptString2(32180)].ToolTipText = row.Cells[StringDecryptor.DecryptString2(32184)].Value.ToString();

            if (row.Cells[StringDecryptor.DecryptString2(32188)].Value.Equals(DBNull.Value))
            {
                // An empty (DBNull) cell is filled with SelectionTag.
                row.Cells[StringDecryptor.DecryptString2(32192)].Value = SelectionTag;
            }
        }

        //修改出价
        private void OnKeywordSaveClick(object sender, EventArgs e)
        {
            // Empty input skips the range check, and the empty string is still passed to
            // ParseAmount for each row below.
            string bid = text_出价.Text.Trim();
            if (bid != "")
            {
                float amount = ParseAmount(bid, true);
                // Out-of-range bids are replaced by fixed texts and shown in the box. For example,
                // "0.01" falls below 0.05 and "120" exceeds 99.99. The float is widened to double
                // for the comparison.
                if (amount < 0.05)
                {
                    bid = StringDecryptor.DecryptString2(32196);
                    text_出价.Text = bid.ToString();
                }
                else if (amount > 99.99)
                {
                    bid = StringDecryptor.DecryptString2(32200);
                    text_出价.Text = bid.ToString();
                }
            }

            // Both buttons start disabled and are re-enabled only if at least one selected row
            // qualifies in the loop.
            button_keyword_del.Enabled = false;
            button_keyword_restore.Enabled = false;

            ArrayList changes = new ArrayList();
            foreach (DataGridViewRow row in grdKeyword.SelectedRows)
            {
                string status = row.Cells[StringDecryptor.DecryptString2(32204)].Value.ToString();
                string keywordId = row.Cells[StringDecryptor.DecryptString2(32208)].Value.ToString();
                string originalValue = string.Empty;

                // Rows with this status skip the lookup and record no change, but still take part
                // in the button checks.
                if (status != StringDecryptor.DecryptString2(32212))
                {
                    DataTable keywordInfo = new Keywords().GetKeywordInfoFrombl(status, keywordId, StringDecryptor.DecryptString2(32216));
                    DataRow info = keywordInfo.Rows[0];
                    originalValue = info[StringDecryptor.DecryptString2(32220)].ToString();

                    // For these two statuses, the row is compared with the stored bid. If the new
                    // bid equals the stored bid, the row gets highlightFont and one status value;
                    // otherwise it gets normalFont and another.
                    if (status == StringDecryptor.DecryptString2(32224) || status == StringDecryptor.DecryptString2(32228))
                    {
                        string storedBid = keywordInfo.Rows[0][StringDecryptor.DecryptString2(32232)].ToString();
                        float newBid = ParseAmount(bid, true);
                        if (newBid == ParseAmount(storedBid, true))
                        {
                            row.Cells[StringDecryptor.DecryptString2(32252)].Style.Font = highlightFont;
                            row.Cells[StringDecryptor.DecryptString2(32256)].Value = StringDecryptor.DecryptString2(32260);
                            status = StringDecryptor.DecryptString2(32264);
                        }
                        else
                        {
                            row.Cells[StringDecryptor.DecryptString2(32236)].Style.Font = normalFont;
                            row.Cells[StringDecryptor.DecryptString2(32240)].Value = StringDecryptor.DecryptString2(32244);
                            status = StringDecryptor.DecryptString2(32248);
                        }

                        // After the bid check, a mismatch between a row cell and the keyword info
                        // replaces the status and the cell text again.
                        if (status == StringDecryptor.DecryptString2(32268) &&
                            !row.Cells[StringDecryptor.DecryptString2(32272)].Value.Equals(info[StringDecryptor.DecryptString2(32276)]))
                        {
                            status = StringDecryptor.DecryptString2(32280);
                            row.Cells[StringDecryptor.DecryptString2(32284)].Value = StringDecryptor.DecryptString2(32288);
                        }

                        // A ParseAmount result of exactly -1 colours the cell red; any other
                        // result colours it black.
                        if (newBid == -1f)
                        {
                            row.Cells[StringDecryptor.DecryptString2(32292)].Style.ForeColor = Color.Red;
                        }
                        else
                        {
                            row.Cells[StringDecryptor.DecryptString2(32296)].Style.ForeColor = Color.Black;
                        }
                    }

                    // When the bid equals a fixed value, the cell reverts to the value read from
                    // the keyword info, and the change string records a fixed text instead of a
                    // price.
                    if (ParseAmount(bid, true) == Convert.ToSingle(StringDecryptor.DecryptString2(32300)))
                    {
                        row.Cells[StringDecryptor.DecryptString2(32304)].Value = originalValue;
                        changes.Add(string.Format(StringDecryptor.DecryptString2(32308), keywordId, status, StringDecryptor.DecryptString2(32312)));
                    }
                    else
                    {
                        float price = ParseAmount(bid, true);
                        row.Cells[StringDecryptor.DecryptString2(32316)].Value = price.ToString(StringDecryptor.DecryptString2(32320)).Replace(StringDecryptor.DecryptString2(32324), "");
                        // Otherwise the formatted price is written to the cell, and that cell text
                        // goes into the change string.
                        changes.Add(string.Format(StringDecryptor.DecryptString2(32328), keywordId, status, StringDecryptor.DecryptString2(32332), row.Cells[StringDecryptor.DecryptString2(32336)].Value.ToString()));
                    }

                    if (status != StringDecryptor.DecryptString2(32340))
                    {
                        SetNewEditAndDeleteIcon(row, status);
                    }
                }

                // Any row whose status differs from this value enables deletion.
                if (status != StringDecryptor.DecryptString2(32344) && !button_keyword_del.Enabled)
                {
                    button_keyword_del.Enabled = true;
                }

                // Either of these statuses enables restore. The check is against the status as
                // updated above.
                if ((status == StringDecryptor.DecryptString2(32348) || status == StringDecryptor.DecryptString2(32352)) && !button_keyword_restore.Enabled)
                {
                    button_keyword_restore.Enabled = true;
                }
            }

            // Called even when no rows were selected, in which case the list is empty.
            SaveKeywordChanges(changes, StringDecryptor.DecryptString2(32356));

            if (string.IsNullOrEmpty(text_出价.Text.Trim()))
            {
                // An empty box is refilled from the selected keyword, so the box does not stay
                // blank after saving.
                FillBidFromSelectedKeyword();
            }

            // The progress is set to 100 and timer2 restarts with timerInterval. This handler
            // never re-enables the enter button.
            ProgressPercent = 100;
            timer2.Interval = timerInterval;
            timer2.Start();
            button_keyword_enter.Enabled = false;
        }

        private void OnContextMenuOpening(object sender, EventArgs e)
        {
            // With AutoClose on, the menu closes when the user clicks outside it or picks an item.
            contextmenustrip2.AutoClose = true;
        }

        //后台检查更新
        private void InitializeUpdateWorker()
        {
            // A new worker is created on each call. Its handlers are attached before
            // RunWorkerAsync, so the completion callback is not missed. When started from the UI
            // thread, OnUpdateWorkerCompleted runs back on that thread, while UpdateProgram runs
            // on a thread-pool thread.
            LoadWorker = new BackgroundWorker();
            SuspendLayout();
            ResumeLayout();
            LoadWorker.DoWork += new DoWorkEventHandler(UpdateProgram);
            LoadWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnUpdateWorkerCompleted);
            LoadWorker.RunWorkerAsync();
        }
    }
}
