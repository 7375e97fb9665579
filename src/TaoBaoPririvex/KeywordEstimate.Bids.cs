/*
 * Checks bids typed into a keyword grid and saves each as a formatted price. It compares the bid
 * with the stored price through Keywords and records a local status, selecting the rows whose bid
 * changed. A menu click checks how many rows match before starting timer2. LoadSelectedKeywords
 * turns the owner form's joined keyword ids into SelectedKeys before filling the grid. Other
 * helpers parse prices with a fallback default, read a link and name from a page, show a
 * code-entry dialog, size columns and rebuild rowCache, with fields such as stopRequested,
 * IsCancelled and rowCache shared between handlers.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using App.Security;

namespace TaoBaoPririvex
{
    public partial class KeywordEstimate : System.Windows.Forms.Form
    {
        /// <summary>
        /// A value equal to SearchText leaves the row untouched, and an invalid price puts
        /// SearchText back in the cell instead of saving anything.
        /// </summary>
        private void UpdateRowKeywordStatus(DataGridViewRow row, object value)
        {
            if (value.ToString().Trim() == SearchText)
            {
                return;
            }

            // This is set before validation, so any edit other than SearchText raises
            // stopRequested, even one that is then rejected.
            stopRequested = true;

            if (!IsValidPrice(value.ToString(), true))
            {
                row.Cells[StringDecryptor.DecryptString2(16960)].Value = SearchText;
                return;
            }

            // The parsed price goes into two cells, one as formatted text and one as the numeric
            // value.
            float price = ParsePrice(value.ToString(), true);
            row.Cells[StringDecryptor.DecryptString2(16964)].Value =
                price.ToString(StringDecryptor.DecryptString2(16968)).Replace(StringDecryptor.DecryptString2(16972), "");
            row.Cells[StringDecryptor.DecryptString2(16976)].Value = price;

            string keywordId = row.Cells[StringDecryptor.DecryptString2(16980)].Value.ToString();
            object status = row.Cells[StringDecryptor.DecryptString2(16984)].Value;

            // Rows with either of these two statuses keep their status and only store the new
            // price, skipping the comparison with the stored price.
            if (status.Equals(StringDecryptor.DecryptString2(16988)) || status.Equals(StringDecryptor.DecryptString2(16992)))
            {
                new Keywords().UpdateKeywordLocalStatusAndPrice(status.ToString(), price.ToString(), keywordId);
                return;
            }

            DataTable keywordInfo = new Keywords().GetKeywordInfoFrombl(StringDecryptor.DecryptString2(16996), keywordId,
                                                                       StringDecryptor.DecryptString2(17000));
            // Only the first returned row is read.
            float currentPrice = ParsePrice(keywordInfo.Rows[0][StringDecryptor.DecryptString2(17004)].ToString(), true);

            // Both sides pass through ParsePrice, so text such as 1.50 and 1.5 compares equal.
            if (price == currentPrice)
            {
                new Keywords().UpdateKeywordLocalStatusAndPrice(StringDecryptor.DecryptString2(17020), price.ToString(), keywordId);
                row.Cells[StringDecryptor.DecryptString2(17024)].Value = StringDecryptor.DecryptString2(17028);
                // Selection ends up marking only the keywords whose bid differs from the stored
                // price.
                SetRowSelection(row, false);
            }
            else
            {
                new Keywords().UpdateKeywordLocalStatusAndPrice(StringDecryptor.DecryptString2(17008), price.ToString(), keywordId);
                row.Cells[StringDecryptor.DecryptString2(17012)].Value = StringDecryptor.DecryptString2(17016);
                SetRowSelection(row, true);
            }
        }

        private bool TryNavigateToUrl(string url)
        {
            // timer1 is stopped before the modal dialog opens and is not restarted here, and the
            // method returns true whatever the dialog's outcome.
            timer1.Stop();
            this.Activate();

            EnterTheCode codeForm = new EnterTheCode();
            codeForm.Owner = this;
            codeForm.url = url;
            codeForm.ShowDialog();

            return true;
        }

        private void OnWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Enabled = true;
        }

        private float ParsePrice(string text, bool isBid)
        {
            // The default depends on isBid and is returned for null, blank or non-matching text,
            // so callers always get a number.
            string defaultText = isBid ? StringDecryptor.DecryptString2(17036) : StringDecryptor.DecryptString2(17032);
            float result = float.Parse(defaultText);

            if (string.IsNullOrEmpty(text))
            {
                return result;
            }

            text = text.Trim();
            if (string.IsNullOrEmpty(text))
            {
                return result;
            }

            Regex pricePattern = new Regex(StringDecryptor.DecryptString2(17040));
            if (!pricePattern.Match(text).Success)
            {
                return result;
            }

            // Text that passes the pattern is parsed with the current culture's number format.
            return float.Parse(text);
        }

        private void OnStatusMenuClick(object sender, EventArgs e)
        {
            // IsCancelled is set before the checks, so it stays set even when a message box ends
            // the click early.
            IsCancelled = true;

            int count = CountMatchingRows(2);
            if (count == 0)
            {
                MessageBox.Show(this, StringDecryptor.DecryptString2(17044), StringDecryptor.DecryptString2(17048),
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // A count of 0 or a count above ErrorThreshold stops here. Otherwise retryCount
            // restarts at 1 and timer2 begins ticking every timerInterval.
            if (count > ErrorThreshold)
            {
                MessageBox.Show(this,
                                string.Concat(StringDecryptor.DecryptString2(17052), ErrorThreshold.ToString(),
                                              StringDecryptor.DecryptString2(17056)),
                                StringDecryptor.DecryptString2(17060), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            UpdateControlStates();
            retryCount = 1;
            timer2.Interval = timerInterval;
            timer2.Start();
        }

        private void SetProgress(int maximum)
        {
            // This resets the bar to empty for a new run of maximum steps.
            ScanProgress.Value = 0;
            ScanProgress.Maximum = maximum;
        }

        private void LoadSelectedKeywords(object sender, EventArgs e)
        {
            // Stopping timer4 first makes this load run once per start of the timer.
            timer4.Stop();

            MainForm mainForm = (MainForm)(this.Owner ?? this.MdiParent);
            // MainForm hands the selected keywords' ids over in Other, each followed by '|'.
            string[] keys = mainForm.Other.Split(new char[] { '|' });

            SelectedKeys = new Hashtable();
            for (int i = 0; i < keys.Length - 1; i++)
            {
                SelectedKeys.Add(keys[i], "");
            }

            LoadEstimateGrid();
            // The ids are cleared only after the grid has loaded, so a later load does not reuse
            // them.
            mainForm.Other = "";
        }

        private string ExtractLinkInfo(HtmlDocument document, ref string link, ref string title)
        {
            // link is reset before the try and title only changes on success, so a failure returns
            // the defaults, an empty-looking link and the caller's old title.
            string result = StringDecryptor.DecryptString2(17064);
            link = StringDecryptor.DecryptString2(17068);

            try
            {
                HtmlElement container = document.All[StringDecryptor.DecryptString2(17072)];
                HtmlElement firstRow = container.FirstChild;

                string linkHtml = firstRow.Children[4].InnerHtml;
                string nameHtml = firstRow.Children[3].InnerHtml;
                string titleHtml = firstRow.Children[6].InnerHtml;

                // The link keeps the text after the first marker and the name keeps the text after
                // the last. If a marker is missing, IndexOf gives -1, so +1 keeps the whole
                // string.
                link = linkHtml.Substring(linkHtml.IndexOf(StringDecryptor.DecryptString2(17076)) + 1)
                               .Replace(StringDecryptor.DecryptString2(17080), "");
                result = nameHtml.Substring(nameHtml.LastIndexOf(StringDecryptor.DecryptString2(17084)) + 1)
                                 .Replace(StringDecryptor.DecryptString2(17088), "");
                title = titleHtml;
            }
            catch (Exception ex)
            {
                // A missing element or a row with fewer than seven children ends up here and is
                // only logged.
                log.Error(StringDecryptor.DecryptString2(17092) + ex);
            }

            return result;
        }

        private void ClearKeywordText(object sender, EventArgs e)
        {
            keywordTextBox.Clear();
        }

        private void AutoSizeColumns(DataGridView grid)
        {
            try
            {
                int totalWidth = 0;
                int lastVisibleIndex = 0;

                // Visible widths are summed and fixed sizing is restored, so only one column can
                // end up filling.
                for (int i = 0; i < grid.Columns.Count; i++)
                {
                    if (!grid.Columns[i].Visible)
                    {
                        continue;
                    }

                    totalWidth += grid.Columns[i].Width;
                    lastVisibleIndex = i;
                    grid.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                }

                // For example, visible widths 100 and 150 in a 400-pixel grid make the last
                // visible column fill the remaining space, never narrower than 80. With no visible
                // column, column 0 is used.
                if (totalWidth < grid.Width)
                {
                    grid.Columns[lastVisibleIndex].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    grid.Columns[lastVisibleIndex].MinimumWidth = 80;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void CollectRowData()
        {
            // rowCache is rebuilt on every call, and a key repeated across rows makes Add throw.
            rowCache = new Hashtable();

            foreach (DataGridViewRow row in resultGrid.Rows)
            {
                if (row.Cells[StringDecryptor.DecryptString2(17096)].Value.ToString() == StringDecryptor.DecryptString2(17100))
                {
                    continue;
                }

                object key = row.Cells[StringDecryptor.DecryptString2(17104)].Value;
                // Five cell values are joined with fixed text in the second position, giving one
                // string per row key.
                object[] parts = new object[6];
                parts[0] = row.Cells[StringDecryptor.DecryptString2(17108)].Value.ToString();
                parts[1] = StringDecryptor.DecryptString2(17112);
                parts[2] = row.Cells[StringDecryptor.DecryptString2(17116)].Value.ToString();
                parts[3] = row.Cells[StringDecryptor.DecryptString2(17120)].Value;
                parts[4] = row.Cells[StringDecryptor.DecryptString2(17124)].Value;
                parts[5] = row.Cells[StringDecryptor.DecryptString2(17128)].Value;
                rowCache.Add(key, string.Concat(parts));
            }
        }
    }
}
