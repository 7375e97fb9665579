/*
 * Handles user events for the campaign tree, the keyword, creative and campaign grids, and runs a
 * startup check of the database version. Clicking a keyword row selects matching tree nodes, and
 * the column it reads depends on how deep the selected tree node sits. Applying a title goes
 * through the selected creative rows and updates their cells and status. It collects one change
 * string per row, sends the batch to ProcessChanges and then restarts timer2. The version check
 * deletes a leftover file, starts an export, or upgrades the database, then starts timer4 unless
 * an export began.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using App.Security;
using Common.Controls;

namespace TaoBaoPririvex
{
    /// <summary>
    /// 界面类；绑定表格数据；绑定表格的事件；绑定按钮的事件
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Passes null for both arguments, so the opening handler runs without a real sender or
        /// event data.
        /// </summary>
        private void OnRefreshClick(object sender, EventArgs e)
        {
            ContextMenuStripOpening(null, null);
        }

        private void OnPicLabelDownClicked(object sender, EventArgs e)
        {
            piclabel_down_PicClik(null, null);
        }

        private void OnStatusLabelMouseDown(object sender, MouseEventArgs e)
        {
            HandleStatusLabel(statusLabel);
        }

        private void OnKeywordCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report row index -1 and have no data cells to read.
            if (e.RowIndex == -1)
            {
                return;
            }
            // Assumes at least one tree row is selected, and uses only the first one.
            TreeGridNode node = (TreeGridNode)treeView1.SelectedRows[0];
            // If both the parent's and the grandparent's first cells hold values, the click is
            // ignored. If only the parent's does, one key column is read, and otherwise another.
            // Both branches pass 2 to SelectTreeNodes.
            if (node.Parent.Cells[0].Value != null)
            {
                if (node.Parent.Parent.Cells[0].Value != null)
                {
                    return;
                }
                SelectTreeNodes(grdKeyword.Rows[e.RowIndex].Cells[StringDecryptor.DecryptString2(36488)].Value.ToString(), 2);
            }
            else
            {
                SelectTreeNodes(grdKeyword.Rows[e.RowIndex].Cells[StringDecryptor.DecryptString2(36484)].Value.ToString(), 2);
            }
        }

        private void OnUpdateWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            检查更新.Enabled = true;
            // Any exception is swallowed, so a failure leaves only the update control re-enabled.
            try
            {
                if (treeView1.Nodes.Count <= 0)
                {
                    return;
                }
                string userName = Config.UName;
                if (userName != "" || userName != StringDecryptor.DecryptString2(36492))
                {
                    InitializeWorker();
                }
            }
            catch
            {
            }
        }

        private void OnAdListRefresh(object sender, EventArgs e)
        {
            string title = txtTitle.Text.Trim();
            // Runs only when the trimmed title is not empty, SelectedPlan is set, and the two
            // differ. Otherwise only the timer and button reset at the end happens.
            if (title != SelectedPlan && title != "" && SelectedPlan != null)
            {
                // Both buttons start disabled and are turned back on if any selected row's final
                // status qualifies.
                button_ad_del.Enabled = false;
                button_ad_restore.Enabled = false;
                ArrayList changes = new ArrayList();
                foreach (DataGridViewRow row in grdCreative.SelectedRows)
                {
                    // This local status can be rewritten below, and its final value drives the
                    // change string, the button states and the row icon.
                    string status = row.Cells[StringDecryptor.DecryptString2(36496)].Value.ToString();
                    string creativeId = row.Cells[StringDecryptor.DecryptString2(36500)].Value.ToString();
                    if (status != StringDecryptor.DecryptString2(36504))
                    {
                        if (status == StringDecryptor.DecryptString2(36508) || status == StringDecryptor.DecryptString2(36512))
                        {
                            // For two of the statuses, the stored title is compared with the new
                            // one. A match sets the highlight font and one status, while a
                            // mismatch sets the normal font and another. The first row of the
                            // result is read, so at least one row is assumed.
                            DataTable info = new Creatives().GetCreativeInfoFrombl(creativeId, StringDecryptor.DecryptString2(36516));
                            if (title == info.Rows[0][0].ToString())
                            {
                                row.Cells[StringDecryptor.DecryptString2(36536)].Style.Font = highlightFont;
                                row.Cells[StringDecryptor.DecryptString2(36540)].Value = StringDecryptor.DecryptString2(36544);
                                status = StringDecryptor.DecryptString2(36548);
                            }
                            else
                            {
                                row.Cells[StringDecryptor.DecryptString2(36520)].Style.Font = normalFont;
                                row.Cells[StringDecryptor.DecryptString2(36524)].Value = StringDecryptor.DecryptString2(36528);
                                status = StringDecryptor.DecryptString2(36532);
                            }
                        }
                        row.Cells[StringDecryptor.DecryptString2(36552)].Value = title;
                        // Each entry combines the status, the ConvertText form of the title and
                        // the creative id. Rows with the excluded status add no entry but still
                        // update the buttons and icon.
                        changes.Add(string.Format(StringDecryptor.DecryptString2(36556), status, ConvertText(title), creativeId));
                    }
                    if (status != StringDecryptor.DecryptString2(36560) && !button_ad_del.Enabled)
                    {
                        button_ad_del.Enabled = true;
                    }
                    if ((status == StringDecryptor.DecryptString2(36564) || status == StringDecryptor.DecryptString2(36568)) && !button_ad_restore.Enabled)
                    {
                        button_ad_restore.Enabled = true;
                    }
                    SetNewEditAndDeleteIcon(row, status);
                }
                // All collected changes are sent together in a single call after the loop.
                ProcessChanges(changes, StringDecryptor.DecryptString2(36572));
                // With SelectedPlan cleared, a second call does nothing until SelectedPlan is set
                // again, even if the title is the same.
                SelectedPlan = null;
            }
            // This runs whether or not any rows changed: progress is set to 100, timer2 restarts
            // with timerInterval, and both enter buttons are disabled.
            ProgressPercent = 100;
            timer2.Interval = timerInterval;
            timer2.Start();
            button_keyword_enter.Enabled = false;
            button_ad_enter.Enabled = false;
        }

        private void UpdatePlanAddButton(object sender, EventArgs e)
        {
        }

        private void CheckDatabaseVersion()
        {
            bool exporting = false;
            try
            {
                // Compares the version from DataBaseAndTable with the one Accounts reports as
                // current.
                string version = new DataBaseAndTable().DBVersion;
                string currentVersion = new Accounts().GetCurrentDBVersion();
                if (version == currentVersion)
                {
                    // When they match, a file under the startup folder whose name is built from
                    // the lowercased ResolvePathPart value is deleted if it exists.
                    string path = string.Concat(Application.StartupPath, StringDecryptor.DecryptString2(36604), ResolvePathPart(StringDecryptor.DecryptString2(36608)).ToLower(), StringDecryptor.DecryptString2(36612));
                    if (File.Exists(path))
                    {
                        File.Delete(path);
                    }
                }
                else if (MessageBox.Show(StringDecryptor.DecryptString2(36576), StringDecryptor.DecryptString2(36580), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes
                    || MessageBox.Show(StringDecryptor.DecryptString2(36584), StringDecryptor.DecryptString2(36588), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
                {
                    // Export is chosen by Yes on the first prompt or any answer but Yes on the
                    // second. Progress is set to 999 and the method returns below without
                    // initializing.
                    exporting = true;
                    ProgressPercent = 999;
                    StartExport();
                }
                else
                {
                    // Before the upgrade, files in a startup subfolder are deleted when their path
                    // contains a marker and their extension matches.
                    string[] files = Directory.GetFiles(Application.StartupPath + StringDecryptor.DecryptString2(36592));
                    for (int i = 0; i < files.Length; i++)
                    {
                        if (files[i].Length >= 4
                            && files[i].Contains(StringDecryptor.DecryptString2(36596))
                            && files[i].Substring(files[i].LastIndexOf('.')).ToLower() == StringDecryptor.DecryptString2(36600))
                        {
                            File.Delete(files[i]);
                        }
                    }
                    new UpdateDB().UpdateDBVersion(version);
                    InitializeUserDatabase();
                    SetEnableFalse();
                }
            }
            catch
            {
            }
            // Exceptions above are swallowed, so initialization, resetting SearchState to 0 and
            // starting timer4 still happen unless an export began.
            if (exporting)
            {
                return;
            }
            InitializeUserDatabase();
            SetEnableFalse();
            SearchState = 0;
            timer4.Interval = timerInterval;
            timer4.Start();
        }

        private void SearchAds()
        {
            try
            {
                TreeGridNode node = (TreeGridNode)treeView1.SelectedRows[0];
                // The group id is the selected row's Tag. The campaign id is a fixed value for one
                // special tag, and otherwise it comes from the parent node's Tag.
                string groupId = treeView1.SelectedRows[0].Tag.ToString();
                string campaignId;
                if (treeView1.SelectedRows[0].Tag.ToString() == StringDecryptor.DecryptString2(36616))
                {
                    campaignId = StringDecryptor.DecryptString2(36620);
                }
                else
                {
                    campaignId = node.Parent.Tag.ToString();
                }
                // The lookup type is the selected index as text, which is -1 when nothing is
                // chosen. The text is read before the box is reset.
                int lookupIndex = drpLookUp.SelectedIndex;
                string lookupType = lookupIndex.ToString().Trim();
                string lookupText = drpLookUp.Text.ToString().Trim();
                drpLookUp.Text = StringDecryptor.DecryptString2(36624);
                AdSearch search = new AdSearch(campaignId, groupId, lookupType, lookupText);
                // ShowDialog blocks until the dialog closes, then the dialog is disposed.
                // Exceptions, including those from having no selected row, are swallowed.
                search.ShowDialog(this);
                search.Dispose();
                this.UseWaitCursor = false;
            }
            catch
            {
            }
        }

        private void OnCampaignCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Freezing column 2 also freezes the columns to its left. Reordering is allowed only
            // when the mouse goes down in column 3 or later.
            grdCampaign.Columns[2].Frozen = true;
            if (e.ColumnIndex >= 3)
            {
                grdCampaign.AllowUserToOrderColumns = true;
            }
            else
            {
                grdCampaign.AllowUserToOrderColumns = false;
            }
        }
    }
}
