/*
 * Drives the main campaign window: a set of enable and disable methods switch the toolbar, split
 * pane, menu items, search controls and tabs on or off, and grid and tree helpers set row icons,
 * rebuild the campaign tree root and load a chosen campaign node's details. Most public methods
 * start with a TryDecryptResource check and return without doing anything when it fails. Event
 * handlers keep SelectedPlan in step with the plan text box and reset the grid cursor. Background
 * DoWork handlers run the network time check and the update wait, and a static helper caps the
 * process working set.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using App.Security;
using Common.Controls;

namespace TaoBaoPririvex
{
    public partial class MainForm : Form
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetEnableFalse()
        {
            // Disables the whole working area and leaves panel_tool's child pic labels as they
            // are, because the panel being disabled already blocks them.
            if (!StringDecryptor.TryDecryptResource(1588))
                return;
            panel_tool.Enabled = false;
            SplitContainerMain.Enabled = false;
            toolstripmenuitem2.Enabled = false;
            toolstripmenuitem3.Enabled = false;
            toolstripmenuitem4.Enabled = false;
            ButtonSearch.Enabled = false;
            txtSearch.Enabled = false;
            drpLookUp.Enabled = false;
            linklabel_find.Enabled = false;
            tabControlMain.Enabled = false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetEnableFalse2()
        {
            // Unlike its siblings, this continues only when the check returns false. It then keeps
            // panel_tool enabled but greys out each pic label inside it, so the panel stays
            // visible while none of its tools can be used.
            if (StringDecryptor.TryDecryptResource(1592))
                return;
            panel_tool.Enabled = true;
            piclabel_send.Enabled = false;
            piclabel_price.Enabled = false;
            piclabel_sort.Enabled = false;
            piclabel_report.Enabled = false;
            piclabel_keyword.Enabled = false;
            piclabel_stats.Enabled = false;
            piclabel_keywords.Enabled = false;
            SplitContainerMain.Enabled = false;
            toolstripmenuitem2.Enabled = false;
            toolstripmenuitem3.Enabled = false;
            toolstripmenuitem4.Enabled = false;
            ButtonSearch.Enabled = false;
            txtSearch.Enabled = false;
            drpLookUp.Enabled = false;
            linklabel_find.Enabled = false;
            tabControlMain.Enabled = false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetEnableTrue()
        {
            if (!StringDecryptor.TryDecryptResource(1596))
                return;
            // Reverses both disable methods by setting every control they touch back to enabled,
            // including the individual pic labels.
            panel_tool.Enabled = true;
            piclabel_send.Enabled = true;
            piclabel_price.Enabled = true;
            piclabel_sort.Enabled = true;
            piclabel_report.Enabled = true;
            piclabel_keyword.Enabled = true;
            piclabel_stats.Enabled = true;
            piclabel_keywords.Enabled = true;
            SplitContainerMain.Enabled = true;
            toolstripmenuitem2.Enabled = true;
            toolstripmenuitem3.Enabled = true;
            toolstripmenuitem4.Enabled = true;
            ButtonSearch.Enabled = true;
            txtSearch.Enabled = true;
            drpLookUp.Enabled = true;
            linklabel_find.Enabled = true;
            tabControlMain.Enabled = true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetNewEditAndDeleteIcon(DataGridViewRow gdr, string LocalStauts)
        {
            if (!StringDecryptor.TryDecryptResource(1600))
                return;
            // The empty catch below means any failure, such as a missing column name or a null
            // cell value, leaves the row's icons as far as they had got without raising.
            try
            {
                string status = LocalStauts;
                // A null status skips the icon step and leaves cell 0 as it was. A status matching
                // none of the four strings also leaves it unchanged.
                if (status != null)
                {
                    if (status == StringDecryptor.DecryptString2(30428))
                    {
                        gdr.Cells[0].Value = DeleteIcon;
                        gdr.Cells[0].ToolTipText = StringDecryptor.DecryptString2(30444);
                    }
                    else if (status == StringDecryptor.DecryptString2(30432))
                    {
                        gdr.Cells[0].Value = DefaultIcon;
                        gdr.Cells[0].ToolTipText = StringDecryptor.DecryptString2(30448);
                    }
                    else if (status == StringDecryptor.DecryptString2(30436))
                    {
                        gdr.Cells[0].Value = EditIcon;
                        gdr.Cells[0].ToolTipText = StringDecryptor.DecryptString2(30452);
                    }
                    else if (status == StringDecryptor.DecryptString2(30440))
                    {
                        // This status clears both the icon and the tooltip so the cell shows
                        // nothing.
                        gdr.Cells[0].Value = null;
                        gdr.Cells[0].ToolTipText = null;
                    }
                }
                // This is checked for every row whatever the status. If the named cell's Value is
                // null, ToString throws and the catch skips the upload icon.
                if (gdr.Cells[StringDecryptor.DecryptString2(30456)].Value.ToString().Equals(StringDecryptor.DecryptString2(30460)))
                {
                    gdr.Cells[1].Value = UploadIcon;
                    gdr.Cells[1].ToolTipText = StringDecryptor.DecryptString2(30464);
                }
            }
            catch
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetTreeRoot(string NodeName)
        {
            // Clear always empties the collection, so the Count test that follows always passes
            // and exactly one root node is added.
            treeView1.Nodes.Clear();
            if (treeView1.Nodes.Count == 0)
                treeView1.Nodes.Add(NodeName);
            // Stretches the single column to the tree's full width.
            treeView1.Columns[0].Width = treeView1.Width;
            RefreshGridData();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetWorkingSet(int maxWorkingSet)
        {
            // The value is in bytes, so 52428800 caps the process at 50 MB. Because it is cast
            // from int, the cap can be at most about 2 GB, and the setter rejects a value below
            // the current minimum working set.
            Process.GetCurrentProcess().MaxWorkingSet = (IntPtr)maxWorkingSet;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetTreeViewNodeFont()
        {
            // Needs a root at index 0, such as the one SetTreeRoot adds. An empty tree makes the
            // indexer throw.
            LoadTreeNodeDetails(treeView1.Nodes[0]);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetTreeViewNodeFont(string campaignLocalId)
        {
            if (!StringDecryptor.TryDecryptResource(1608))
                return;
            // If no child matches, this new empty node is what gets passed to LoadTreeNodeDetails.
            TreeGridNode selectedNode = new TreeGridNode();
            // Only the root's direct children are searched, and the first one whose Tag text
            // equals the id wins. A child with a null Tag makes ToString throw.
            foreach (TreeGridNode current in treeView1.Nodes[0].Nodes)
            {
                if (current.Tag.ToString() == campaignLocalId)
                {
                    selectedNode = current;
                    break;
                }
            }
            LoadTreeNodeDetails(selectedNode);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void TimeControlProgram(object sender, DoWorkEventArgs e)
        {
            // Runs on the BackgroundWorker's thread, so the network time call does not block the
            // UI.
            GetNetworkTime();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UpdateProgram(object sender, DoWorkEventArgs e)
        {
            // The 检查更新 item is greyed out before the worker blocks in WaitForProgramWork.
            检查更新.Enabled = false;
            ProgramUpdate.WaitForProgramWork();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnMyGoodsCellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            if (grdMyGoods.Columns[e.ColumnIndex].Name != StringDecryptor.DecryptString2(30476))
                return;
            grdMyGoods.Cursor = Cursors.Default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPlanTextChanged(object sender, EventArgs e)
        {
            // Clearing first means a hidden plan box always leaves SelectedPlan null, whatever
            // text it holds.
            SelectedPlan = null;
            if (!txt_plan.Visible)
                return;
            SelectedPlan = txt_plan.Text;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void StartPublicProcess()
        {
            // The PublicProcess instance is used only for this one update of global information
            // from the form and is disposed straight after.
            PublicProcess publicProcess = new PublicProcess();
            publicProcess.UpDateGlobalInformation(this);
            publicProcess.Dispose();
        }
    }
}
