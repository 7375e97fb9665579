/*
 * Walks a queue of keyword entries one at a time, fetching a page for each, turning it into rank
 * and link values, and writing them into the matching grid row. ProcessKeywords handles the entry
 * at currentIndex and uses RowKeywords to find its grid row. It then overwrites the KeywordList
 * entry with its outcome, advances currentIndex and ResultIndex, and hands control to
 * ProcessKeywordQueue or RefreshKeywordList. OnBrowseClick checks the grid size and starts timer2
 * with retries reset, while OnPauseClick only asks for confirmation and sets the search flags.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Text;

using log4net;

using App.Security;

namespace TaoBaoPririvex
{
    public partial class KeywordEstimate : System.Windows.Forms.Form
    {
        private void ProcessKeywords(object sender, EventArgs e)
        {
            // timer1 is stopped first so that no further tick starts another entry while this one
            // is still being handled.
            timer1.Stop();
            // RowKeywords and KeywordList are both indexed by currentIndex; RowKeywords supplies
            // the grid row for the current entry.
            int rowIndex = Convert.ToInt32(RowKeywords[currentIndex]);
            // When IsCancelled is true, the entry goes through the result-string path below and
            // the method returns. Otherwise the page-parsing path after this block runs.
            if (IsCancelled)
            {
                try
                {
                    // Entry fields are separated by U+00FF. This path downloads the second field
                    // and later uses the first field as the keyword.
                    string[] items = KeywordList[currentIndex].ToString().Split(new char[] { '\u00ff' });
                    webClient = new WebClient();
                    webClient.Encoding = Encoding.UTF8;
                    // DownloadToken is sent as the Cookie header of this request.
                    webClient.Headers.Add("Cookie", DownloadToken);
                    DownloadedText = string.Empty;
                    // A download failure is only logged, so DownloadedText stays empty when it is
                    // passed to GetResultString.
                    try
                    {
                        DownloadedText = webClient.DownloadString(items[1]);
                        webClient.Dispose();
                    }
                    catch (Exception ex)
                    {
                        log.Error("网络延迟导致网页获取失败！错误信息：" + ex);
                    }
                    string result = new KeywordWebInfo().GetResultString(DownloadedText);
                    DownloadedText = null;
                    // Only the empty and failure paths advance ResultIndex and currentIndex inside
                    // this block. A non-empty result is stored in the row and passed to
                    // ApplyResultString with the keyword.
                    if (!string.IsNullOrEmpty(result))
                    {
                        string keyword = KeywordList[currentIndex].ToString().Split(new char[] { '\u00ff' })[0];
                        resultGrid.Rows[rowIndex].Cells[StringDecryptor.DecryptString2(15856)].Value = result;
                        ApplyResultString(result, keyword);
                    }
                    else
                    {
                        // The queue entry is overwritten with a fixed marker, so its original
                        // fields are gone from this point on.
                        KeywordList[currentIndex] = StringDecryptor.DecryptString2(15860);
                        DataGridViewRow emptyRow = resultGrid.Rows[rowIndex];
                        WriteRowValues(emptyRow, StringDecryptor.DecryptString2(15864), StringDecryptor.DecryptString2(15868), StringDecryptor.DecryptString2(15872));
                        // Scrolls so that the current row sits about five rows below the top of
                        // the visible area.
                        if (rowIndex > 5)
                        {
                            resultGrid.FirstDisplayedScrollingRowIndex = rowIndex - 5;
                        }
                        else
                        {
                            resultGrid.FirstDisplayedScrollingRowIndex = 0;
                        }
                        ResultIndex++;
                        currentIndex++;
                        // The status text joins a cell of this row, the processed count
                        // ResultIndex and the total KeywordList.Count.
                        statusLabel.Text = StringDecryptor.DecryptString2(15876) + emptyRow.Cells[StringDecryptor.DecryptString2(15880)].Value.ToString()
                            + StringDecryptor.DecryptString2(15884) + ResultIndex
                            + StringDecryptor.DecryptString2(15888) + KeywordList.Count;
                        RefreshKeywordList();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception in this path, such as from parsing or grid access, gives the
                    // entry its own marker and row values, advances both indexes and logs the
                    // exception.
                    KeywordList[currentIndex] = StringDecryptor.DecryptString2(15892);
                    DataGridViewRow failedRow = resultGrid.Rows[rowIndex];
                    WriteRowValues(failedRow, StringDecryptor.DecryptString2(15896), StringDecryptor.DecryptString2(15900), StringDecryptor.DecryptString2(15904));
                    if (rowIndex > 5)
                    {
                        resultGrid.FirstDisplayedScrollingRowIndex = rowIndex - 5;
                    }
                    else
                    {
                        resultGrid.FirstDisplayedScrollingRowIndex = 0;
                    }
                    ResultIndex++;
                    currentIndex++;
                    statusLabel.Text = StringDecryptor.DecryptString2(15908) + failedRow.Cells[StringDecryptor.DecryptString2(15912)].Value.ToString()
                        + StringDecryptor.DecryptString2(15916) + ResultIndex
                        + StringDecryptor.DecryptString2(15920) + KeywordList.Count;
                    RefreshKeywordList();
                    log.Error(StringDecryptor.DecryptString2(15924) + ex);
                }
                return;
            }

            // In this path the first field goes to DownloadWithRetry and the second field goes to
            // GetTheRank.
            string[] parts = KeywordList[currentIndex].ToString().Split(new char[] { '\u00ff' });
            DownloadedText = DownloadWithRetry(parts[0]);
            DataGridViewRow row = resultGrid.Rows[rowIndex];
            if (!string.IsNullOrEmpty(DownloadedText))
            {
                // navigating to about:blank creates a Document. OpenNew(true) and Write then
                // replace it with the downloaded markup, so ExtractLinkInfo and GetTheRank can
                // query a parsed HtmlDocument.
                browser = new WebBrowser();
                browser.Navigate("about:blank");
                browser.ScriptErrorsSuppressed = true;
                browserDocument = browser.Document.OpenNew(true);
                browserDocument.Write(DownloadedText);
                string linkText = "";
                string detail = "";
                // ExtractLinkInfo returns one value and fills linkText and detail through ref;
                // both start empty and stay empty if it sets nothing.
                string linkInfo = ExtractLinkInfo(browserDocument, ref linkText, ref detail);
                string rank = new KeywordWebInfo().GetTheRank(browserDocument, parts[1]);
                browserDocument = null;
                // Each entry creates and disposes its own browser before the grid is written.
                browser.Dispose();
                DownloadedText = null;
                // The queue entry is replaced by the rank, which is also written to two cells: one
                // trimmed, one untrimmed.
                KeywordList[currentIndex] = rank;
                row.Cells[StringDecryptor.DecryptString2(15972)].Value = rank.Trim();
                row.Cells[StringDecryptor.DecryptString2(15976)].Value = rank.ToString();
                row.Cells[StringDecryptor.DecryptString2(15980)].Value = linkInfo.Trim();
                row.Cells[StringDecryptor.DecryptString2(15984)].Value = linkText.Trim();
                // A non-empty detail shows only the text before its first carriage return, while
                // the tooltip keeps the whole text; for example, "a\r\nb" shows "a".
                string firstLine = StringDecryptor.DecryptString2(15988);
                if (!string.IsNullOrEmpty(detail))
                {
                    firstLine = detail.Split(new char[] { '\r' })[0];
                }
                row.Cells[StringDecryptor.DecryptString2(15992)].Value = firstLine;
                row.Cells[StringDecryptor.DecryptString2(15996)].ToolTipText = detail;
            }
            else
            {
                // With no page text, five cells get fixed values and the queue entry keeps its
                // original fields.
                row.Cells[StringDecryptor.DecryptString2(15928)].Value = StringDecryptor.DecryptString2(15932);
                row.Cells[StringDecryptor.DecryptString2(15936)].Value = StringDecryptor.DecryptString2(15940);
                row.Cells[StringDecryptor.DecryptString2(15944)].Value = StringDecryptor.DecryptString2(15948);
                row.Cells[StringDecryptor.DecryptString2(15952)].Value = StringDecryptor.DecryptString2(15956);
                row.Cells[StringDecryptor.DecryptString2(15960)].Value = StringDecryptor.DecryptString2(15964);
            }

            // The current row is kept five rows below the top: row 12 makes row 7 the first
            // displayed row, and rows 0 to 5 scroll to the top.
            if (rowIndex > 5)
            {
                resultGrid.FirstDisplayedScrollingRowIndex = rowIndex - 5;
            }
            else
            {
                resultGrid.FirstDisplayedScrollingRowIndex = 0;
            }
            ResultIndex++;
            currentIndex++;
            statusLabel.Text = StringDecryptor.DecryptString2(16000) + row.Cells[StringDecryptor.DecryptString2(16004)].Value.ToString()
                + StringDecryptor.DecryptString2(16008) + ResultIndex
                + StringDecryptor.DecryptString2(16012) + KeywordList.Count;
            // Unlike the IsCancelled path, this path continues with ProcessKeywordQueue rather
            // than RefreshKeywordList.
            ProcessKeywordQueue();
        }

        /// <summary>
        /// Clamps value to the range 0.05 to 99.99 before formatting it. When clamping happens, the
        /// clamped number is sent to SetSearchText through Invoke, which runs it on the form's
        /// thread and waits. For example, 0.01 becomes 0.05 and SetSearchText receives "0.05",
        /// while in-range values never call SetSearchText.
        /// </summary>
        private string FormatRatio(double value)
        {
            if (value < 0.05)
            {
                value = 0.05;
                this.Invoke(new Action<string>(SetSearchText), new object[] { value.ToString() });
            }
            else if (value > 99.99)
            {
                value = 99.99;
                this.Invoke(new Action<string>(SetSearchText), new object[] { value.ToString() });
            }
            return value.ToString(StringDecryptor.DecryptString2(16016));
        }

        /// <summary>
        /// Asks for confirmation, with the question chosen by IsCancelled. Answering No only clears
        /// isSearching. Yes sets isSearching and CanBeInputWords and disables PauseButton; no timer
        /// is started here.
        /// </summary>
        private void OnPauseClick(object sender, EventArgs e)
        {
            string message;
            if (IsCancelled)
            {
                message = StringDecryptor.DecryptString2(16020);
            }
            else
            {
                message = StringDecryptor.DecryptString2(16024);
            }
            if (MessageBox.Show(this, message, StringDecryptor.DecryptString2(16028), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                isSearching = false;
                return;
            }
            isSearching = true;
            CanBeInputWords = true;
            PauseButton.Enabled = false;
        }

        /// <summary>
        /// Forwards to clearMenuItem so that both routes run the same Click handler.
        /// </summary>
        private void OnClearMenuClick(object sender, EventArgs e)
        {
            clearMenuItem.PerformClick();
        }

        /// <summary>
        /// Only a left-button press reaches HandleGridClick, which receives null sender and event
        /// arguments.
        /// </summary>
        private void OnGridMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            HandleGridClick(null, null);
        }

        /// <summary>
        /// Rebuilds the row data and the result view, then sets the window title according to
        /// whether the form is visible.
        /// </summary>
        private void LoadKeywords(string[] keywords)
        {
            CollectRowData();
            UpdateResultView();
            if (this.Visible)
            {
                this.Text = StringDecryptor.DecryptString2(16036);
            }
            else
            {
                this.Text = StringDecryptor.DecryptString2(16032);
            }
        }

        /// <summary>
        /// Mode 0 returns the total row count, and modes 1 and 2 count rows whose given column
        /// holds a given text. Any other mode counts the selected rows, so mode 5 with three rows
        /// selected returns 3.
        /// </summary>
        private int CountMatchingRows(int mode)
        {
            int count = 0;
            if (mode == 0)
            {
                return resultGrid.Rows.Count;
            }
            if (mode == 1)
            {
                foreach (DataGridViewRow row in resultGrid.Rows)
                {
                    if (row.Cells[StringDecryptor.DecryptString2(16040)].Value.ToString() == StringDecryptor.DecryptString2(16044))
                    {
                        count++;
                    }
                }
                return count;
            }
            if (mode == 2)
            {
                foreach (DataGridViewRow row in resultGrid.Rows)
                {
                    if (row.Cells[StringDecryptor.DecryptString2(16048)].Value.ToString() == StringDecryptor.DecryptString2(16052))
                    {
                        count++;
                    }
                }
                return count;
            }
            foreach (DataGridViewRow row in resultGrid.SelectedRows)
            {
                count++;
            }
            return count;
        }

        private void OnBrowseClick(object sender, EventArgs e)
        {
            // IsCancelled is cleared before the checks, so it is false even when the start is
            // refused.
            IsCancelled = false;
            if (resultGrid.Rows.Count == 0)
            {
                MessageBox.Show(this, StringDecryptor.DecryptString2(16056), StringDecryptor.DecryptString2(16060), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The limit is inclusive: with ErrorThreshold at 500, a grid of 501 rows is refused
            // and one of 500 proceeds.
            if (resultGrid.Rows.Count > ErrorThreshold)
            {
                MessageBox.Show(this, StringDecryptor.DecryptString2(16064) + ErrorThreshold.ToString() + StringDecryptor.DecryptString2(16068), StringDecryptor.DecryptString2(16072), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            UpdateControlStates();
            // Each run starts with retryCount at zero and timer2 running at timerInterval.
            retryCount = 0;
            timer2.Interval = timerInterval;
            timer2.Start();
        }
    }
}
