/*
 * Partial form code that turns the checked rows of grdAllItems into a DataTable of ad groups and
 * hands it to a PromotionConfiguration window. It also keeps the check-box column header in step
 * with the rows, widens the last visible grid column to fill spare width, and updates a status
 * label with counts. On closing, it may ask for confirmation, then activates the owner form and
 * stops timer1 and the background thread. Most column names and fixed texts come from
 * StringDecryptor.DecryptString2, so the table layout and the grid's column keys must stay
 * matched.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Data;
using System.Collections;
using System.Text;
using log4net;
using Common.Controls;
using NetServ.Net.Json;
using App.Security;
namespace TaoBaoPririvex
{
    public partial class PromotionNewAdGroup : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shows only an information box saying this feature is deprecated and pointing to the
        /// newer ad-group creation; nothing else happens.
        /// </summary>
        private void ShowInfoMessage()
        {
            MessageBox.Show(this, "功能已弃用，请使用新建包含新单元", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #region Create AdGroup
        /// <summary>
        /// Fetches the page at url with the shared webClient and cookie, and returns its count and
        /// token through the ref parameters.
        /// </summary>
        private void LoadAdGroupHtml(AdGroupWebInfo ai, string url, ref int nContentCount, ref string strContent)
        {
            string htmlText = ai.SendGetData(webClient, url, this.cookie);
            // Invoke runs CreateHtmlDocument on the thread that owns the form and blocks until the
            // parsed document is returned.
            HtmlDocument doc = (HtmlDocument)this.Invoke(new getDoc(CreateHtmlDocument), htmlText);
            nContentCount = ai.GetValidatedNum(doc);
            strContent = ai.GetValidatedToken(doc);
        }
        /// <summary>
        /// Builds the table from scratch on each call, so earlier selections never carry over.
        /// </summary>
        private void BuildAdGroupDataTable(object sender, EventArgs mouseEvent)
        {
            var dt = new DataTable();
            // Only this first column is typed byte[]; the columns added after it get DataTable's
            // default string type.
            dt.Columns.Add(StringDecryptor.DecryptString2(46588), typeof(byte[]));
            dt.Columns.Add(StringDecryptor.DecryptString2(46592));
            dt.Columns.Add(StringDecryptor.DecryptString2(46596));
            dt.Columns.Add(StringDecryptor.DecryptString2(46600));
            dt.Columns.Add(StringDecryptor.DecryptString2(46604));
            dt.Columns.Add(StringDecryptor.DecryptString2(46608));
            dt.Columns.Add(StringDecryptor.DecryptString2(46612));
            dt.Columns.Add(StringDecryptor.DecryptString2(46616));
            dt.Columns.Add(StringDecryptor.DecryptString2(46620));
            dt.Columns.Add(StringDecryptor.DecryptString2(46624));
            dt.Columns.Add(StringDecryptor.DecryptString2(46628));
            dt.Columns.Add(StringDecryptor.DecryptString2(46632));
            foreach (DataGridViewRow myrow in grdAllItems.Rows)
            {
                // A row is copied only when the text of its first (check-box) cell equals this
                // fixed value; all other rows are skipped.
                if (myrow.Cells[0].Value.ToString() == StringDecryptor.DecryptString2(46636))
                {
                    DataRow ndr = dt.NewRow();
                    ndr[StringDecryptor.DecryptString2(46640)] = myrow.Cells[StringDecryptor.DecryptString2(46644)].Value;
                    ndr[StringDecryptor.DecryptString2(46648)] = myrow.Cells[StringDecryptor.DecryptString2(46652)].Value;
                    ndr[StringDecryptor.DecryptString2(46656)] = myrow.Cells[StringDecryptor.DecryptString2(46660)].Value;
                    ndr[StringDecryptor.DecryptString2(46664)] = myrow.Cells[StringDecryptor.DecryptString2(46668)].Value;
                    // When GetTextLength reports more than 40, the stored text is cut to its first
                    // 40 characters with Remove(40); otherwise the cell value is copied unchanged.
                    if (GetTextLength(myrow.Cells[StringDecryptor.DecryptString2(46672)].Value.ToString()) <= 40)
                    {
                        ndr[StringDecryptor.DecryptString2(46684)] = myrow.Cells[StringDecryptor.DecryptString2(46688)].Value;
                    }
                    else
                    {
                        ndr[StringDecryptor.DecryptString2(46676)] = myrow.Cells[StringDecryptor.DecryptString2(46680)].Value.ToString().Remove(40);
                    }
                    ndr[StringDecryptor.DecryptString2(46692)] = myrow.Cells[StringDecryptor.DecryptString2(46696)].Value;
                    ndr[StringDecryptor.DecryptString2(46700)] = myrow.Cells[StringDecryptor.DecryptString2(46704)].Value;
                    ndr[StringDecryptor.DecryptString2(46708)] = myrow.Cells[StringDecryptor.DecryptString2(46712)].Value;
                    ndr[StringDecryptor.DecryptString2(46716)] = myrow.Cells[StringDecryptor.DecryptString2(46720)].Value;
                    ndr[StringDecryptor.DecryptString2(46724)] = myrow.Cells[StringDecryptor.DecryptString2(46728)].Value;
                    // These two columns are filled with fixed values for every row, not with data
                    // from the grid.
                    ndr[StringDecryptor.DecryptString2(46732)] = StringDecryptor.DecryptString2(46736);
                    ndr[StringDecryptor.DecryptString2(46740)] = StringDecryptor.DecryptString2(46744);
                    dt.Rows.Add(ndr);
                }
            }
            if (dt.Rows.Count > 0)
            {
                // Only reached when at least one row was collected; LocalCampaignId is read from
                // HelpUtil under a key made from the prefix and the selected campaign id.
                campaignId = getDrpSelectedCampaignId();
                LocalCampaignId = HelpUtil.GetString("CampaignNameToId_" + campaignId, StringDecryptor.DecryptString2(46752)).ToString();
                PromotionConfiguration adGV = new PromotionConfiguration();
                // The window is shown with this form as owner before its grid is bound, then
                // brought to the front.
                adGV.Show(this);
                adGV.adgroupGridView.DataSource = dt;
                adGV.Activate();
            }
            else
            {
                MessageBox.Show(this, "没有可用的单元信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region InitDrpCampaign
        /// <summary>
        /// Returns a new two-entry list on each call; both entries are fixed values.
        /// </summary>
        private ArrayList CreateCampaignList()
        {
            ArrayList aList = new ArrayList();
            aList.Add(StringDecryptor.DecryptString2(46548));
            aList.Add(StringDecryptor.DecryptString2(46552));
            return aList;
        }
        #endregion
        #region Form events
        private void OnGridCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Commits the pending edit so a clicked check box's new value is in the cell, then
            // leaves the follow-up work to timer2's Tick, 100 ms later.
            grdAllItems.CommitEdit(DataGridViewDataErrorContexts.Formatting);
            timer2.Interval = 100;
            timer2.Start();
        }

        private void SetupCheckBoxColumn()
        {
            // The header starts checked and is unchecked as soon as one row's first cell holds the
            // fixed value or is empty; with no rows it stays checked.
            bool allChecked = true;
            foreach (DataGridViewRow gdrow in grdAllItems.Rows)
            {
                string cellValue = gdrow.Cells[0].Value.ToString();
                if (cellValue == StringDecryptor.DecryptString2(46544) || cellValue == string.Empty)
                {
                    allChecked = false;
                    break;
                }
            }
            CheckBoxHeaderCell checkboxHeader = new CheckBoxHeaderCell();
            checkboxHeader.Checked = allChecked;
            checkboxHeader.CheckBoxClicked += new DataGridViewCheckboxHeaderEventHander(XCheckboxHeaderCellMouseClick);
            // Column 0 must be a DataGridViewCheckBoxColumn, because the cast result is used
            // without a check.
            DataGridViewCheckBoxColumn checkboxColumn = grdAllItems.Columns[0] as DataGridViewCheckBoxColumn;
            checkboxColumn.HeaderCell = checkboxHeader;
            checkboxColumn.HeaderText = string.Empty;
        }

        #region Hacking A Single Column For Autosize
        private void AutoSizeGridColumns(DataGridView dgrdBase)
        {
            try
            {
                // Example: visible columns 100 and 150 wide in a 400-pixel grid give a total of
                // 250, so the last visible column is set to Fill and takes the spare width.
                int nTotalColumnsWidth = 0;
                int nLastColumn = 0;

                for (int iCnt = 0; iCnt < dgrdBase.Columns.Count; iCnt++)
                {
                    if (!dgrdBase.Columns[iCnt].Visible)
                        continue;
                    nTotalColumnsWidth = nTotalColumnsWidth + dgrdBase.Columns[iCnt].Width;
                    nLastColumn = iCnt;
                    // Every visible column is reset to NotSet first, so only the last visible one
                    // can end up in Fill mode.
                    dgrdBase.Columns[iCnt].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                }

                if (nTotalColumnsWidth < dgrdBase.Width)
                {
                    dgrdBase.Columns[nLastColumn].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dgrdBase.Columns[nLastColumn].Width = 80;
                }
            }
            catch (Exception ex)
            {
                // Failures, such as a grid with no columns, are only logged.
                logger.Error(ex);
            }
        }
        #endregion

        private void ConfirmFormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The question is asked only while closeConfirmed is true; answering No cancels
                // the close, and any other path activates the owner and stops the background work.
                if (closeConfirmed && MessageBox.Show(this, "您确定要退出登录吗", "退出确认!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                }
                else
                {
                    this.Owner.Activate();
                    StopWorkerThread();
                }
            }
            catch (Exception ex)
            {
                logger.Error(StringDecryptor.DecryptString2(46564) + ex);
            }
        }

        private void OnGridMouseDown(object sender, MouseEventArgs e)
        {
            ShowGridContextMenu(grdAllItems, e);
        }

        private void ResetItemList(object sender, EventArgs e)
        {
            // The campaign list is only initialised when the drop-down is enabled, but
            // campaignItems is cleared in every case.
            if (drpCampaigns.Enabled)
            {
                InitList();
            }
            campaignItems.Clear();
        }

        private void ShowStatusText(int totalCount, int successCount, int failCount)
        {
            if (successCount == 0)
            {
                // With no successes only the total is shown; example: 10 total, 7 succeeded, 3
                // failed shows all three counts after their labels.
                statusLabel.Text = StringDecryptor.DecryptString2(46580) + totalCount.ToString();
            }
            else
            {
                statusLabel.Text = string.Concat(new object[]
                {
                    StringDecryptor.DecryptString2(46568), totalCount.ToString(),
                    StringDecryptor.DecryptString2(46572), successCount,
                    StringDecryptor.DecryptString2(46576), failCount
                });
            }
        }

        private void StopWorkerThread()
        {
            // timer1 is stopped before the thread is touched, so this also runs when no thread was
            // ever started.
            timer1.Stop();
            try
            {
                if (workerThread != null && workerThread.IsAlive)
                {
                    // Abort raises ThreadAbortException in the worker, and Join blocks until that
                    // thread has finished.
                    workerThread.Abort();
                    workerThread.Join();
                }
            }
            catch (Exception ex)
            {
                logger.Error(StringDecryptor.DecryptString2(46584) + ex);
            }
        }

        #endregion
    }
}
