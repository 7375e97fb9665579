/*
 * Restores the selected creative rows in grdCreative from local data read through Creatives
 * queries that take SQLite parameters, gathers the titles that fail the restore rule for their
 * parent into one warning, then sets ProgressPercent to 100 and starts timer2. The other handlers
 * work through the same shared form state. When a background job ends with ProgressPercent at 999,
 * the user database is reloaded and timer4 is started with SearchState 0. The add-keyword dialog
 * passes its outcome back through CurrentKeyword, and a match starts timer4 with SearchState 2.
 * dataType keeps the keyword and item filter combos on the same index as combobox_ad.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Taskbar;

using Common;
using NetServ.Net.Json;
using System.Data.SQLite;
using App.Security;

namespace TaoBaoPririvex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 恢复选中的创意
        /// </summary>
        private void RestoreSelectedCreatives()
        {
            try
            {
                int count_selected = 0;
                int selected = grdCreative.Rows.GetRowCount(DataGridViewElementStates.Selected);
                string skipState1 = StringDecryptor.DecryptString2(33428);
                string skipState2 = StringDecryptor.DecryptString2(33432);
                ArrayList arrCreative = new ArrayList();
                // Sized to every selected row, but only the first count slots are filled, so the
                // slots for rows that do not match stay null.
                System.Data.SQLite.SQLiteParameter[] parameters = new System.Data.SQLite.SQLiteParameter[selected];
                int count = 0;
                int pendingCount = 0;
                foreach (DataGridViewRow row1 in this.grdCreative.SelectedRows)
                {
                    if (row1.Cells[StringDecryptor.DecryptString2(33436)].Value.Equals(StringDecryptor.DecryptString2(33440))
                        || row1.Cells[StringDecryptor.DecryptString2(33444)].Value.Equals(StringDecryptor.DecryptString2(33448)))
                    {
                        parameters[count] = new System.Data.SQLite.SQLiteParameter("Id", row1.Cells["ReOrder"].Value);
                        count = count + 1;
                    }
                    if (row1.Cells[StringDecryptor.DecryptString2(33460)].Value.Equals(StringDecryptor.DecryptString2(33464)))
                    {
                        pendingCount++;
                    }
                    // Once any row has matched, pendingRows is cleared again on every later
                    // iteration.
                    if (pendingCount > 0)
                    {
                        pendingRows.Clear();
                    }
                }
                // ht_title maps creative ID to keyword_id; Add throws on a duplicate ID, which
                // ends the method in the catch. ht_ad_id maps parent_id to auction_id, and the
                // last row wins.
                Hashtable ht_title = new Hashtable();
                Hashtable ht_ad_id = new Hashtable();
                // When no selected row matched, nothing is restored and timer2 is not started.
                if (count > 0)
                {
                    foreach (DataRow dr1 in new Creatives().GetCreativeInfoFrombl(parameters).Rows)
                    {
                        ht_title.Add(dr1["ID"], dr1["keyword_id"]);
                        ht_ad_id[dr1["parent_id"]] = dr1["auction_id"];
                    }
                    parameters = null;
                    StringBuilder sb = new StringBuilder();

                    // A parent id missing from ht is restored at once; a present one goes through
                    // the family rule below.
                    Hashtable ht = new Creatives().GetAllErrorParentId();
                    bool b = grdCreative.Rows.GetRowCount(DataGridViewElementStates.Selected) == 1;
                    foreach (DataGridViewRow firstdr in this.grdCreative.SelectedRows)
                    {
                        string state = firstdr.Cells[StringDecryptor.DecryptString2(33492)].Value.ToString();
                        if (skipState1.Equals(state) || skipState2.Equals(state))
                        {
                            continue;
                        }
                        string parentid = firstdr.Cells["ParentId"].Value.ToString();
                        bool canCreate = false;
                        if (!ht.ContainsKey(parentid))
                        {
                            canCreate = true;
                        }
                        else
                        {
                            string title = firstdr.Cells[StringDecryptor.DecryptString2(33500)].Value.ToString();
                            if (ht[parentid].ToString() == "")
                            {
                                //创意家庭 恢复规则校验
                                if (new Creatives().GetNomalCountByParentId(parentid) >= 2)
                                {
                                    // The Contains check keeps each title once in the warning;
                                    // being a substring test, it also skips a title already
                                    // contained in an earlier one.
                                    if (!sb.ToString().Contains(title))
                                    {
                                        sb.Append(title + StringDecryptor.DecryptString2(33508));
                                    }
                                }
                                else
                                {
                                    ht[parentid] = StringDecryptor.DecryptString2(33504);
                                    canCreate = true;
                                }
                            }
                            else if (!sb.ToString().Contains(title))
                            {
                                sb.Append(title + StringDecryptor.DecryptString2(33512));
                            }
                        }
                        if (!canCreate)
                        {
                            continue;
                        }

                        object keyword = ht_title[firstdr.Cells["ReOrder"].Value];
                        object adId = ht_ad_id[firstdr.Cells["ParentId"].Value];
                        firstdr.Cells[StringDecryptor.DecryptString2(33524)].Value = keyword;
                        firstdr.Cells["IsRun"].Value = "创建完成";
                        firstdr.Cells["ParentId"].Value = "NAN";
                        if (b)
                        {
                            txtTitle.Text = keyword.ToString();
                        }
                        arrCreative.Add(string.Format(StringDecryptor.DecryptString2(33544), keyword.ToString().Trim(), adId, firstdr.Cells["ReOrder"].Value));
                        // Reloads the image path from the stored image data for this ad id and
                        // ReOrder.
                        firstdr.Cells["ImageFilePath"].Value = new Creatives().GetOldImageDataByid(adId.ToString(), firstdr.Cells["ReOrder"].Value.ToString());
                        //生成计划后临时存储形式置空
                        firstdr.Cells[0].Value = null;
                        firstdr.Cells[1].Value = null;
                        count_selected++;
                        FormatRowCells(firstdr, 2);
                    }
                    new Creatives().ResCreative(arrCreative);

                    string newword;
                    // For a single selection, the label passed to SetButtonsEnabledForState comes
                    // from that row's cell. For a multi-selection it depends on whether any row
                    // was restored.
                    if (grdCreative.Rows.GetRowCount(DataGridViewElementStates.Selected) == 1)
                    {
                        newword = grdCreative.SelectedRows[0].Cells[StringDecryptor.DecryptString2(33564)].Value.ToString();
                    }
                    else
                    {
                        newword = count_selected > 0 ? "批量恢复" : "多选无用";
                    }

                    SetButtonsEnabledForState(newword, button_ad_restore, button_ad_del);

                    if (sb.ToString() != "")
                    {
                        string mm = "提示：" + sb.ToString();
                        MessageBox.Show(this, mm, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // ProgressPercent is set before timer2 starts, so the timer sees the finished
                    // state.
                    ProgressPercent = 100;

                    timer2.Interval = timerInterval;
                    timer2.Start();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The form is always re-enabled. The reload below runs only when the job left
            // ProgressPercent at 999.
            this.Enabled = true;
            if (ProgressPercent != 999)
            {
                return;
            }
            // The database is reinitialised before SetEnableFalse and before timer4 is started
            // with SearchState 0.
            InitializeUserDatabase();
            SetEnableFalse();
            SearchState = 0;
            timer4.Interval = timerInterval;
            timer4.Start();
        }

        /// <summary>
        /// 添加关键字时打开添加窗口
        /// </summary>
        /// <param name="keyword"></param>
        private void ShowAddKeywordDialog(string keyword)
        {
            // A keyword rejected by CanBeCreate gets a message, and the dialog never opens.
            if (!new Keywords().CanBeCreate(keyword))
            {
                MessageBox.Show(this, StringDecryptor.DecryptString2(33592), StringDecryptor.DecryptString2(33596), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                CurrentPath = keyword;
                CurrentKeyword = StringDecryptor.DecryptString2(33584);
                AddKeyword ConfigForm = new AddKeyword();
                ConfigForm.ShowDialog(this);
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                ConfigForm.Dispose();
                if (CurrentKeyword == StringDecryptor.DecryptString2(33588))
                {
                    SearchState = 2;
                    timer4.Interval = timerInterval;
                    timer4.Start();
                }
            }
            catch
            {
            }
        }

        private void InitFilterCombos(object sender, EventArgs e)
        {
            // Only an enabled combobox_ad updates dataType and reloads the list; otherwise the
            // stored dataType is copied. Either way, the index must exist in both filter combos,
            // or setting SelectedIndex throws.
            if (combobox_ad.Enabled)
            {
                dataType = this.combobox_ad.SelectedIndex;

                InitListData(null);
            }
            combo_关键词_筛选.SelectedIndex = dataType;
            combo_推广宝贝_筛选.SelectedIndex = dataType;
        }

        private void HideContextMenu(object sender, EventArgs e)
        {
            // Turns off contextmenustrip2; nothing in these files turns it back on.
            contextmenustrip2.Enabled = false;
        }
    }
}
