/*
 * Takes the keyword grid through loading, grouping and filling. On load the form fetches a login
 * cookie and starts a 100 ms timer. A worker routine groups qualifying rows by a two-cell key into
 * GroupedItems, queues each new key in pendingItems and then updates prices. FillResultRows later
 * copies split lookup strings from ItemDetails and ItemCodes back into the rows whose code
 * matches. Grid events keep a selected/total count current and restyle negative shopFlag cells.
 * Closing usually becomes hiding; a real close collects price rows, resets the main form's
 * indicators and stops the worker thread.
 */
#pragma warning disable

namespace TaoBaoPririvex
{
    using App.Security;
    using Common.Controls;
    using log4net;
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmAutoPrice : Form
    {
        /// <summary>
        /// Target of the SetControlText delegate, so a routine on another thread can set a
        /// control's text through Invoke on the form's own thread.
        /// </summary>
        private void ApplyControlText(Control control, string text)
        {
            control.Text = text;
        }

        private void HandleFormLoad(object sender, EventArgs e)
        {
            this.StatusLabel.Show();
            // The cookie string is returned and CookieValue is filled through the ref argument, so
            // both fields are set after this line.
            this.LoginCookie = new AchieveXml().GetCookie(nowNick, loginPassword, ref this.CookieValue);
            // Selects the second entry, which requires SelectionBox to hold at least two items
            // when the form loads.
            this.SelectionBox.SelectedIndex = 1;
            // Starts timer3 ticking every 100 ms from the moment the form has loaded.
            this.timer3.Interval = 100;
            this.timer3.Start();
        }

        private void FillResultRows()
        {
            try
            {
                // The grid's Tag chooses between two column layouts: this branch writes five
                // detail fields, the other writes three.
                if (this.keywordGrid.Tag.Equals(StringDecryptor.DecryptString2(13832)))
                {
                    foreach (DataGridViewRow row in this.keywordGrid.Rows)
                    {
                        string code = row.Cells[StringDecryptor.DecryptString2(13836)].Value.ToString();
                        // A row is filled from each dictionary that has its code as a key.
                        if (this.ItemDetails.ContainsKey(code))
                        {
                            // Each stored value is one string with fields separated by 'ÿ'. This
                            // branch reads parts 0-4, so the value needs at least five fields.
                            string[] details = this.ItemDetails[code].ToString().Split(new char[] { 'ÿ' });
                            row.Cells[StringDecryptor.DecryptString2(13840)].Value = details[0];
                            row.Cells[StringDecryptor.DecryptString2(13844)].Value = details[1];
                            row.Cells[StringDecryptor.DecryptString2(13848)].Value = details[2];
                            row.Cells[StringDecryptor.DecryptString2(13852)].Value = details[3];
                            row.Cells[StringDecryptor.DecryptString2(13856)].Value = details[4];
                        }
                        if (this.ItemCodes.ContainsKey(code))
                        {
                            string[] codes = this.ItemCodes[code].ToString().Split(new char[] { 'ÿ' });
                            row.Cells[StringDecryptor.DecryptString2(13860)].Value = codes[0];
                            row.Cells[StringDecryptor.DecryptString2(13864)].Value = codes[1];
                        }
                    }
                }
                else
                {
                    foreach (DataGridViewRow row in this.keywordGrid.Rows)
                    {
                        string code = row.Cells[StringDecryptor.DecryptString2(13868)].Value.ToString();
                        if (this.ItemDetails.ContainsKey(code))
                        {
                            string[] details = this.ItemDetails[code].ToString().Split(new char[] { 'ÿ' });
                            row.Cells[StringDecryptor.DecryptString2(13872)].Value = details[0];
                            row.Cells[StringDecryptor.DecryptString2(13876)].Value = details[1];
                            row.Cells[StringDecryptor.DecryptString2(13880)].Value = details[2];
                        }
                        if (this.ItemCodes.ContainsKey(code))
                        {
                            string[] codes = this.ItemCodes[code].ToString().Split(new char[] { 'ÿ' });
                            row.Cells[StringDecryptor.DecryptString2(13884)].Value = codes[0];
                            row.Cells[StringDecryptor.DecryptString2(13888)].Value = codes[1];
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Any exception, such as a null cell value or too few split fields, ends the fill
                // at that row. Rows already written keep their values.
                this.logger.Error(StringDecryptor.DecryptString2(13892) + exception.Message);
            }
        }

        private void UpdateSelectionLabel(object sender, DataGridViewCellEventArgs e)
        {
            // For example, 3 selected rows out of 40 shows the count 3/40 after the label's
            // prefix.
            this.statusLabel.Text = "已选中：" + this.keywordGrid.Rows.GetRowCount(DataGridViewElementStates.Selected).ToString() + "/" + this.keywordGrid.Rows.Count.ToString();
        }

        private void FormatGridCell(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewRow row = this.keywordGrid.Rows[e.RowIndex];
            // Convert.ToInt64 turns a null cell into 0, which counts as non-negative. Text that is
            // not a number throws here.
            bool flag = Convert.ToInt64(row.Cells["shopFlag"].Value) >= 0L;
            if (!flag)
            {
                row.Cells["shopFlag"].Style.Font = this.CellFont;
            }
        }

        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            bool allowClose = false;
            // The main form is shown first on every path, including the paths that cancel and only
            // hide this window.
            this.mainForm.Show();
            // A close that is already confirmed, or one the main form requests automatically,
            // skips every prompt.
            if (this.IsClosing || this.mainForm.closeAuto)
            {
                allowClose = true;
            }
            else if (this.CanBeInputWords)
            {
                string message = this.mainForm.lblMsgForAutoPrice.Text;
                // If the main form still shows one of the two login-account progress messages, its
                // indicator is hidden and the text is reset before this window hides.
                if ((message == "未保存淘宝登陆账户...") || (message == "正在保存淘宝登录账户..."))
                {
                    this.mainForm.picForAutoPrice.Visible = false;
                    this.mainForm.lblMsgForAutoPrice.Visible = false;
                    this.mainForm.lblMsgForAutoPrice.Text = StringDecryptor.DecryptString2(13928);
                }
                this.Hide();
                e.Cancel = true;
            }
            else if (DialogResult.No == MessageBox.Show(this, "现在退出软件，已填写的淘宝搜索词将全部丢失。\r\n确定退出软件吗？", "退出确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                this.Hide();
                e.Cancel = true;
                return;
            }
            else
            {
                allowClose = true;
                // Setting IsClosing lets any later close request pass through the first branch
                // without asking again.
                this.IsClosing = true;
            }
            if (!allowClose)
            {
                return;
            }
            try
            {
                // Runs only for a real close. An exception from any step here is ignored, and the
                // form still closes.
                this.CollectPriceRows();
                this.mainForm.picForAutoPrice.Visible = false;
                this.mainForm.lblMsgForAutoPrice.Visible = false;
                this.mainForm.lblMsgForAutoPrice.Text = StringDecryptor.DecryptString2(13932);
                if (this.workerThread != null)
                {
                    this.workerThread.Abort();
                }
            }
            catch
            {
            }
        }

        private void LoadItemsInBackground()
        {
            // Every run starts with a fresh table, queue and page counter, so nothing from an
            // earlier load is carried over.
            this.GroupedItems = new Hashtable();
            this.pendingItems = new ArrayList();
            this.pageIndex = 0;
            foreach (DataGridViewRow row in this.keywordGrid.Rows)
            {
                // Only rows whose cell equals one set value are grouped. All other rows are
                // skipped.
                if (row.Cells[StringDecryptor.DecryptString2(13936)].Value.ToString() != StringDecryptor.DecryptString2(13940))
                {
                    continue;
                }
                // Key built from two cells joined by a separator. Rows that share both values go
                // into the same group.
                string key = string.Concat(row.Cells[StringDecryptor.DecryptString2(13944)].Value.ToString(), StringDecryptor.DecryptString2(13948), row.Cells[StringDecryptor.DecryptString2(13952)].Value.ToString());
                string[] parts = new string[7];
                parts[0] = row.Cells[StringDecryptor.DecryptString2(13956)].Value.ToString();
                parts[1] = StringDecryptor.DecryptString2(13960);
                parts[2] = row.Cells[StringDecryptor.DecryptString2(13964)].Value.ToString();
                parts[3] = StringDecryptor.DecryptString2(13968);
                parts[4] = row.Cells[StringDecryptor.DecryptString2(13972)].Value.ToString();
                parts[5] = StringDecryptor.DecryptString2(13976);
                parts[6] = row.Cells[StringDecryptor.DecryptString2(13980)].Value.ToString();
                // Joins four cell values with three separators into one line for the group's list.
                string line = string.Concat(parts);
                if (!this.GroupedItems.ContainsKey(key))
                {
                    // A key goes into pendingItems only the first time it appears, so the queue
                    // keeps groups in first-seen order.
                    this.pendingItems.Add(key);
                    ArrayList list = new ArrayList();
                    list.Add(line);
                    this.GroupedItems.Add(key, list);
                }
                else
                {
                    ArrayList list = (ArrayList) this.GroupedItems[key];
                    list.Add(line);
                    this.GroupedItems[key] = list;
                }
            }
            // The status text is set through Invoke because this routine runs off the form's
            // thread.
            this.Invoke(new SetControlText(this.ApplyControlText), new object[] { this.statusLabel, StringDecryptor.DecryptString2(13984) });
            this.UpdateKeywordPrices();
            if (this.IsBusy)
            {
                // The timer is started through the form's thread only while IsBusy is set after
                // the price update.
                this.Invoke(new StartTimer(this.StartTimerMethod));
            }
            this.CompleteLoading("");
        }

        /// <summary>
        /// Matches ApplyControlText, so that method can be passed to Invoke.
        /// </summary>
        private delegate void SetControlText(Control ctl, string text);

        /// <summary>
        /// Matches StartTimerMethod, so that method can be passed to Invoke.
        /// </summary>
        private delegate void StartTimer();
    }
}
