/*
 * Handles right-clicks on a campaign grid, imports campaign data from a folder of files into
 * same-named databases, and sets row fonts from a state code. A right-click shows either a row
 * menu or a column menu built from the grid's columns. Each column menu item keeps the column Name
 * in its Tag so a handler can find the column again. The import reports a running count through
 * LoadWorker, so it is meant to run on that worker. Most methods swallow every exception, so a
 * failure can leave the UI or the data partly updated with no notice.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using App.Security;

namespace TaoBaoPririvex
{
    //展示推广主窗口类
    public partial class MainForm : Form
    {
        #region 函数

        /// <summary>
        /// 表格右键菜单
        /// </summary>
        private void ShowGridContextMenu(DataGridView dataGridView, MouseEventArgs e)
        {
            try
            {
                //定义菜单项数组
                contextmenustrip2.Items.Clear();
                int i, j;
                bool flag;

                // Only right clicks go further; any other button returns with the menu already
                // cleared.
                if (e.Button != MouseButtons.Right)
                {
                    return;
                }

                //判断右键所选项是表格字段
                if (dataGridView.HitTest(e.X, e.Y).Type != DataGridViewHitTestType.ColumnHeader)
                {
                    // A click anywhere other than a column header shows the row menu instead,
                    // after its items are updated for this grid.
                    UpdateContextMenuItems(dataGridView);
                    contextmenustrip1.Show(dataGridView, new Point(e.X, e.Y));
                    return;
                }

                //定义菜单项
                contextmenustrip2.ImageList = imagelist1;
                // Item 0 is always the bulk-edit entry, and its image (index 4) shows whether the
                // grid allows multi-select.
                contextmenustrip2.Items.Add("批量设置数据");
                if (dataGridView.MultiSelect)
                {
                    contextmenustrip2.Items[0].ImageIndex = 4;
                }
                else
                {
                    contextmenustrip2.Items[0].ImageIndex = -1;
                }
                contextmenustrip2.Items[0].Name = StringDecryptor.DecryptString2(30892);
                contextmenustrip2.Items[0].ToolTipText = StringDecryptor.DecryptString2(30896);

                // i counts menu items, not columns, because columns with a blank header or a
                // header listed by GetDisplayColumns are skipped; with columns A, (blank), C, item
                // 1 is A and item 2 is C.
                i = 1;
                for (j = 0; j < dataGridView.Columns.Count; j++)
                {
                    DataGridViewColumn col = dataGridView.Columns[j];
                    flag = string.IsNullOrEmpty(col.HeaderText) || GetDisplayColumns().Contains(col.HeaderText);
                    if (flag)
                    {
                        continue;
                    }
                    contextmenustrip2.Items.Add(col.HeaderText);

                    //设置是否可见
                    if (col.Visible)
                    {
                        // Image 4 marks a visible column, and -1 shows no image.
                        contextmenustrip2.Items[i].ImageIndex = 4;
                    }
                    else
                    {
                        contextmenustrip2.Items[i].ImageIndex = -1;
                    }
                    // Name holds the item's position, and Tag holds the column Name, which can
                    // differ from the header text shown.
                    contextmenustrip2.Items[i].Name = i.ToString();
                    contextmenustrip2.Items[i].Tag = col.Name;
                    i++;
                }

                //显示菜单
                contextmenustrip2.Show(dataGridView, new Point(e.X, e.Y));
            }
            catch
            {
            }
        }

        private void OnRefreshClicked(object sender, EventArgs e)
        {
            // Calls the menu-opening handler directly with null arguments, so that handler must
            // not rely on them.
            ContextMenuOpening(null, null);
        }

        private void OnSaveClicked(object sender, EventArgs e)
        {
            try
            {
                // Opens the login page in the default browser; if the page cannot be started, a
                // connection error is shown.
                Process.Start("https://www.zalrato.com/account/login?source=pc");
            }
            catch
            {
                MessageBox.Show(this, "无法连接服务器，如果确定当前网络正常，请联系客服", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ApplyPlanToRows(object sender, EventArgs e)
        {
            // When the combo box is disabled, no plan state is chosen and the rows are left alone.
            if (!combobox_plan_struts.Enabled)
            {
                return;
            }
            foreach (DataGridViewRow row in grdCampaign.Rows)
            {
                // Each row gets bottomStage set to the selected index as text, so index 2 gives
                // "2" and no selection gives "-1".
                RefreshCampaignRowStatus(row, "bottomStage", combobox_plan_struts.SelectedIndex.ToString(), "0");
            }
            // Setting progress to 100 and restarting timer2 at SearchTimerInterval lets the timer
            // pick up the finished state.
            ProgressPercent = 100;
            timer2.Interval = SearchTimerInterval;
            timer2.Start();
        }

        /// <summary>
        /// 按名称选中计划节点
        /// </summary>
        private void SelectTreeNodeByName(string name)
        {
            try
            {
                int i;

                // Only the direct children of the first root node are searched, by their Tag text;
                // a null Tag throws, and the empty catch ends the search.
                for (i = 0; i < treeView1.Nodes[0].Nodes.Count; i++)
                {
                    if (treeView1.Nodes[0].Nodes[i].Tag.ToString() == name)
                    {
                        treeView1.Nodes[0].Nodes[i].Selected = true;
                        // Selecting a node from code does not run the click handler, so it is
                        // called directly here.
                        treeView1_CellClick(null, null);
                        return;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 导入计划方法
        /// </summary>
        private void UpdateCampaignsFromFiles(string dbPathList, string dbPath)
        {
            try
            {
                // 数据转换类
                string[] dbPathListArray = Directory.GetFiles(dbPathList);
                UpdateDB manualDataBaseProc = new UpdateDB();
                DataTable tb_plans = new DataTable();
                DataTable tb_settings = new DataTable();
                DataTable tb_keywords = new DataTable();
                DataTable tb_users = new DataTable();

                string dbName = string.Empty;
                int report = 0;
                int i = 0;

                for (i = 0; i < dbPathListArray.Length; i++)
                {
                    dbName = Path.GetFileName(dbPathListArray[i]);
                    // A file is imported only when it has the expected extension and a database of
                    // the same name already exists in dbPath.
                    if (Path.GetExtension(dbName).ToLower() == StringDecryptor.DecryptString2(30920) && File.Exists(dbPath + dbName))
                    {
                        try
                        {
                            // 升级数据库结构
                            manualDataBaseProc.UpdateSQLiteDB(dbPath + dbName);
                            tb_plans = manualDataBaseProc.GetCampaigns(dbPathList + dbName);
                            tb_settings = manualDataBaseProc.GetPlanSettings(dbPathList + dbName);
                            tb_keywords = manualDataBaseProc.GetKeywords(dbPathList + dbName);
                            tb_users = manualDataBaseProc.GetUsers(dbPathList + dbName);
                            manualDataBaseProc.ManualUpdateSQLiteDB(tb_keywords, tb_users, tb_plans, tb_settings, dbPath + dbName);
                            // The source file is deleted only after the merge succeeds, so a
                            // failed import keeps its file for a later try.
                            File.Delete(dbPathList + dbName);
                        }
                        catch (Exception ex)
                        {
                            Debug.WriteLine(ex);
                        }

                        // Progress is the number of files handled, not a percentage.
                        report++;
                        //主线程响应
                        LoadWorker.ReportProgress(report);
                    }
                }

                // Runs once after the loop, even when no file matched.
                manualDataBaseProc.UpdateDBVersion(StringDecryptor.DecryptString2(30924));
            }
            catch  //异常处理
            {
            }
        }

        //恢复关键词
        private void OnKeywordRestoreClicked(object sender, EventArgs e)
        {
            // Forwards to the restore button so both share one click handler.
            button_keyword_restore.PerformClick();
        }

        /// <summary>
        /// 按状态设置行字体
        /// </summary>
        private void FormatRowCells(DataGridViewRow row, int state)
        {
            try
            {
                Font rowFont;
                int i;

                // States 0 and 1 share normalFont, 2 uses highlightFont and -1 uses
                // DefaultCellFont; any other state returns without changing the row.
                switch (state)
                {
                    case 0:
                    case 1:
                        rowFont = normalFont;
                        break;
                    case 2:
                        rowFont = highlightFont;
                        break;
                    case -1:
                        rowFont = DefaultCellFont;
                        break;
                    default:
                        return;
                }

                row.DefaultCellStyle.Font = rowFont;
                // From index 3 on, cells that already have their own font get the row font too,
                // because a cell's own font overrides the row default; the first three cells keep
                // theirs.
                for (i = 3; i < row.Cells.Count; i++)
                {
                    if (row.Cells[i].Style.Font != null)
                    {
                        row.Cells[i].Style.Font = rowFont;
                    }
                }
            }
            catch
            {
            }
        }

        #endregion 函数
    }
}
