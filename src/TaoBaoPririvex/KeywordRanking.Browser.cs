/*
 * Looks up keyword ranks through an embedded browser, a grid and three timers. Browser
 * document-completed events move loadStage from 0 (post the login page) to 1 (check the login) to
 * 2 (ranking page open), and then enable the buttons. Three start handlers check a row count
 * against batchSize, set navigationState, show an overlay and start timer3 and timer1.
 * ProcessRankRows restarts timer2 until each result list shows, then writes the rank into
 * PendingKeywordIds and into the grid row of the same index, and advances RankPosition. Closing
 * either hides the window and returns to its owner, or asks first.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using App.Security;


namespace TaoBaoPririvex
{
    public partial class KeywordRanking : Form
    {
        private void ProcessRankRows(object sender, EventArgs e)
        {
            // timer2 is stopped on every tick and restarted only when polling has to go on, so a
            // slow page never gets two checks running at once.
            timer2.Stop();

            if (loadStage == 2)
            {
                // Each pending entry holds two parts split on '\xFF': part 0 is passed to
                // CheckShownRankList and part 1 to GetTheRank.
                string[] wordsRank = PendingKeywordIds[RankPosition].ToString().Split('\xFF');

                if (new KeywordWebInfo().CheckShownRankList(browser.Document, wordsRank[0]) != true)
                {
                    // The result list is not shown yet, so this entry is tried again after
                    // refreshInterval with RankPosition unchanged.
                    timer2.Interval = refreshInterval;
                    timer2.Start();
                    return;
                }

                string rank = new KeywordWebInfo().GetTheRank(browser.Document, wordsRank[1]);
                // The pending entry is overwritten with the rank; KeywordRows holds the grid row of
                // each pending entry.
                PendingKeywordIds[RankPosition] = rank;

                DataGridViewRow row = resultGrid.Rows[Convert.ToInt32(KeywordRows[RankPosition])];
                row.Cells[StringDecryptor.DecryptString2(100)].Value = rank;
                row.Cells[StringDecryptor.DecryptString2(104)].Value = ConvertRankText(rank);
                // RankPosition must advance before RunKeywordSearch, or the same keyword would be
                // searched again.
                RankPosition++;

                RunKeywordSearch();
            }
            else
            {
                // This branch runs when loadStage is not 2, for example after the multiple-account
                // case in OnBrowserDocumentCompleted. Clearing autoRefresh lets the next
                // document-completed event go through the stage switch again.
                autoRefresh = false;
                new AccountLoad().LoadTheAccout(GlobalConfig.UserName, GlobalConfig.Password, ref browser);
            }
        }

        private void OnRankSelectedClick(object sender, EventArgs e)
        {
            // Only the selected rows are counted here. This is navigationState 2, and timer3 waits
            // refreshInterval before it fires.
            if (resultGrid.Rows.GetRowCount(DataGridViewElementStates.Selected) <= batchSize)
            {
                ShowOpaqueLayer(this, 125, true);
                navigationState = 2;
                timer3.Interval = refreshInterval;
                timer3.Start();
                timer1.Interval = maxRecords;
                timer1.Start();
            }
            else
                MessageBox.Show(this, "一次只能查询" + batchSize.ToString() + "个关键词！", "Attention！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Type 0 counts every row. Type 1 counts rows whose cell matches a fixed value. Any other
        /// Type counts the selected rows.
        /// </summary>
        private int CountMatchingRows(int Type)
        {
            int count = 0;
            switch (Type)
            {
                case 0:
                    count = resultGrid.Rows.Count;
                    break;
                case 1:
                    foreach (DataGridViewRow row in resultGrid.Rows)
                    {
                        if (row.Cells[StringDecryptor.DecryptString2(120)].Value.ToString() == StringDecryptor.DecryptString2(124))
                            count++;
                    }
                    break;
                default:
                    foreach (DataGridViewRow row in resultGrid.SelectedRows)
                    {
                        count++;
                    }
                    break;
            }
            return count;
        }

        private void UpdateRankState(object sender, EventArgs e)
        {
            if (resultGrid.Rows.Count != 0)
            {
                if (resultGrid.Rows.Count <= batchSize)
                {
                    ShowOpaqueLayer(this, 125, true);
                    // navigationState 0 covers all rows. An empty grid is rejected before this
                    // point, and timer3 starts after a fixed 100 ms instead of refreshInterval.
                    navigationState = 0;
                    timer3.Interval = 100;
                    timer3.Start();
                    timer1.Interval = maxRecords;
                    timer1.Start();
                }
                else
                    MessageBox.Show(this, "一次只能查询" + batchSize.ToString() + "个关键词！", "Attention！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
                MessageBox.Show(this, StringDecryptor.DecryptString2(128), StringDecryptor.DecryptString2(132), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void ShowColumnMenu(object sender, EventArgs e)
        {
            contextmenu2.Visible = true;
        }

        private void ResetAfterTimerStop(object sender, EventArgs e)
        {
            // timer3 is stopped before RefreshRankingData, so it does not fire again until a start
            // handler restarts it.
            timer3.Stop();
            RefreshRankingData();
        }

        private void OnBrowserDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            statusLabel.Show();

            // While autoRefresh is true, completed documents only show the status label. This
            // keeps the timer-driven polling from being disturbed by page loads.
            if (autoRefresh)
                return;

            // A document finished loading, so timer1, which every start handler starts, is stopped
            // here.
            timer1.Stop();

            switch (loadStage)
            {
                case 0:
                    new AccountLoad().WebPageLoad(ref browser, GlobalConfig.LoginUrl, GlobalConfig.PostData, string.Empty);
                    loadStage = 1;
                    break;

                case 1:
                    if (new AccountLoad().AccoutLoadSuccess(browser.DocumentText) == true)
                    {
                        if (new AccountLoad().CheckMultipleAccount(browser.DocumentText))
                        {
                            // When multiple accounts are found, stage 1 is kept and timer2 is
                            // started. ProcessRankRows then sees loadStage 1 and calls
                            // LoadTheAccout again.
                            autoRefresh = true;
                            timer2.Interval = refreshInterval;
                            timer2.Start();
                        }
                        else
                        {
                            loadStage = 2;
                            OpenRankingPage();
                        }
                    }
                    else
                    {
                        // A failed login resets to stage 0 and clears the cookie, so the next
                        // completed document posts the login page again.
                        loadStage = 0;
                        GlobalConfig.Cookie = "";
                        MessageBox.Show(this, StringDecryptor.DecryptString2(148), StringDecryptor.DecryptString2(152), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    break;

                case 2:
                    autoRefresh = true;
                    UpdateButtonStates();
                    break;

                default:
                    break;
            }
        }

        private void OnRankByStateClick(object sender, EventArgs e)
        {
            int SelectedRowNumber = CountMatchingRows(1);
            // navigationState 1 uses the rows counted by CountMatchingRows(1). Both zero rows and
            // more than batchSize rows are refused.
            if (SelectedRowNumber != 0)
            {
                if (SelectedRowNumber <= batchSize)
                {
                    ShowOpaqueLayer(this, 125, true);
                    navigationState = 1;
                    timer3.Interval = refreshInterval;
                    timer3.Start();
                    timer1.Interval = maxRecords;
                    timer1.Start();
                }
                else
                    MessageBox.Show(this, "一次只能查询" + batchSize.ToString() + "个关键词！", "Attention！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
                MessageBox.Show(this, StringDecryptor.DecryptString2(156), StringDecryptor.DecryptString2(160), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private string ConvertRankText(string rankText)
        {
            if (Regex.IsMatch(rankText, StringDecryptor.DecryptString2(176)))
            {
                // The page is the integer quotient plus one, and the remainder picks the text
                // pair. Rank 22 gives 22/13+1 = 2 with remainder 9 > 8, so the first pair is used.
                // Rank 30 gives page 3 with remainder 4, so the second pair is used. Text that
                // fails the regex is returned unchanged.
                int page = Convert.ToInt32(rankText) / 13 + 1;
                if (Convert.ToInt32(rankText) % 13 > 8)
                    return StringDecryptor.DecryptString2(188) + page.ToString() + StringDecryptor.DecryptString2(192);
                return StringDecryptor.DecryptString2(180) + page.ToString() + StringDecryptor.DecryptString2(184);
            }
            return rankText;
        }

        private void CleanUpOnDisposed(object sender, EventArgs e)
        {
            // The window is already being disposed when Disposed is raised; disposing it again here
            // would raise Disposed again without end.
            browser.Dispose();
            GC.SuppressFinalize(this);
        }

        private void OnFormClosingConfirm(object sender, FormClosingEventArgs e)
        {
            if (CanBeInputWords)
            {
                // The close is cancelled: the window is hidden, OnStopTimerTick is attached to a
                // 100 ms timer, and the owner is shown again. The owner must be a MainForm, or the
                // cast throws InvalidCastException.
                this.Hide();
                System.Windows.Forms.Timer myTimer = new System.Windows.Forms.Timer();
                myTimer.Tick += new System.EventHandler(OnStopTimerTick);
                myTimer.Interval = 100;
                myTimer.Start();
                e.Cancel = true;
                ((MainForm)this.Owner).Show();
                return;
            }

            switch (MessageBox.Show(this, "确定要关闭该窗口吗？", "确认消息", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // Only No keeps the window open. Any other answer lets the close go ahead.
                case DialogResult.No:
                    e.Cancel = true;
                    break;
                default:
                    break;
            }
        }

        private void UpdateButtonStates()
        {
            // This is called once the ranking page finishes loading in stage 2.
            actionButton.Enabled = true;
            closeButton.Enabled = true;
            SearchMenuItem.Enabled = true;
        }

        private void UpdateContextMenuItems(DataGridView grid)
        {
            if (grid.Rows.GetRowCount(DataGridViewElementStates.Selected) > 0)
            {
                // Item 1 also needs actionButton to be enabled. With a selection and a disabled
                // button, item 1 keeps whatever state it had before.
                if (actionButton.Enabled)
                    contextmenu1.Items[1].Enabled = true;
                contextmenu1.Items[2].Enabled = true;
                contextmenu1.Items[3].Enabled = true;
            }
            else
            {
                contextmenu1.Items[1].Enabled = false;
                contextmenu1.Items[2].Enabled = false;
                contextmenu1.Items[3].Enabled = false;
            }
        }
    }
}
