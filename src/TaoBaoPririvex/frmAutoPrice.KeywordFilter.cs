/*
 * Fills a keyword grid from a price-filtered query, checks the grid before automatic price
 * comparison starts, drives that comparison through a timer, and exports results to a chosen .xls
 * file. RefreshKeywordGrid builds an SQL condition from the search box. It then either merges the
 * rows for the IDs in priceList into the grid's current table, or reloads every key in
 * keywordLookup and hides and relabels columns. Submitting calls BuildStatusMessage, which resets
 * the shared grouping state, sets isPaused and builds the price table only when the grid holds
 * between one and minimumRowCount rows. Only then does the timer start. Each tick stops the timer
 * and either runs ValidateInputs or repeats the start checks, depending on isPaused.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using log4net;
using Common;
using Common.Controls;
using System.IO;


namespace TaoBaoPririvex
{
    public partial class frmAutoPrice : Form
    {
        /// <summary>
        /// 重置数据表中的行数据
        /// </summary>
        /// <param name="bolReDatatable"></param>
        private void RefreshKeywordGrid(bool bolReDatatable)
        {
            try
            {
                // Stays empty, so no extra price filter, while the search box shows its hint
                // (nBText), or when the keep box is checked but the box text is empty.
                string conditionval = string.Empty;

                if (this.searchBox.nBText != this.searchBox.Text)
                {
                    if (this.keepCheckBox.Checked == true)
                    {
                        if (this.searchBox.Text != string.Empty)
                        {
                            // With the keep box checked, rows must equal the nText value after
                            // conversion; single quotes are doubled so the value stays inside its
                            // SQL string literal.
                            conditionval = @" and dintConvertToDecimal(b.price,1)=dintConvertToDecimal('" + this.searchBox.nText.Trim().Replace("'", "''") + "',1) ";
                        }
                    }
                    else
                    {
                        // Otherwise rows must have a converted price greater than the typed Text
                        // value, with the other conversion argument.
                        conditionval = @" and dintConvertToDecimal(b.price,4)>dintConvertToDecimal('" + this.searchBox.Text.Trim().Replace("'", "''") + "',4) ";
                    }
                }

                // A non-empty priceList means an incremental load: only those IDs are queried and
                // merged into what the grid already shows.
                if (this.priceList.Count > 0)
                {

                    DataTable dtx = new Keywords().SelectKeywordsByIdForAutoPrice(this.priceList, conditionval);
                    DataTable dtty = (DataTable)this.keywordGrid.DataSource;
                    if (dtty != null)
                    {
                        // At most minimumRowCount new rows are appended to the current table;
                        // above that, rows are copied from the smaller table into the larger, e.g.
                        // 500 new rows against 20 shown copies the 20 into the new table and binds
                        // it.
                        if (dtx.Rows.Count <= this.minimumRowCount)
                        {
                            foreach (DataRow dr in dtx.Rows)
                            {
                                // Rows.Add with ItemArray fills columns by position, so both
                                // tables need the same column order.
                                dtty.Rows.Add(dr.ItemArray);
                            }
                            this.keywordGrid.DataSource = dtty;
                        }
                        else
                        {
                            if (dtx.Rows.Count > dtty.Rows.Count)
                            {
                                foreach (DataRow dr in dtty.Rows)
                                {
                                    dtx.Rows.Add(dr.ItemArray);
                                }
                                this.keywordGrid.DataSource = dtx;
                            }
                            else
                            {
                                foreach (DataRow dr in dtx.Rows)
                                {
                                    dtty.Rows.Add(dr.ItemArray);
                                }
                                this.keywordGrid.DataSource = dtty;
                            }
                        }
                    }
                    else
                    {
                        // With no table bound yet, the query result is bound directly.
                        this.keywordGrid.DataSource = dtx;

                    }

                    // Emptied after the merge so the same IDs are not queried and added again on
                    // the next refresh.
                    priceList = new System.Collections.ArrayList();
                }
                else
                {
                    // Full reload: every key of keywordLookup is passed as the ID list.
                    ArrayList check = new ArrayList();
                    foreach (var key in this.keywordLookup.Keys)
                    {
                        check.Add(key);
                    }
                    this.keywordGrid.DataSource = new Keywords().SelectKeywordsByIdForAutoPrice(check, conditionval);
                    // These columns are hidden unconditionally; they are the grid's own columns, so
                    // the query need not bring them.
                    this.keywordGrid.Columns["ShopURL"].Visible = false;
                    this.keywordGrid.Columns["ItemURL"].Visible = false;
                    this.keywordGrid.Columns["IsUpKeywordIndex"].Visible = false;
                    this.keywordGrid.Columns["ListSequenceID"].Visible = false;
                    this.keywordGrid.Columns["ReserveNum"].Visible = false;
                    this.keywordGrid.Columns["Area"].Visible = false;
                    this.keywordGrid.Columns["ServiceQuality"].Visible = false;
                    this.keywordGrid.Columns["attitude"].Visible = false;
                    this.keywordGrid.Columns["speed"].Visible = false;

                    // Each of these columns is hidden only when its name is a key in SeenKeys.
                    if (SeenKeys.ContainsKey("ManualRefreshIndexNum"))
                    {
                        this.keywordGrid.Columns["ManualRefreshIndexNum"].Visible = false;
                    }
                    if (SeenKeys.ContainsKey("AutoRefreshIndexNum"))
                    {
                        this.keywordGrid.Columns["AutoRefreshIndexNum"].Visible = false;
                    }
                    if (SeenKeys.ContainsKey("NoDataRefreshIndexNum"))
                    {
                        this.keywordGrid.Columns["NoDataRefreshIndexNum"].Visible = false;
                    }
                    if (SeenKeys.ContainsKey("HRefreshIndexNum"))
                    {
                        this.keywordGrid.Columns["HRefreshIndexNum"].Visible = false;
                    }
                    if (SeenKeys.ContainsKey("kcRankIndex"))
                    {
                        this.keywordGrid.Columns["kcRankIndex"].Visible = false;
                    }
                    if (SeenKeys.ContainsKey("kcPriceIndex"))
                    {
                        this.keywordGrid.Columns["kcPriceIndex"].Visible = false;
                    }
                    if (SeenKeys.ContainsKey("kcCommentIndex"))
                    {
                        this.keywordGrid.Columns["kcCommentIndex"].Visible = false;
                    }
                    // The key tested is "deleted" while the column hidden is DeltxtCommodity.
                    if (SeenKeys.ContainsKey("deleted") == true)
                    {
                        this.keywordGrid.Columns["DeltxtCommodity"].Visible = false;
                    }

                    if (SeenKeys.ContainsKey("ShopName") == true)
                    {
                        this.keywordGrid.Columns["ShopName"].Visible = false;
                    }

                    if (SeenKeys.ContainsKey("AccountName") == true)
                    {
                        this.keywordGrid.Columns["AccountName"].Visible = false;
                    }

                    this.keywordGrid.Columns["Column1"].HeaderText = "排名";
                    this.keywordGrid.Columns["gridColumnIndexNum"].HeaderText = "排名";


                    this.keywordGrid.Columns["gridColumnCheck"].ToolTipText = "手动点击关键词刷新列表中该关键词的数据(正在访问淘宝则返回，当访问淘宝空闲时才继续执行)。";


                    this.keywordGrid.Columns["ManualRefreshIndexNum"].ToolTipText = "单击手动刷新关键词(仅单个关键词刷新)【指标有效数字】";

                    this.keywordGrid.Columns["PriceCompareLog"].HeaderText = "价格比对日志";
                    this.keywordGrid.Columns["PriceCompareSP"].HeaderText = "倍数";

                    AutoSizeGridColumns(this.keywordGrid);
                }




                // Passing true rebuilds emptyGridTable as a fresh three-column table bound to
                // priceGrid; BuildStatusMessage clears its rows, so an earlier call with true must
                // have created it.
                if (bolReDatatable)
                {
                    this.emptyGridTable = new System.Data.DataTable();
                    this.emptyGridTable.Columns.Add("AccountName");
                    this.emptyGridTable.Columns.Add("Price");
                    this.emptyGridTable.Columns.Add("Ititle");

                    this.priceGrid.DataSource = this.emptyGridTable;

                    this.priceGrid.Columns["AccountName"].Width = 70;
                    // DataGridView looks up column names without regard to case, so "price" finds
                    // the Price column.
                    this.priceGrid.Columns["price"].Width = 280;

                    AutoSizeGridColumns(this.priceGrid);
                }



                // Shows selected rows over total rows, e.g. 3/120.
                this.statusLabel.Text = "关键词总数：" + (this.keywordGrid.Rows.GetRowCount(DataGridViewElementStates.Selected)).ToString() + "/" + (this.keywordGrid.Rows.Count).ToString();

                UpdateSelectionLabel(null, null);

            }
            catch (Exception e)
            {
                // Any failure is only logged at Info level, leaving the grids as far as the
                // refresh got.
                this.logger.Info("加载某行的数据:" + e.ToString());
            }
        }

        private void OnSubmitClick(object sender, EventArgs e)
        {
            // Mode 1 returns the message without showing it, so this handler shows it itself; an
            // empty message means the checks passed and the run state was already reset.
            string IS = BuildStatusMessage(1);
            if (IS != "")
            {
                MessageBox.Show(this, IS, "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Processing begins in the tick handler, not here.
            timer2.Start();
        }

        private void OnReloadClick(object sender, EventArgs e)
        {
            this.RefreshKeywordGrid(false);
            FillResultRows();
        }

        private string BuildStatusMessage(int mode)
        {
            bool canStart = true;
            string message = "";
            // A run may start only with 1 to minimumRowCount rows; e.g. with a limit of 100, both
            // 0 rows and 101 rows are refused.
            if (this.keywordGrid.Rows.Count == 0)
            {
                message = "没有需要处理的关键词。";
                canStart = false;
            }
            else if (this.keywordGrid.Rows.Count > this.minimumRowCount)
            {
                message = "关键词数量不能超过" + this.minimumRowCount.ToString() + "个。";
                canStart = false;
            }

            if (canStart)
            {
                this.Text = "自动改价";
                // autoModeEnabled chooses which grid mode is configured before the run.
                if (this.autoModeEnabled)
                {
                    ConfigureGridForMode(4);
                }
                else
                {
                    ConfigureGridForMode(3);
                }
                this.emptyGridTable.Rows.Clear();
                ShowOpaqueLayer(this, 125, true);
                this.GroupedItems = new Hashtable();
                this.pendingItems = new ArrayList();
                // While isPaused stays true, a timer tick repeats these start checks instead of
                // calling ValidateInputs.
                this.isPaused = true;
                BuildPriceTable();
                return message;
            }

            // Mode 0, used by the timer tick, shows the refusal in a dialog here.
            if (mode == 0)
            {
                MessageBox.Show(this, message, "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return message;
        }

        private void OnTimerTick2(object sender, EventArgs e)
        {
            // Stopped first so each start of the timer runs this handler once.
            timer2.Stop();
            if (!this.isPaused)
            {
                ValidateInputs(0);
            }
            else
            {
                BuildStatusMessage(0);
            }
        }

        private void UpdateRowValues(DataGridViewRow dr, string keyword, string url, string getDate, string rank, string price, string comentnum, string IindexValue1)
        {
            // Invoke runs FillResultRow on the UI thread and blocks the caller until it returns,
            // so this can be called from a worker thread.
            this.Invoke(new UpdateDataGridViewRowValue(FillResultRow),
                new object[] { dr, keyword, url, getDate, rank, price, comentnum ,IindexValue1});
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            // Cancelling sets IsRunning and disables the button so the click cannot be repeated.
            this.IsRunning = true;
            this.cancelButton.Enabled = false;
        }

        private void OnExportClick(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Application.StartupPath;
            saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
            saveFileDialog.FilterIndex = 0;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.Title = "导出数据";
            // A cancelled dialog leaves FileName empty, so the .xls test below returns without
            // exporting.
            saveFileDialog.ShowDialog(this);
            if (saveFileDialog.FileName.IndexOf(".xls") < 0)
                return;

            string fileName = saveFileDialog.FileName;
            try
            {
                // Any existing file is deleted first; an exception here or in ExportToFile shows
                // the failure box, while a false result from ExportToFile shows nothing.
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
                if (ExportToFile(fileName))
                {
                    MessageBox.Show(this, "导出成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "导出失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void RefreshKeywordTab()
        {
            // Reloads the main form's keyword list only while its keyword tab is the selected tab.
            if (this.mainForm.tabControlMain.SelectedTab != this.mainForm.tabPageKeyword)
                return;
            this.mainForm.InitListData("keyword");
        }
    }
}
