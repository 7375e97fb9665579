/*
 * Drives part of the main form's interaction with the navigation tree and the keyword, creative,
 * product and campaign grids. Tree navigation and row jumping open a modal dialog owned by the
 * form. That dialog leaves its answer in the shared CurrentPath field, which the form then reads
 * to select a tree node or a grid row. Keyboard shortcuts either act at once or set
 * ProgressPercent and start timer2. The product filter's choice is copied through dataType into
 * the keyword and ad filters. Several methods run only on a given result of
 * StringDecryptor.TryDecryptResource, and most swallow every exception in an empty catch.
 */
namespace TaoBaoPririvex {
    using App.Security;
    using Common;
    using Common.Controls;
    using System;
    using System.ComponentModel;
    using System.Data.SQLite;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Windows.Forms;

    public partial class MainForm : Form {

        /// <summary>
        /// Seeds CurrentPath from the root row's Tag, with one decrypted token replaced by keyId,
        /// and shows AddKeywordAndCreative modally so that it can rewrite CurrentPath. The method
        /// then searches the root's grandchildren for the node whose Tag equals the part of
        /// CurrentPath before a decrypted marker, and reveals that node on the given tab.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LocateNodeAndShowTab(string keyId, TabPage tabPage) {
            int a, b;
            AddKeywordAndCreative c;
            if (StringDecryptor.TryDecryptResource(1804)) {
                try {
                    this.CurrentPath = this.treeView1.Rows[0].Tag.ToString().Replace(StringDecryptor.DecryptString2(33152), keyId);
                    c = new AddKeywordAndCreative();
                    c.Owner = this;
                    c.ShowDialog();
                    // Continues only when the text after the first occurrence of the marker equals
                    // a fixed decrypted value. If the marker is absent, IndexOf gives -1 and the
                    // whole path is compared.
                    if (this.CurrentPath.Substring(this.CurrentPath.IndexOf(StringDecryptor.DecryptString2(33156)) + 1) != StringDecryptor.DecryptString2(33160)) {
                        return;
                    }
                    // If the dialog left CurrentPath exactly as the root Tag, there is nothing to
                    // locate.
                    if (this.CurrentPath == this.treeView1.Rows[0].Tag.ToString()) {
                        return;
                    }
                    for (a = 0; a < this.treeView1.Nodes[0].Nodes.Count; a++) {
                        for (b = 0; b < this.treeView1.Nodes[0].Nodes[a].Nodes.Count; b++) {
                            TreeGridNode treeGridNode = this.treeView1.Nodes[0].Nodes[a].Nodes[b];
                            // A path without the marker makes IndexOf return -1, and Substring(0,
                            // -1) throws; the empty catch then ends the search.
                            if (treeGridNode.Tag.ToString() != this.CurrentPath.Substring(0, this.CurrentPath.IndexOf(StringDecryptor.DecryptString2(33164)))) {
                                continue;
                            }
                            this.treeView1.Nodes[0].Expand();
                            this.treeView1.Nodes[0].Nodes[a].Expand();
                            treeGridNode.Selected = true;
                            // isRefreshing is cleared before the tree's click handler is called
                            // directly with null arguments, so that handler runs for the newly
                            // selected node.
                            this.isRefreshing = false;
                            this.treeView1_CellClick(null, null);
                            this.tabControlMain.SelectedTab = tabPage;
                            this.ApplyNodeStyle(treeGridNode);
                            // break leaves only the inner loop, so the remaining child nodes of
                            // the root are still scanned.
                            break;
                        }
                    }
                } catch {
                }
            }
        }

        /// <summary>
        /// Column 2 is made read-only on every mouse event. Columns 3 and beyond lock the whole
        /// grid, while columns 0–2 make it editable again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMyGoodsCellMouse(object sender, DataGridViewCellMouseEventArgs e) {
            this.grdMyGoods.Columns[2].ReadOnly = true;
            if (e.ColumnIndex >= 3)
                this.grdMyGoods.ReadOnly = true;
            else
                this.grdMyGoods.ReadOnly = false;
        }

        /// <summary>
        /// Applies the same rule as the product grid: column 2 is always read-only, and the grid is
        /// editable only when the mouse is on columns 0–2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCreativeCellMouse(object sender, DataGridViewCellMouseEventArgs e) {
            this.grdCreative.Columns[2].ReadOnly = true;
            if (e.ColumnIndex >= 3)
                this.grdCreative.ReadOnly = true;
            else
                this.grdCreative.ReadOnly = false;
        }

        /// <summary>
        /// Only a change the user makes in the focused product filter updates dataType and reloads
        /// the list. Changes set by code leave dataType alone. The keyword and ad filters are then
        /// always set to dataType, so all three filters show the same choice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnComboLoad(object sender, EventArgs e) {
            if (this.combo_推广宝贝_筛选.Focused) {
                this.dataType = this.combo_推广宝贝_筛选.SelectedIndex;
                this.InitListData(null);
            }
            this.combo_关键词_筛选.SelectedIndex = this.dataType;
            this.combobox_ad.SelectedIndex = this.dataType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPriceLabelClick(object sender, EventArgs e) {
            this.piclabel_price_PicClik(null, null);
        }

        /// <summary>
        /// Interprets control characters from Ctrl shortcuts. Ctrl+Z restores keywords, but only
        /// while the restore button is enabled. Ctrl+X, Ctrl+C and Ctrl+V are not carried out here:
        /// each shows the wait cursor, stores its own ProgressPercent value (104, 103, 105) and
        /// starts timer2 at timerInterval. Ctrl+A goes to the keyword grid's cell-click handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnClipboardKeyPress(object sender, KeyPressEventArgs e) {
            if (StringDecryptor.TryDecryptResource(1808))
                return;
            try {
                if (e.KeyChar == '\u001a' && this.button_keyword_restore.Enabled) {
                    this.RefreshKeywordGrid2(null, null);
                }
                if (e.KeyChar == '\u0018') {
                    this.UseWaitCursor = true;
                    this.ProgressPercent = 104;
                    this.timer2.Interval = this.timerInterval;
                    this.timer2.Start();
                }
                if (e.KeyChar == '\u0003') {
                    this.UseWaitCursor = true;
                    this.ProgressPercent = 103;
                    this.timer2.Interval = this.timerInterval;
                    this.timer2.Start();
                }
                // Paste starts only when the first character of myClipboard matches a decrypted
                // value. An empty or null myClipboard throws, and the empty catch ignores the key.
                if (e.KeyChar == '\u0016' && this.myClipboard.Substring(0, 1) == StringDecryptor.DecryptString2(33168)) {
                    this.UseWaitCursor = true;
                    this.ProgressPercent = 105;
                    this.timer2.Interval = this.timerInterval;
                    this.timer2.Start();
                }
                if (e.KeyChar == '\u0001') {
                    this.KeywordGridCellClick(null, null);
                }
            } catch {
            }
        }

        /// <summary>
        /// Writes "prefix, selected row count, separator, total row count" into the status bar, but
        /// only when the grid sits on the tab that is currently selected. For example, with 3 of 20
        /// rows selected the text is the grid's prefix, then 3, the separator, then 20.
        /// UpdateButtonStates runs even when the grid's tab is not showing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateStatusText(DataGridView grid) {
            string a;
            string b;
            if (!StringDecryptor.TryDecryptResource(1812))
                return;
            if (this.tabControlMain.SelectedTab.Name == grid.Parent.Name) {
                // The prefix stays empty for a grid whose name matches none of the four decrypted
                // names.
                a = string.Empty;
                b = grid.Name;
                if (b != null) {
                    if (b == StringDecryptor.DecryptString2(33172))
                        a = StringDecryptor.DecryptString2(33200);
                    else if (b == StringDecryptor.DecryptString2(33176))
                        a = StringDecryptor.DecryptString2(33180);
                    else if (b == StringDecryptor.DecryptString2(33184))
                        a = StringDecryptor.DecryptString2(33188);
                    else if (b == StringDecryptor.DecryptString2(33192))
                        a = StringDecryptor.DecryptString2(33196);
                }
                object[] objArray1 =
                {
                    a, grid.Rows.GetRowCount(DataGridViewElementStates.Selected), StringDecryptor.DecryptString2(33204), grid.Rows.Count
                };
                this.statusLabel.Text = string.Concat(objArray1);
            }
            this.UpdateButtonStates();
        }

        /// <summary>
        /// Goes through the restore button's own click handling instead of calling its handler
        /// directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnAdRestoreClick(object sender, EventArgs e) {
            this.button_ad_restore.PerformClick();
        }

        /// <summary>
        /// Each double click on a tree row toggles it between expanded and collapsed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTreeCellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0)
                return;
            TreeGridNode treeGridNode = (TreeGridNode)this.treeView1.Rows[e.RowIndex];
            if (!treeGridNode.IsExpanded)
                treeGridNode.Expand();
            else
                treeGridNode.Collapse();
        }

        /// <summary>
        /// Checks the Tag of the row holding the first selected keyword cell against a fixed node
        /// in AchieveXml. On failure it shows an information message and stays on the current tab;
        /// otherwise it switches to the creatives tab and reads the first creative row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCheckAchieveNode(object sender, EventArgs e) {
            string a = (string)this.grdKeyword.Rows[this.grdKeyword.SelectedCells[0].RowIndex].Tag;
            if (!new AchieveXml().CheckNode(StringDecryptor.DecryptString2(33208), a)) {
                MessageBox.Show(this, StringDecryptor.DecryptString2(33212), StringDecryptor.DecryptString2(33216), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            this.tabControlMain.SelectedTab = this.tabPageCreative;
            this.ReadFirstCreativeRow(null, null);
        }

        /// <summary>
        /// Shows CatchTheRow, which is expected to set CurrentPath, and uses the path's length as a
        /// 1-based row number in the grid on the current tab. A length of 3 clears all selections
        /// and then selects the third row, with its column 1 cell made current. The row is changed
        /// only if the grid has at least that many rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RemoveLastRowFromActiveGrid(object sender, EventArgs e) {
            if (StringDecryptor.TryDecryptResource(1816)) {
                try {
                    // CurrentPath is reset so that a value left over from the tree search cannot
                    // choose a row.
                    this.CurrentPath = "";
                    int a;
                    CatchTheRow catchTheRow = new CatchTheRow();
                    catchTheRow.Owner = this;
                    catchTheRow.ShowDialog();
                    a = this.CurrentPath.Length;
                    if (this.tabControlMain.SelectedTab == this.tabPageKeyword) {
                        if (this.grdKeyword.Rows.Count >= a) {
                            foreach (DataGridViewRow dataGridViewRow in this.grdKeyword.Rows) {
                                dataGridViewRow.Selected = false;
                            }
                            this.grdKeyword.CurrentCell = this.grdKeyword[1, a - 1];
                            this.grdKeyword.Rows[a - 1].Selected = true;
                            this.grdKeyword.Refresh();
                        }
                    } else if (this.tabControlMain.SelectedTab == this.tabPageCreative) {
                        if (this.grdCreative.Rows.Count >= a) {
                            foreach (DataGridViewRow dataGridViewRow2 in this.grdCreative.Rows) {
                                dataGridViewRow2.Selected = false;
                            }
                            this.grdCreative.CurrentCell = this.grdCreative[1, a - 1];
                            this.grdCreative.Rows[a - 1].Selected = true;
                            this.grdCreative.Refresh();
                        }
                    } else if (this.tabControlMain.SelectedTab == this.tabPageMyGoods) {
                        if (this.grdMyGoods.Rows.Count >= a) {
                            foreach (DataGridViewRow dataGridViewRow3 in this.grdMyGoods.Rows) {
                                dataGridViewRow3.Selected = false;
                            }
                            this.grdMyGoods.CurrentCell = this.grdMyGoods[1, a - 1];
                            this.grdMyGoods.Rows[a - 1].Selected = true;
                            this.grdMyGoods.Refresh();
                        }
                    } else if (this.tabControlMain.SelectedTab == this.tabPageCampaign && this.grdCampaign.Rows.Count >= a) {
                        foreach (DataGridViewRow dataGridViewRow4 in this.grdCampaign.Rows) {
                            dataGridViewRow4.Selected = false;
                        }
                        this.grdCampaign.CurrentCell = this.grdCampaign[1, a - 1];
                        this.grdCampaign.Rows[a - 1].Selected = true;
                        this.grdCampaign.Refresh();
                    }
                } catch {
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSortLabelClick(object sender, EventArgs e) {
            this.piclabel_sort_PicClik(null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCreativeCellEnter(object sender, DataGridViewCellEventArgs e) {
            // Clicks on header cells arrive with index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            if (this.grdCreative.Columns[e.ColumnIndex].Name != StringDecryptor.DecryptString2(33220))
                return;
            // The hand cursor is set on the whole grid, and this handler never sets it back.
            this.grdCreative.Cursor = Cursors.Hand;
        }
    }
}
