/*
 * Event handlers and helpers of the main window: it sorts a grid on mouse-down, selects tree nodes
 * whose tag matches at the first or second level below the root, and splits the selected goods
 * rows into removed and marked rows whose keys go to AdGroups.DelMyGoods. It also shows a hint
 * label for the current tab, starts a background job with a progress window, and turns text into a
 * float. The selection in treeView1 is shared state: selecting a node triggers
 * treeView1_CellClick, and DeleteSelectedGoods rebuilds the tree from the selected node's tag.
 * StartExport reads ProgressPercent as an operation code, so that value must be set before the
 * call; the worker's events then drive both this form and the progress window.
 */
using System;

using System.ComponentModel;
using System.Windows.Forms;
using System.Management;
using System.Data.SQLite;
using System.Text.RegularExpressions;
using Common.Controls;
using log4net;
using App.Security;

namespace TaoBaoPririvex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Every mouse-down on a cell goes to SortGridColumn with the sending grid, and
        /// keywordColumn is passed by reference, so SortGridColumn may replace the stored column.
        /// </summary>
        private void OnGridCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            SortGridColumn((PririVexGridView)sender, ref keywordColumn, e);
        }

        /// <summary>
        /// Level 1 searches only the children of the first root node; any other level searches
        /// their children, the grandchildren of the root. Tags are compared as strings, so every
        /// node at the searched level must have a Tag. The loops do not stop at a match, so each
        /// matching node is selected and handled in turn.
        /// </summary>
        private void SelectTreeNodes(string nodeTag, int level)
        {
            // The earlier selection is cleared so that only the matches found here are selected in
            // treeView1.
            treeView1.ClearSelection();
            if (level == 1)
            {
                for (int i = 0; i < treeView1.Nodes[0].Nodes.Count; i++)
                {
                    if (treeView1.Nodes[0].Nodes[i].Tag.ToString() == nodeTag)
                    {
                        treeView1.Nodes[0].Expand();
                        treeView1.Nodes[0].Nodes[i].Selected = true;
                        // The click handler is called with null sender and arguments to run the
                        // same loading as a user click, so that handler must not use either of
                        // them.
                        treeView1_CellClick(null, null);
                        // The selected row is cast back to TreeGridNode to reach its Parent, which
                        // requires every selected row in treeView1 to be a TreeGridNode.
                        TreeGridNode selectedNode = (TreeGridNode)treeView1.SelectedRows[0];
                        selectedNode.Parent.Expand();
                    }
                }
            }
            else
            {
                for (int i = 0; i < treeView1.Nodes[0].Nodes.Count; i++)
                {
                    // i walks the root's children and j walks their children, so a match at
                    // Nodes[0].Nodes[2].Nodes[1] has both ancestor levels expanded before it is
                    // selected.
                    for (int j = 0; j < treeView1.Nodes[0].Nodes[i].Nodes.Count; j++)
                    {
                        if (treeView1.Nodes[0].Nodes[i].Nodes[j].Tag.ToString() == nodeTag)
                        {
                            treeView1.Nodes[0].Expand();
                            treeView1.Nodes[0].Nodes[i].Expand();
                            treeView1.Nodes[0].Nodes[i].Nodes[j].Selected = true;
                            treeView1_CellClick(null, null);
                            TreeGridNode selectedNode = (TreeGridNode)treeView1.SelectedRows[0];
                            selectedNode.Parent.Expand();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rows whose status equals removableStatus are removed from the grid and their key goes
        /// into the detail array. Every other selected row stays in the grid, gets a new status
        /// value, the delete icon and a tooltip, and its key goes into the sold array. Any
        /// exception ends the method silently, and the steps already done are kept.
        /// </summary>
        private void DeleteSelectedGoods()
        {
            try
            {
                // This throws into the catch below when no tree row is selected, so nothing is
                // changed in that case.
                string _myGoodsDeleteType = treeView1.SelectedRows[0].Tag.ToString();
                int rowCount = grdMyGoods.Rows.GetRowCount(System.Windows.Forms.DataGridViewElementStates.Selected);

                object removableStatus = StringDecryptor.DecryptString2(36724);

                // Both arrays are sized to the full selection but filled from the front. Example:
                // with 5 rows selected, 2 removable and 3 not, the detail array holds 2 parameters
                // and the sold array 3, and the remaining slots are null. This is why the two fill
                // counts are passed along with the arrays.
                SQLiteParameter[] dbParamMyGoodsSold = new SQLiteParameter[rowCount];
                SQLiteParameter[] dbParamMyGoodsDetail = new SQLiteParameter[rowCount];

                int indexMyGoodSold = 0;
                int indexMyGoodDetail = 0;
                int indexOfSql = 0;

                // 逐行循环
                foreach (DataGridViewRow row in grdMyGoods.SelectedRows)
                {
                    string status = row.Cells[StringDecryptor.DecryptString2(36728)].Value.ToString();
                    if (removableStatus.Equals(status))
                    {
                        dbParamMyGoodsDetail[indexMyGoodDetail] = new SQLiteParameter(StringDecryptor.DecryptString2(36752), row.Cells[StringDecryptor.DecryptString2(36756)].Value);
                        indexMyGoodDetail++;
                        RemoveGridRow(grdMyGoods, row);
                    }
                    else
                    {
                        dbParamMyGoodsSold[indexMyGoodSold] = new SQLiteParameter(StringDecryptor.DecryptString2(36732), row.Cells[StringDecryptor.DecryptString2(36736)].Value);
                        indexMyGoodSold++;
                        row.Cells[StringDecryptor.DecryptString2(36740)].Value = StringDecryptor.DecryptString2(36744);
                        this.FormatRowCells(row, -1);
                        row.Cells[0].Value = DeleteIcon;
                        row.Cells[0].ToolTipText = StringDecryptor.DecryptString2(36748);
                        row.Cells[1].Value = null;
                        // indexOfSql counts only the kept and marked rows, so it always equals
                        // indexMyGoodSold, and below it chooses which message is used.
                        indexOfSql = indexOfSql + 1;
                    }
                }

                AdGroups _ag = new AdGroups();
                _ag.DelMyGoods(dbParamMyGoodsSold, dbParamMyGoodsDetail, indexMyGoodSold, indexMyGoodDetail);
                UpdateStatusText(grdMyGoods);

                string messageBoxShow;
                // The selection is counted again after the removals: if exactly one selected row
                // is left, its status cell decides the button states; otherwise the choice depends
                // on whether any row was kept and marked.
                if (grdMyGoods.Rows.GetRowCount(System.Windows.Forms.DataGridViewElementStates.Selected) == 1)
                {
                    messageBoxShow = ((DataGridViewRow)grdMyGoods.SelectedRows[0]).Cells[StringDecryptor.DecryptString2(36764)].Value.ToString();
                }
                else
                {
                    messageBoxShow = indexOfSql > 0 ? StringDecryptor.DecryptString2(36772) : StringDecryptor.DecryptString2(36768);
                }
                this.SetButtonsEnabledForState(messageBoxShow, button_bady_restore, button_bady_del);
                // The tree is rebuilt from the tag of the tree node that is still selected, and
                // then the editor is reloaded with null arguments, which that handler must accept.
                this.InitTreeView(treeView1.SelectedRows[0].Tag.ToString());
                this.LoadSelectedGoodsIntoEditor(null, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each tab is checked separately, so at most one label is shown for the selected tab. No
        /// label is ever hidden here, so a label shown for an earlier tab stays visible.
        /// </summary>
        private void UpdateHintLabels()
        {
            bool Flag = tabControlMain.SelectedTab == tabPageCampaign;
            if (Flag == true)
            {
                keywordHintLabel.Show();
            }
            Flag = tabControlMain.SelectedTab == tabPageCreative;
            if (Flag == true)
            {
                myGoodsHintLabel.Show();
            }
            Flag = tabControlMain.SelectedTab == tabPageKeyword;
            if (Flag == true)
            {
                creativeHintLabel.Show();
            }
            Flag = tabControlMain.SelectedTab == tabPageMyGoods;
            if (Flag == true)
            {
                campaignHintLabel.Show();
            }
        }

        private void OnWorkerCompleted2(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// The whole form is disabled, LastProgressIndex is reset, and the progress window is sized
        /// from the operation code. Codes 101–104 count the selected keyword rows, 106–109 the
        /// selected creative rows, 111–114 the selected goods rows and 116–119 the selected
        /// campaign rows. Codes 105, 110, 115 and 120 count all rows of dtForCopyAndCut, 999 uses
        /// CountMatchingAccounts and hides the fuzzy option, and any other code leaves MaxValue
        /// unset. Nothing in this method enables the form again.
        /// </summary>
        private void StartExport()
        {
            this.Enabled = false;
            LastProgressIndex = 0;
            ProgressForm progressForm = new ProgressForm();
            int operation = ProgressPercent;
            switch (operation)
            {
                case 101:
                    progressForm.MaxValue = grdKeyword.Rows.GetRowCount(DataGridViewElementStates.Selected);
                    progressForm.Text = StringDecryptor.DecryptString2(36640);
                    break;
                case 102:
                    progressForm.MaxValue = grdKeyword.Rows.GetRowCount(DataGridViewElementStates.Selected);
                    progressForm.Text = StringDecryptor.DecryptString2(36644);
                    break;
                case 103:
                    progressForm.MaxValue = grdKeyword.Rows.GetRowCount(DataGridViewElementStates.Selected);
                    progressForm.Text = StringDecryptor.DecryptString2(36648);
                    break;
                case 104:
                    progressForm.MaxValue = grdKeyword.Rows.GetRowCount(DataGridViewElementStates.Selected);
                    progressForm.Text = StringDecryptor.DecryptString2(36652);
                    break;
                case 105:
                    progressForm.MaxValue = dtForCopyAndCut.Rows.Count;
                    progressForm.Text = StringDecryptor.DecryptString2(36656);
                    break;
                case 106:
                    progressForm.MaxValue = grdCreative.Rows.GetRowCount(DataGridViewElementStates.Selected);
                    progressForm.Text = StringDecryptor.DecryptString2(36660);
                    break;
                case 107:
                    progressForm.MaxValue = grdCreative.Rows.GetRowCount(DataGridViewElementStates.Selected);
                    progressForm.Text = StringDecryptor.DecryptString2(36664);
                    break;
                case 108:
                    progressForm.MaxValue = grdCreative.Rows.GetRowCount(DataGridViewElementStates.Selected);
                    progressForm.Text = StringDecryptor.DecryptString2(36668);
                    break;
                case 109:
                    progressForm.MaxValue = grdCreative.Rows.GetRowCount(DataGridViewElementStates.Selected);
                    progressForm.Text = StringDecryptor.DecryptString2(36672);
                    break;
                case 110:
                    progressForm.MaxValue = dtForCopyAndCut.Rows.Count;
                    progressForm.Text = StringDecryptor.DecryptString2(36676);
                    break;
                case 111:
                    progressForm.MaxValue = grdMyGoods.Rows.GetRowCount(DataGridViewElementStates.Selected);
                    progressForm.Text = StringDecryptor.DecryptString2(36680);
                    break;
                case 112:
                    progressForm.MaxValue = grdMyGoods.Rows.GetRowCount(DataGridViewElementStates.Selected);
                    progressForm.Text = StringDecryptor.DecryptString2(36684);
                    break;
                case 113:
                    progressForm.MaxValue = grdMyGoods.Rows.GetRowCount(DataGridViewElementStates.Selected);
                    progressForm.Text = StringDecryptor.DecryptString2(36688);
                    break;
                case 114:
                    progressForm.MaxValue = grdMyGoods.Rows.GetRowCount(DataGridViewElementStates.Selected);
                    progressForm.Text = StringDecryptor.DecryptString2(36692);
                    break;
                case 115:
                    progressForm.MaxValue = dtForCopyAndCut.Rows.Count;
                    progressForm.Text = StringDecryptor.DecryptString2(36696);
                    break;
                case 116:
                    progressForm.MaxValue = grdCampaign.Rows.GetRowCount(DataGridViewElementStates.Selected);
                    progressForm.Text = StringDecryptor.DecryptString2(36700);
                    break;
                case 117:
                    progressForm.MaxValue = grdCampaign.Rows.GetRowCount(DataGridViewElementStates.Selected);
                    progressForm.Text = StringDecryptor.DecryptString2(36704);
                    break;
                case 118:
                    progressForm.MaxValue = grdCampaign.Rows.GetRowCount(DataGridViewElementStates.Selected);
                    progressForm.Text = StringDecryptor.DecryptString2(36708);
                    break;
                case 119:
                    progressForm.MaxValue = grdCampaign.Rows.GetRowCount(DataGridViewElementStates.Selected);
                    progressForm.Text = StringDecryptor.DecryptString2(36712);
                    break;
                case 120:
                    progressForm.MaxValue = dtForCopyAndCut.Rows.Count;
                    progressForm.Text = StringDecryptor.DecryptString2(36716);
                    break;
                default:
                    if (operation == 999)
                    {
                        progressForm.MaxValue = CountMatchingAccounts();
                        progressForm.IsShowFuzzy = false;
                        progressForm.Text = StringDecryptor.DecryptString2(36720);
                    }
                    break;
            }

            // The window is shown modeless with this form as its owner, so the UI thread keeps
            // running and can process the worker's progress events.
            progressForm.Show(this);

            // A new worker is created on each call and stored in LoadWorker, which replaces the
            // reference to any earlier worker.
            LoadWorker = new BackgroundWorker();
            LoadWorker.WorkerReportsProgress = true;
            LoadWorker.WorkerSupportsCancellation = true;
            LoadWorker.DoWork += new DoWorkEventHandler(BackgroundWorkerDoWork);
            LoadWorker.ProgressChanged += new ProgressChangedEventHandler(BackgroundWorkerProgressChanged);
            // Progress and completion each have two handlers, one on this form and one on the
            // progress window, and the worker raises them in the order they were added.
            LoadWorker.ProgressChanged += new ProgressChangedEventHandler(progressForm.OnProgressChanged);
            LoadWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnWorkerCompleted);
            LoadWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(progressForm.OnProcessCompleted);
            LoadWorker.RunWorkerAsync();
        }

        /// <summary>
        /// A default chosen by insteadOfNull is returned when data is null, blank or fails the
        /// pattern; otherwise the trimmed text is converted with Convert.ToSingle under the current
        /// culture. Example: "  12 " passes the trim, and if it matches the pattern it becomes 12.
        /// </summary>
        private float ParseAmount(string data, bool insteadOfNull)
        {
            string cal = insteadOfNull ? StringDecryptor.DecryptString2(36632) : StringDecryptor.DecryptString2(36628);
            // The default is itself parsed from a string, so it must be a valid number in the
            // current culture, or this call throws.
            float result = Convert.ToSingle(cal);

            if (!string.IsNullOrEmpty(data))
            {
                // Trimming and then testing again makes input of only whitespace return the
                // default, just like empty input.
                data = data.Trim();
                if (!string.IsNullOrEmpty(data))
                {
                    Regex _reg = new Regex(StringDecryptor.DecryptString2(36636));
                    // Text must match the pattern before it is converted, and if text passes the
                    // pattern but Convert.ToSingle rejects it, the exception reaches the caller.
                    if (_reg.IsMatch(data))
                    {
                        result = Convert.ToSingle(data);
                    }
                }
            }
            return result;
        }
    }
}
