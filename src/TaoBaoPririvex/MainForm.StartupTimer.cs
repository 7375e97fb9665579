/*
 * Handles the main form's events: price input, the one-shot startup timer, keyword grid
 * formatting, campaign column sizing, marking the goods grid rows, rebuilding the form, and
 * goods-row clicks. The timer tick branches on SearchState, checks the account with
 * Accounts.CanBeUse, loads the tree and list, and then enables or disables the controls depending
 * on whether exactly one tree row is selected. LoadMyGoodsRows compares each goods row with the
 * data from AdGroups, rewrites the row's status, sets its icons, and turns on the delete and
 * restore buttons. It then sets ProgressPercent to 100 and starts timer2. State is shared through
 * SearchState, Program.Status, SelectedPlan, CurrentPath and pendingRows.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using log4net;
using Common;
using Common.Controls;
using App.Security;

namespace TaoBaoPririvex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 出价时，如果第一位为0，则变成空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ValidatePriceInput(object sender, EventArgs e)
        {
            // The price text is copied into SelectedPlan, the same field that LoadMyGoodsRows sets
            // to null for every row it visits.
            SelectedPlan = txt_bady_price.Text;
            // This return is needed because Substring(0, 1) throws on an empty string.
            if (SelectedPlan == "")
            {
                return;
            }
            // Only the first character is compared, but on a match the whole box is cleared, so
            // for text like "05" all of it is removed.
            if (SelectedPlan.Substring(0, 1) != StringDecryptor.DecryptString2(32484))
            {
                return;
            }
            txt_bady_price.Text = string.Empty;
        }

        /// <summary>
        /// 初始化定时器事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleInitTimerTick(object sender, EventArgs e)
        {
            try
            {
                // timer4 is stopped first and nothing here restarts it, so each Start of timer4
                // gives exactly one pass of this handler.
                this.timer4.Stop();
                this.UseWaitCursor = false;

                // SearchState picks the path: 0 is the full startup, 1 refreshes the tree and list
                // for one path, and 2 reloads only the list. Any other value just resets the
                // cursor.
                if (SearchState == 0)
                {
                    // Program.Status is cleared before the scan so a value left from an earlier
                    // run cannot reach the status test below.
                    Program.Status = "";
                    ScanDirectoryFiles();
                    // If the account check fails, the form is disposed before timer1 is started or
                    // anything is loaded.
                    if (!new Accounts().CanBeUse())
                    {
                        MessageBox.Show(this, StringDecryptor.DecryptString2(32492), StringDecryptor.DecryptString2(32496), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.Dispose();
                    }
                    else
                    {
                        // timer1 is set to 100 ms and starts with currentPage at 0.
                        this.timer1.Interval = 100;
                        currentPage = 0;
                        timer1.Start();
                        OnFormLoad();
                        // With exactly one selected row, the controls are disabled (one of two
                        // variants, chosen by Program.Status) and the plan inputs are cleared.
                        // Otherwise the controls are enabled and the lookup is rebound. If
                        // BindDrpLookUp leaves drpLookUp empty, setting SelectedIndex to 0 throws,
                        // and the catch at the end swallows it.
                        if (this.treeView1.SelectedRows.Count != 1)
                        {
                            SetEnableTrue();
                            BindDrpLookUp();
                            this.drpLookUp.SelectedIndex = 0;
                        }
                        else
                        {
                            if (Program.Status == StringDecryptor.DecryptString2(32488) || Program.Status == "")
                            {
                                SetEnableFalse();
                            }
                            else
                            {
                                SetEnableFalse2();
                            }
                            ClearPlanInputs();
                        }
                    }
                }
                else if (SearchState == 1)
                {
                    // In state 1 nothing happens unless CurrentPath matches this value.
                    if (CurrentPath == StringDecryptor.DecryptString2(32500))
                    {
                        if (Program.Status != "" && Program.Status != StringDecryptor.DecryptString2(32504))
                        {
                            if (!new Accounts().CanBeUse())
                            {
                                MessageBox.Show(this, StringDecryptor.DecryptString2(32516), StringDecryptor.DecryptString2(32520), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                this.Close();
                            }
                            else if (isPlanEditing && CurrentKeyword == StringDecryptor.DecryptString2(32508))
                            {
                                // On this branch the tree and list are loaded here and loaded
                                // again below, so they load twice.
                                InitTreeView(StringDecryptor.DecryptString2(32512));
                                InitListData(null);
                                piclabel_down_PicClik(null, null);
                            }
                        }
                        else if (this.treeView1.Nodes.Count == 0)
                        {
                            this.treeView1.Nodes.Add(StringDecryptor.DecryptString2(32524));
                            this.treeView1.Columns[0].Width = this.treeView1.Width;
                        }

                        InitTreeView(StringDecryptor.DecryptString2(32528));
                        InitListData(null);

                        if (this.treeView1.SelectedRows.Count != 1)
                        {
                            SetEnableTrue();
                            BindDrpLookUp();
                            this.drpLookUp.SelectedIndex = 0;
                        }
                        else
                        {
                            if (Program.Status != StringDecryptor.DecryptString2(32532) || Program.Status == "")
                            {
                                SetEnableFalse();
                            }
                            else
                            {
                                SetEnableFalse2();
                            }
                            ClearPlanInputs();
                        }
                    }
                }
                else if (SearchState == 2)
                {
                    InitListData(null);
                }

                this.UseWaitCursor = false;
            }
            catch
            {
                // Any exception is swallowed here. timer4 stays stopped, so the load does not
                // retry by itself.
                this.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// 格式化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnKeywordCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Rows in pendingRows are skipped. CellFormatting fires for each cell, so a row with N
            // formatted cells runs FormatKeywordRow N times.
            if (!this.pendingRows.Contains(e.RowIndex))
                this.FormatKeywordRow(this.grdKeyword.Rows[e.RowIndex]);
        }

        /// <summary>
        /// The last visible column is set to Fill when the visible columns do not cover the grid.
        /// Example: visible widths 100 and 150 with a hidden 80 in a 400-wide grid give 250 &lt;
        /// 400, so the 150 column fills. If no column is visible, column 0 gets Fill, and an empty
        /// column list throws.
        /// </summary>
        private void AutoSizeCampaignColumns()
        {
            int totalWidth = 0;
            int lastVisible = 0;
            for (int i = 0; i < this.grdCampaign.Columns.Count; i++)
            {
                if (!this.grdCampaign.Columns[i].Visible)
                {
                    continue;
                }
                totalWidth += this.grdCampaign.Columns[i].Width;
                lastVisible = i;
            }
            if (totalWidth >= this.grdCampaign.Width)
            {
                return;
            }
            this.grdCampaign.Columns[lastVisible].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void LoadMyGoodsRows(object sender, EventArgs e)
        {
            // While the status combo is disabled, nothing is marked and timer2 is not started.
            if (!this.combobox_bady_struts.Enabled)
            {
                return;
            }

            string markColumn = StringDecryptor.DecryptString2(32536);
            string filter = StringDecryptor.DecryptString2(32540);
            ArrayList messages = new ArrayList();
            // The combo's index is used as a string: it is compared to the lookup cell and written
            // into each message, and it is "-1" when nothing is selected.
            string selectedIndex = this.combobox_bady_struts.SelectedIndex.ToString();

            foreach (DataGridViewRow row in this.grdMyGoods.Rows)
            {
                // An empty cell makes Value.ToString() throw, and this method has no catch.
                string status = row.Cells[StringDecryptor.DecryptString2(32544)].Value.ToString();
                string goodsId = row.Cells[StringDecryptor.DecryptString2(32548)].Value.ToString();

                if (status != StringDecryptor.DecryptString2(32552))
                {
                    if (status == StringDecryptor.DecryptString2(32556) || status == StringDecryptor.DecryptString2(32560))
                    {
                        // AdGroups is queried once for each matching row. If the table has no
                        // rows, Rows[0] throws.
                        DataTable info = new AdGroups().GetMyGoodsInfoFrombl(goodsId, filter);
                        if (selectedIndex == info.Rows[0][0].ToString())
                        {
                            row.Cells[markColumn].Style.Font = highlightFont;
                            info = new AdGroups().GetMyGoodsInfoFrombl(goodsId, StringDecryptor.DecryptString2(32576));
                            // Both amounts go through ParseAmount before they are compared. Each
                            // outcome writes its own cell value and replaces status, so the icon
                            // and button steps below use the new status.
                            if (ParseAmount(info.Rows[0][0].ToString(), false) != ParseAmount(row.Cells[StringDecryptor.DecryptString2(32580)].Value.ToString(), false))
                            {
                                row.Cells[StringDecryptor.DecryptString2(32596)].Value = StringDecryptor.DecryptString2(32600);
                                status = StringDecryptor.DecryptString2(32604);
                            }
                            else
                            {
                                row.Cells[StringDecryptor.DecryptString2(32584)].Value = StringDecryptor.DecryptString2(32588);
                                status = StringDecryptor.DecryptString2(32592);
                            }
                        }
                        else
                        {
                            row.Cells[markColumn].Style.Font = normalFont;
                            row.Cells[StringDecryptor.DecryptString2(32564)].Value = StringDecryptor.DecryptString2(32568);
                            status = StringDecryptor.DecryptString2(32572);
                        }
                    }

                    row.Cells[markColumn].Value = selectedIndex == StringDecryptor.DecryptString2(32608)
                        ? StringDecryptor.DecryptString2(32616)
                        : StringDecryptor.DecryptString2(32612);
                    messages.Add(string.Format(StringDecryptor.DecryptString2(32620), status, selectedIndex, goodsId));
                    SetNewEditAndDeleteIcon(row, status);

                    // Buttons are only ever enabled here, never disabled, so they stay on from
                    // earlier passes.
                    if (status == StringDecryptor.DecryptString2(32624) && !this.button_bady_del.Enabled)
                    {
                        this.button_bady_del.Enabled = true;
                    }
                    if ((status == StringDecryptor.DecryptString2(32628) || status == StringDecryptor.DecryptString2(32632)) && !this.button_bady_restore.Enabled)
                    {
                        this.button_bady_restore.Enabled = true;
                    }
                }

                // This entry and the clearing of SelectedPlan run for every row, including rows
                // skipped by the status test.
                messages.Add(StringDecryptor.DecryptString2(32636));
                SelectedPlan = null;
            }
            ProcessChanges(messages, "MyGoods");

            // Progress is reported as 100 only after every row is done, and then timer2 starts
            // with SearchTimerInterval.
            ProgressPercent = 100;
            this.timer2.Interval = SearchTimerInterval;
            this.timer2.Start();
        }

        private void OnEnglishMenuClick(object sender, EventArgs e)
        {
            // A non-null Tag on englishMenuItem stops the rebuild.
            if (this.englishMenuItem.Tag != null)
            {
                return;
            }
            Size size = this.Size;
            // The controls are cleared and rebuilt under the new UI culture, so the resources load
            // in that culture. The saved size is put back after InitializeComponent, and
            // MainForm_Load then runs again with null arguments.
            this.Controls.Clear();
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(StringDecryptor.DecryptString2(32640));
            InitializeComponent();
            this.Size = new Size(size.Width, size.Height);
            this.Refresh();
            MessageBox.Show(StringDecryptor.DecryptString2(32644));
            MainForm_Load(null, null);
        }

        private void OnMyGoodsCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (RowIndex -1) are ignored. For other rows, the row's cell value is
            // passed to SelectTreeNodes with mode 2.
            if (e.RowIndex == -1)
            {
                return;
            }
            SelectTreeNodes(this.grdMyGoods.Rows[e.RowIndex].Cells[StringDecryptor.DecryptString2(32648)].Value.ToString(), 2);
        }
    }
}
