/*
 * Campaign-management handlers for the main form. Renaming a campaign first validates the new
 * name. It then writes the name to the grid row and the database, copies it into the tree and
 * starts timer2 with a progress code. On the next tick, ProgressPercent picks one deferred
 * follow-up, such as repainting tree fonts, copying or pasting keywords, pasting ad groups or
 * configuring a grid's clipboard; selections larger than MinSelectionCount go through StartExport
 * instead. Smaller helpers clear a node in the saved settings XML, map a state string to two
 * buttons' Enabled flags, size grid columns to the grid width, route the Delete key to the
 * ad-delete handler and save restored creatives.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;
using App.Security;
using Common;
using Common.Controls;

namespace TaoBaoPririvex
{
    public partial class MainForm : Form
    {
        #region Methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ProcessCampaignNameChange(object sender, EventArgs e)
        {
            // Assumes a campaign row is selected; with none, indexing SelectedRows throws and
            // nothing is saved.
            DataGridViewRow row = this.grdCampaign.SelectedRows[0];
            // IsExistName gets the trimmed new name plus a value from one of the row's cells; flag
            // is true only when it reports no existing match.
            bool flag = !new Campaigns().IsExistName(this.txt_plan.Text.Trim(), row.Cells[StringDecryptor.DecryptString2(36776)].Value);
            if (!flag)
            {
                // A clash shows a message and returns before anything is written.
                MessageBox.Show(StringDecryptor.DecryptString2(36780), StringDecryptor.DecryptString2(36784), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The grid row takes the trimmed name before any database statements run.
            this.RefreshCampaignRowStatus(row, StringDecryptor.DecryptString2(36788), this.txt_plan.Text.Trim(), StringDecryptor.DecryptString2(36792));
            // BuildMistakeSql fills the list by reference, so it must run before
            // DoTheSqlWithArrayList executes the collected statements.
            ArrayList mistakeList = new ArrayList();
            new Campaigns().BuildMistakeSql(ref mistakeList);
            new Keywords().DoTheSqlWithArrayList(mistakeList);
            if (this.treeView1.Nodes.Count > 0)
            {
                // Only the children of the first top-level tree node are searched. The first child
                // whose Tag text equals the row's key cell takes the row's name value, and the
                // loop stops there.
                for (int j = 0; j < this.treeView1.Nodes[0].Nodes.Count; j++)
                {
                    if (this.treeView1.Nodes[0].Nodes[j].Tag.ToString().Equals(row.Cells[StringDecryptor.DecryptString2(36796)].Value.ToString()))
                    {
                        this.treeView1.Nodes[0].Nodes[j].Cells[0].Value = row.Cells[StringDecryptor.DecryptString2(36800)].Value;
                        break;
                    }
                }
            }
            // Code 100 makes the next timer2 tick call SetTreeViewNodeFont once, because the tick
            // stops the timer before acting.
            this.ProgressPercent = 100;
            this.timer2.Interval = this.timerInterval;
            this.timer2.Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateXmlNodeValue(string nodeName)
        {
            try
            {
                // Any failure here or below is swallowed and leaves the saved file unchanged. This
                // includes a missing file, or a node that SelectSingleNode does not find, which
                // makes the next line throw.
                new AchieveXml().CheckXmlState();
                XmlDocument document = new XmlDocument();
                document.Load(Application.StartupPath + StringDecryptor.DecryptString2(36804));
                XmlNode root = document.DocumentElement;
                XmlNode node = document.SelectSingleNode(StringDecryptor.DecryptString2(36808) + nodeName);
                // Only the text of the first matching node is cleared; the element itself is kept.
                node.InnerText = "";
                // AppendChild on a node already in the document detaches it from its current
                // parent and adds it as the last child of the root element.
                root.AppendChild(node);
                document.AppendChild(root);
                document.Save(Application.StartupPath + StringDecryptor.DecryptString2(36812));
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            // Only a plain Delete press acts, with neither Ctrl nor Shift held, and only while the
            // delete button is enabled, so the key follows the same gate as the button.
            if (e.KeyValue != (int)Keys.Delete || e.Control || e.Shift || !this.button_ad_del.Enabled)
            {
                return;
            }
            // Reuses the button's click handler, passing null for both sender and event args.
            this.ButtonAdDelete_Click(null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnRefreshTimerTick2(object sender, EventArgs e)
        {
            try
            {
                // Stopping first makes each Start a one-shot, so the chosen follow-up runs once
                // and cannot repeat on later ticks, even when it throws.
                this.timer2.Stop();
                this.UseWaitCursor = false;
                int percent = this.ProgressPercent;
                // A code not listed below does nothing except reset the cursor. A cut (104, 109,
                // 114, 119) copies as the grid's copy does.
                switch (percent)
                {
                    case 100:
                        this.SetTreeViewNodeFont();
                        break;

                    case 103:
                    case 104:
                        // Up to MinSelectionCount selected keyword rows are copied directly and
                        // the keyword grid's clipboard is set up; more rows go through
                        // StartExport.
                        if (this.grdKeyword.Rows.GetRowCount(DataGridViewElementStates.Selected) <= this.MinSelectionCount)
                        {
                            this.CopySelectedKeywords();
                            this.ConfigureGridClipboard(this.grdKeyword);
                        }
                        else
                        {
                            this.StartExport();
                        }
                        break;

                    case 105:
                        this.UpdateKeywordTabState();
                        break;

                    case 108:
                    case 109:
                        this.ConfigureGridClipboard(this.grdCreative);
                        break;

                    case 113:
                    case 114:
                        // The goods copied are marked: the paste takes the marked goods.
                        ArrayList copiedGoods = new ArrayList();
                        foreach (DataGridViewRow row in this.grdMyGoods.SelectedRows)
                        {
                            copiedGoods.Add(row.Cells["A_LocalId"].Value);
                        }
                        new AdGroups().MarkAdGroups(copiedGoods);
                        this.RefreshGoodsList();
                        this.ConfigureGridClipboard(this.grdMyGoods);
                        break;

                    case 115:
                        this.PasteAdGroupsFromClipboard();
                        break;

                    case 118:
                    case 119:
                        this.ConfigureGridClipboard(this.grdCampaign);
                        break;
                }
                this.UseWaitCursor = false;
            }
            catch
            {
                this.UseWaitCursor = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateKeywordTabState()
        {
            try
            {
                bool canPaste = false;
                // The branch depends on the selected node's ancestors: a parent with a null first
                // cell, a grandparent with a value, or neither. With no selected row the exception
                // is caught and nothing is pasted.
                TreeGridNode selectedNode = (TreeGridNode) this.treeView1.SelectedRows[0];
                if (selectedNode.Parent.Cells[0].Value == null)
                {
                    this.LocateNodeAndShowTab(StringDecryptor.DecryptString2(36828), this.tabPageKeyword);
                    // Paste is allowed here only when the text after the last separator in
                    // CurrentPath equals the expected segment.
                    if (this.CurrentPath.Substring(this.CurrentPath.LastIndexOf(StringDecryptor.DecryptString2(36832)) + 1).Equals(StringDecryptor.DecryptString2(36836)))
                    {
                        canPaste = true;
                    }
                }
                else if (selectedNode.Parent.Parent.Cells[0].Value != null)
                {
                    // A node whose grandparent has a value may paste without a tab or path check.
                    canPaste = true;
                }
                else
                {
                    this.LocateNodeAndShowTab(StringDecryptor.DecryptString2(36816), this.tabPageKeyword);
                    if (this.CurrentPath.Substring(this.CurrentPath.LastIndexOf(StringDecryptor.DecryptString2(36820)) + 1).Equals(StringDecryptor.DecryptString2(36824)))
                    {
                        canPaste = true;
                    }
                }
                if (!canPaste)
                {
                    return;
                }
                // Stored rows are pasted directly when dtForCopyAndCut holds at most
                // MinSelectionCount rows; otherwise they go through StartExport.
                if (this.dtForCopyAndCut.Rows.Count <= this.MinSelectionCount)
                {
                    this.ProcessPasteKeywords();
                }
                else
                {
                    this.StartExport();
                }
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetButtonsEnabledForState(string state, Button firstButton, Button secondButton)
        {
            try
            {
                // A null state, or one that matches none of the branches, leaves both buttons as
                // they were.
                if (state == null)
                {
                    return;
                }
                if (state.Equals(StringDecryptor.DecryptString2(36840)))
                {
                    firstButton.Enabled = false;
                    secondButton.Enabled = true;
                }
                else if (state.Equals(StringDecryptor.DecryptString2(36844)) || state.Equals(StringDecryptor.DecryptString2(36848)))
                {
                    firstButton.Enabled = true;
                    secondButton.Enabled = true;
                }
                else if (state.Equals(StringDecryptor.DecryptString2(36852)))
                {
                    firstButton.Enabled = true;
                    secondButton.Enabled = false;
                }
                else if (state == StringDecryptor.DecryptString2(36856))
                {
                    firstButton.Enabled = false;
                    secondButton.Enabled = false;
                }
                else if (state.Equals(StringDecryptor.DecryptString2(36860)))
                {
                    firstButton.Enabled = true;
                    secondButton.Enabled = true;
                }
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AutoSizeGridColumns(DataGridView grid)
        {
            try
            {
                if (grid.DataSource == null)
                {
                    return;
                }
                int totalWidth = 0;
                int lastVisibleIndex = 0;
                // Visible column widths are summed and each column's AutoSizeMode is reset to
                // NotSet, clearing any earlier Fill before one column is chosen again.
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
                // Example: visible columns of 100 and 150 in a 400-wide grid sum to 250, so the
                // last visible column fills the remaining space, never narrower than 80. The two
                // named grids always get this fill. With no visible columns, index 0 is used.
                if (totalWidth < grid.Width || grid.Name.Equals(StringDecryptor.DecryptString2(36864)) || grid.Name == StringDecryptor.DecryptString2(36868))
                {
                    grid.Columns[lastVisibleIndex].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    grid.Columns[lastVisibleIndex].MinimumWidth = 80;
                }
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ButtonAdRestore_Click(object sender, EventArgs e)
        {
            // Acts only while the restore button is both visible and enabled.
            if (!this.button_ad_restore.Visible || !this.button_ad_restore.Enabled)
            {
                return;
            }
            // Focus moves to the creative grid before restoring, and UpdateButtonStates then
            // refreshes the buttons after the restore.
            this.grdCreative.Focus();
            this.RestoreSelectedCreatives();
            this.UpdateButtonStates();
        }
        #endregion

    }
}
