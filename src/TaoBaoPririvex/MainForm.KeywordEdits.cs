/*
 * Applies the keyword grid's pending edits to the local SQLite data and refreshes the main form
 * around them. RefreshKeywordGrid makes two passes over the selected rows. The first pass counts
 * deleted and error rows and loads bids for restored rows. The second pass queues deletions,
 * restores bids under a 200-per-product limit, and sends everything to Keywords.ResKeyword in one
 * call. The smaller handlers reload data on a timer tick, tidy grid display, react to menu and
 * cell clicks, and route the Delete key to the same update.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    /// <summary>
    /// 总页面
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// 保存关键词
        /// </summary>
        private void RefreshKeywordGrid()
        {
            // Any exception is shown and ends the method, so later steps such as the database
            // write, the button refresh and the restart of timer2 are then skipped.
            try
            {
                #region 变量声明
                //选中的行数
                int selectedcount = grdKeyword.Rows.GetRowCount(DataGridViewElementStates.Selected);
                //出价数据
                ArrayList bidlist = new ArrayList();
                //已处理的商品ID
                ArrayList htcommon = new ArrayList();
                //SQL关键词参数(删除)
                SQLiteParameter[] parametersone = new SQLiteParameter[selectedcount];
                //SQL商品参数
                SQLiteParameter[] parameterstwo = new SQLiteParameter[selectedcount];
                //SQL关键词参数(查询)
                SQLiteParameter[] parametersthree = new SQLiteParameter[selectedcount];
                //删除关键词指针
                int pagecout = 0;
                //商品参数指针
                int delcout = 0;
                //查询关键词指针
                int p = 0;
                //删除状态的行数
                int currentdatarow = 0;
                //错误状态的行数
                int errorcout = 0;
                //处理的关键词个数
                int lastcount = 0;
                #endregion
                //循环选中的行
                foreach (DataGridViewRow row in grdKeyword.SelectedRows)
                {
                    // Only rows being restored or flagged deleted get their keywordId queued for a
                    // bid lookup. p is both the count and the next free slot, and the arrays are
                    // sized to the selection, so the index never overflows.
                    if (row.Cells["editState"].Value.Equals("restore") || row.Cells["isDel"].Value.Equals("True"))
                    {
                        parametersthree[p] = new SQLiteParameter("keywordId", row.Cells["keywordId"].Value);
                        p++;
                    }
                    if (row.Cells["editState"].Value.Equals(@"del"))
                    {
                        // currentdatarow and errorcout are later subtracted from each product's
                        // keyword count, which frees room under the 200 limit.
                        currentdatarow++;
                    }
                    if (row.Cells["editState"].Value.Equals(@"error"))
                    {
                        errorcout++;
                    }
                    if (currentdatarow > 0)
                    {
                        // Once any deleted row has been seen, pendingRows is cleared on this and
                        // every later iteration.
                        pendingRows.Clear();
                    }
                }
                //获取关键词出价信息
                Hashtable htbid = new Hashtable();
                if (p > 0)
                {
                    // Each keyword's price, status, offlineStatus and convertCoefficient are
                    // packed into one string keyed by keywordId. Hashtable.Add throws on a
                    // repeated keywordId, and the outer catch swallows that.
                    foreach (DataRow info in new Keywords().GetKeywordInfoFrombl(parametersthree).Rows)
                    {
                        htbid.Add(info["keywordId"], string.Concat(info["price"], "ÿ", info["status"], "ÿ", info["offlineStatus"], "ÿ", info["convertCoefficient"]));
                    }
                    parametersthree = null;
                }
                //编辑数据
                StringBuilder sb = new StringBuilder();
                //获取父ID末级类目集合
                Hashtable hasach = new Keywords().GetAllErrorParentId();
                //只有一个关键词时
                bool onealt = grdKeyword.Rows.GetRowCount(DataGridViewElementStates.Selected) == 1;
                // The second pass acts on each row; rows in the token_error state are left
                // untouched.
                foreach (DataGridViewRow row in grdKeyword.SelectedRows)
                {
                    string state = row.Cells["editState"].Value.ToString();
                    if ("token_error".Equals(state))
                    {
                        continue;
                    }
                    //删除
                    if (@"del".Equals(state))
                    {
                        // A deleted row with a negative editFlag is neither removed nor sent to
                        // the database.
                        if (Convert.ToInt32(row.Cells["editFlag"].Value) < 0)
                        {
                            continue;
                        }
                        // parametersone and parameterstwo fill only up to pagecout and delcout, so
                        // their trailing slots stay null. ResKeyword is passed pagecout to know
                        // how many delete parameters are real.
                        parametersone[pagecout] = new SQLiteParameter("keywordId", row.Cells["keywordId"].Value);
                        pagecout++;
                        // htcommon makes sure each product ID enters parameterstwo only once,
                        // whether its rows are deleted or restored.
                        if (!htcommon.Contains(row.Cells["myGoodsID"].Value))
                        {
                            parameterstwo[delcout] = new SQLiteParameter("myGoodsID", row.Cells["myGoodsID"].Value);
                            delcout++;
                            htcommon.Add(row.Cells["myGoodsID"].Value);
                        }
                        RemoveGridRow(grdKeyword, row);
                        continue;
                    }
                    //获取父ID
                    string id = row.Cells["myGoodsID"].Value.ToString();
                    //添加关键词个数
                    int countkey = new Keywords().GetNomalCountByParentId(id);
                    //判断是否处理
                    bool flaskey = false;
                    // Products that are missing from hasach are processed with no limit check.
                    if (!hasach.ContainsKey(id))
                    {
                        flaskey = true;
                    }
                    else
                    {
                        // For example, with countkey 150, a hasach value of 52, two deleted rows
                        // and one error row, 150+52-2-1 = 199 is under 200. The row is processed
                        // and the counter becomes 53. The next row of the same product gives 200
                        // and is rejected, and its name is collected once for the warning.
                        string name = row.Cells["targetLabelname"].Value.ToString();
                        //验证添加的子属性个数
                        if (countkey + Convert.ToInt32(hasach[id].ToString()) - currentdatarow - errorcout >= 200)
                        {
                            //提示错误
                            if (!sb.ToString().Contains(name))
                            {
                                sb.Append(name + ",");
                            }
                        }
                        else
                        {
                            hasach[id] = (Convert.ToInt32(hasach[id].ToString()) + 1).ToString();
                            flaskey = true;
                        }
                    }
                    // Without bid data for the row there is nothing to restore from, so the row
                    // stays as it is.
                    if (!flaskey || p <= 0 || !htbid.ContainsKey(row.Cells["keywordId"].Value))
                    {
                        continue;
                    }
                    //得到对应的默认出价
                    string[] bidinfo = htbid[row.Cells["keywordId"].Value].ToString().Split('ÿ');
                    string price = bidinfo[0];
                    // The stored price is reformatted to two decimals, e.g. 1.5 becomes "1.50".
                    // The parse uses the current culture.
                    float pricevalue = Convert.ToSingle(price);
                    price = pricevalue.ToString("0.00");
                    // A status that begins with "offline" shows the keyword name in gray; any
                    // other status shows it in black.
                    if (!bidinfo[1].StartsWith("offline"))
                    {
                        row.Cells["targetLabelname"].Style.ForeColor = Color.Black;
                    }
                    else
                    {
                        row.Cells["targetLabelname"].Style.ForeColor = Color.Gray;
                    }
                    row.Cells["price"].Value = price;
                    row.Cells["editState"].Value = "";
                    row.Cells["isDel"].Value = "False";
                    row.Cells["status"].Value = bidinfo[1];
                    row.Cells["offlineStatus"].Value = bidinfo[2];
                    // With exactly one row selected, its restored price is also shown in the bid
                    // text box.
                    if (onealt)
                    {
                        text_出价.Text = price;
                    }
                    // Each bidlist entry joins three values with commas in this order: the
                    // ParseAmount result, the keywordId and the conversion coefficient.
                    bidlist.Add(string.Format("{0},{1},{2}", ParseAmount(price, true), row.Cells["keywordId"].Value, bidinfo[3]));
                    if (!htcommon.Contains(row.Cells["myGoodsID"].Value))
                    {
                        parameterstwo[delcout] = new SQLiteParameter("myGoodsID", row.Cells["myGoodsID"].Value);
                        delcout++;
                        htcommon.Add(row.Cells["myGoodsID"].Value);
                    }
                    row.Cells[0].Value = null;
                    row.Cells[1].Value = null;
                    lastcount++;
                    //关键词行样式
                    FormatRowCells(row, 2);
                    // Rows with a negative keywordId get normalFont on their name cell after
                    // FormatRowCells has styled the row.
                    if (Convert.ToInt64(row.Cells["keywordId"].Value) < 0L)
                    {
                        row.Cells["targetLabelname"].Style.Font = normalFont;
                    }
                }
                //执行修改
                new Keywords().ResKeyword(parametersone, parameterstwo, pagecout, bidlist);
                UpdateStatusText(grdKeyword);
                string abbna = @"addkeyword";
                // The key passed to SetButtonsEnabledForState is the keyword name for a single
                // selection. Otherwise it shows whether any row was restored.
                if (grdKeyword.Rows.GetRowCount(DataGridViewElementStates.Selected) == 1)
                {
                    abbna = grdKeyword.SelectedRows[0].Cells["targetLabelname"].Value.ToString();
                }
                else
                {
                    abbna = lastcount > 0 ? @"addkeyword_some" : @"editkeyword_some";
                }
                SetButtonsEnabledForState(abbna, button_keyword_restore, button_keyword_del);
                //提示错误信息
                if (!sb.ToString().Equals(""))
                {
                    // All over-limit names are reported in a single warning after the batch has
                    // run.
                    string message = "以下属性也不能超过200个，不与处理" + sb;
                    MessageBox.Show(this, message, @"提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
                FillBidFromSelectedKeyword();
                // Progress is set to complete, and the automatic refresh on timer2 is restarted
                // with the shared interval.
                ProgressPercent = 100;
                //自动刷新服务
                timer2.Interval = timerInterval;
                timer2.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 数据获取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSearchClick(object sender, EventArgs e)
        {

            try
            {

                // Nothing reloads unless the tree has a selected node. When one is selected, the
                // search state is set to 2 and timer4 is started to do the fetch.
                if (treeView1.SelectedNodes.Count > 0)
                {
                    UpdateHintLabels();
                    SearchState = 2;
                    timer4.Interval = timerInterval;
                    timer4.Enabled = true;
                }

            }
            catch
            {}

        }

        private void OnReloadClick(object sender, EventArgs e)
        {
            // Reloading reruns the form's timer setup handler with null arguments.
            OnMainFormTimerSetup(null, null);
        }

        private void ResetColumnStyles()
        {
            // The first three columns of all four grids get a null NullValue, so cells whose value
            // is null, like those cleared when keywords are restored, show nothing.
            foreach (DataGridView grid in new DataGridView[] { grdKeyword, grdCreative, grdMyGoods, grdCampaign })
            {
                for (int i = 0; i < 3; i++)
                {
                    grid.Columns[i].DefaultCellStyle.NullValue = null;
                }
            }
        }

        private void OnContextMenuOpening2(object sender, EventArgs e)
        {
            try
            {
                // The context menu is closed first. Then, only on the keyword tab, the sort
                // handler is run.
                contextmenustrip1.Close();
                if (tabControlMain.SelectedTab == tabPageKeyword)
                {
                    piclabel_sort_PicClik(null, null);
                }
            }
            catch
            {}
        }

        private void OnCreativeCellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The column index is checked first, because a row-header click gives -1, which the
            // Columns indexer would reject.
            if (e.ColumnIndex<0)
            {
                return;
            }

            // The hand cursor is shown only over data cells of columns whose header starts with
            // "编".
            if (!grdCreative.Columns[e.ColumnIndex].HeaderText.StartsWith("编"))
            {
                return;
            }

            if (e.RowIndex<0)
            {
                return;
            }
            grdCreative.Cursor = Cursors.Hand;
        }

        private void OnKeywordKeyDown(object sender, KeyEventArgs e)
        {
            // Only a plain Delete press counts; Ctrl and Alt combinations are ignored. It runs the
            // keyword update only while the delete button is enabled, so the key follows the same
            // rules as the button.
            if (e.KeyCode != Keys.Delete)
            {
                return;
            }
            if (e.Control)
            {
                return;
            }
            if (e.Alt)
            {
                return;
            }
            if (!button_keyword_del.Enabled)
            {
                return;
            }
            OnKeywordDeleteClick(null, null);
        }
    }
}
