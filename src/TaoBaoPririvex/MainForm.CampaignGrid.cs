/*
 * Keeps the column layout of the campaign, keyword, product and creative grids across sessions,
 * and fills the campaign grid from local data. ExportPageData reads each grid's current
 * DisplayIndex values in a fixed column order and hands them one at a time to SaveRow under a
 * per-grid key such as "CampaignData". Before that, it calls UpdateXmlNodeValue with the same key.
 * LoadCampaignGrid queries campaigns for the row selected in treeView1 and binds them to
 * grdCampaign. It then reads the "CampaignData" list back through NotDisplay twice, once for
 * column names to hide and once for display indexes. Both methods need treeView1 to have a
 * selected row, and both rely on currentStatusText to pick a grid or refine a search.
 * ScanDirectoryFiles separately removes every file under the folder typed into txtCachdir.
 */
using Common.Controls;
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Web.Services.Description;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// LoadCampaignGrid passes this string both to GetSortMethod, for the two sort arguments,
        /// and to ApplyColumnSort.
        /// </summary>
        public string campaignColumn = string.Empty;        //存储列状态
        public ComboBox drpLookUp;
        public PririVexGridView grdCreative;
        public PririVexGridView grdKeyword;
        public PririVexGridView grdMyGoods;
        public TabPage tabPageCampaign;
        public TabPage tabPageCreative;
        public TabPage tabPageKeyword;
        public TabPage tabPageMyGoods;
        public TreeGridView treeView1;
        /// <summary>
        /// Sent as the last LocalCampaignData argument only when drpLookUp holds one of the four
        /// fixed search entries.
        /// </summary>
        private string creativeFilter;
        private Button button_plan_add;
        private Label keywordHintLabel;
        /// <summary>
        /// Filled by GetSearchByDynic; LoadCampaignGrid reads only the campaignid of its first row.
        /// </summary>
        private DataTable searchResults;
        /// <summary>
        /// Replaced with a new empty list each time the campaign grid finishes binding.
        /// </summary>
        private ArrayList pendingRows = new ArrayList();
        /// <summary>
        /// Holds a view name such as "Keyword", "Campaign", "MyGoods" or "Creative". ExportPageData
        /// uses it to choose which grid to save. LoadCampaignGrid appends it to the search query
        /// text.
        /// </summary>
        private string currentStatusText;
        public PririVexGridView grdCampaign;

        #region ExportPageData
        /// <summary>
        /// Saves column positions for up to four grids, one independent block each. A block runs
        /// only when treeView1 has a selected row, that grid's tab page is not null, and either
        /// currentStatusText or TableName names the grid. TableName "KNB" therefore forces the
        /// keyword block whatever the status. UpdateXmlNodeValue runs even when tbl is null, and
        /// tbl is only tested for null, never read. Any exception, such as an unknown column name,
        /// is swallowed, and every block after it is skipped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExportPageData(DataTable tbl, string TableName)
        {
            try
            {
                ArrayList items;
                if ((treeView1.SelectedRows.Count >= 1) && ((currentStatusText == "Keyword") || (TableName == "KNB")) && (tabPageKeyword != null))
                {
                    UpdateXmlNodeValue("KeywordData");
                    if (tbl != null)
                    {
                        items = new ArrayList();
                        // The order of these Add calls fixes the order of the SaveRow calls.
                        // DisplayIndex is zero-based, so if keywordID is shown third, the first
                        // value saved is 2.
                        items.Add(grdKeyword.Columns["keywordID"].DisplayIndex);
                        items.Add(grdKeyword.Columns["keywordTitle"].DisplayIndex);
                        items.Add(grdKeyword.Columns["keywordPrice"].DisplayIndex);
                        items.Add(grdKeyword.Columns["keywordStatus"].DisplayIndex);
                        items.Add(grdKeyword.Columns["campaignID"].DisplayIndex);
                        items.Add(grdKeyword.Columns["adgroupID"].DisplayIndex);
                        items.Add(grdKeyword.Columns["searchType"].DisplayIndex);
                        items.Add(grdKeyword.Columns["keywordMatchType"].DisplayIndex);
                        items.Add(grdKeyword.Columns["qscore"].DisplayIndex);
                        items.Add(grdKeyword.Columns["qscore_semantic"].DisplayIndex);
                        items.Add(grdKeyword.Columns["qscore_category"].DisplayIndex);
                        items.Add(grdKeyword.Columns["qscore_words"].DisplayIndex);
                        items.Add(grdKeyword.Columns["keywordCreateTime"].DisplayIndex);
                        foreach (var item in items)
                        {
                            //列顺序.

                            int sort = int.Parse(item.ToString());
                            // Only the index is passed, never the column name, so a value's place
                            // in this sequence is what links it to its column.
                            SaveRow("KeywordData", sort.ToString());
                        }
                    }
                }
                // Same conditions as the keyword block, matched on "Campaign"; the key
                // "CampaignData" is the one LoadCampaignGrid later passes to NotDisplay.
                if ((treeView1.SelectedRows.Count >= 1) && (((currentStatusText == "Campaign") || (TableName == "Campaign")) && (tabPageCampaign != null)))
                {
                    UpdateXmlNodeValue("CampaignData");
                    if (tbl != null)
                    {
                        items = new ArrayList();
                        items.Add(grdCampaign.Columns["campaignID"].DisplayIndex);
                        items.Add(grdCampaign.Columns["campaignName"].DisplayIndex);
                        items.Add(grdCampaign.Columns["campaignPic"].DisplayIndex);
                        items.Add(grdCampaign.Columns["campaignStatus"].DisplayIndex);
                        items.Add(grdCampaign.Columns["campaignTitle"].DisplayIndex);
                        items.Add(grdCampaign.Columns["campaignTarget"].DisplayIndex);
                        items.Add(grdCampaign.Columns["campaignCPC"].DisplayIndex);
                        items.Add(grdCampaign.Columns["campaignOnlineDate"].DisplayIndex);
                        foreach (var item in items)
                        {
                            //列顺序.

                            int sort = int.Parse(item.ToString());
                            SaveRow("CampaignData", sort.ToString());
                        }
                    }
                }
                // Product grid block, selected by "MyGoods" and saved under "adgroups_sorts" in
                // the order LoadAdGroupGrid reads back.
                if ((treeView1.SelectedRows.Count >= 1) && (((currentStatusText == "MyGoods") || (TableName == "MyGoods")) && (tabPageMyGoods != null)))
                {
                    UpdateXmlNodeValue("adgroups_sorts");
                    if (tbl != null)
                    {
                        items = new ArrayList();
                        foreach (string name in new[] { "adgroupName", "Num", "Fs", "IfPlace", "Pay", "PageNO", "COCost", "CTR", "CPC", "CPM", "Cost" })
                        {
                            items.Add(grdMyGoods.Columns[name].DisplayIndex);
                        }
                        foreach (var item in items)
                        {
                            //列顺序.

                            int sort = int.Parse(item.ToString());
                            SaveRow("adgroups_sorts", sort.ToString());
                        }
                    }
                }
                // Creative grid block, selected by "Creative" and saved under "CreativeData".
                if ((treeView1.SelectedRows.Count >= 1) && (((currentStatusText == "Creative") || (TableName == "Creative")) && (tabPageCreative != null)))
                {
                    UpdateXmlNodeValue("CreativeData");
                    if (tbl != null)
                    {
                        items = new ArrayList();
                        items.Add(grdCreative.Columns["creativeID"].DisplayIndex);
                        items.Add(grdCreative.Columns["market"].DisplayIndex);
                        items.Add(grdCreative.Columns["title"].DisplayIndex);
                        items.Add(grdCreative.Columns["web_address"].DisplayIndex);
                        items.Add(grdCreative.Columns["mobile_address"].DisplayIndex);
                        items.Add(grdCreative.Columns["status"].DisplayIndex);
                        items.Add(grdCreative.Columns["adgroupID"].DisplayIndex);
                        items.Add(grdCreative.Columns["campaignID"].DisplayIndex);
                        items.Add(grdCreative.Columns["picture_url"].DisplayIndex);
                        foreach (var item in items)
                        {
                            //列顺序.

                            int sort = int.Parse(item.ToString());
                            SaveRow("CreativeData", sort.ToString());
                        }
                    }
                }
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Forwards the click to piclabel_report_PicClik with a null sender and null arguments, so
        /// that handler must not depend on either.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PicLabelReportClick(object sender, EventArgs e)
        {
            piclabel_report_PicClik(null, null);
        }

        #region LoadCampaignGrid
        //查询
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadCampaignGrid()
        {
            // The whole body is guarded, so any failure stops the load at that point with no
            // message to the user. Nothing happens unless treeView1 has a selected row. The first
            // cell of that row supplies the first argument of every LocalCampaignData call.
            try
            {
                string[] strArray;
                if (this.treeView1.SelectedRows.Count > 0)
                {
                    // Entries 0 and 1 of the result become the two sort arguments, so
                    // GetSortMethod must return at least two items.
                    string[] sortMethod = GetSortMethod(this.campaignColumn);
                    DataTable myCampaignsInDB;
                    // The final filter argument is chosen three ways. No selection gives null. One
                    // of the four fixed search entries gives creativeFilter. Any other item is
                    // treated as a saved search and resolved to a campaign id.
                    if (this.drpLookUp.SelectedItem == null)
                    {
                        myCampaignsInDB = new Campaigns().LocalCampaignData(this.treeView1.SelectedRows[0].Cells[0].Value.ToString(), this.GetSearchText(), sortMethod[0], sortMethod[1], null);
                    }
                    else
                    {
                        if ((this.drpLookUp.SelectedItem.ToString() == SearchConstantHelper.Search) || (this.drpLookUp.SelectedItem.ToString() == SearchConstantHelper.AllMyGoods) || (this.drpLookUp.SelectedItem.ToString() == SearchConstantHelper.AllAdGroup) || (this.drpLookUp.SelectedItem.ToString() == SearchConstantHelper.AllCreative))
                        {
                            myCampaignsInDB = new Campaigns().LocalCampaignData(this.treeView1.SelectedRows[0].Cells[0].Value.ToString(), this.GetSearchText(), sortMethod[0], sortMethod[1], this.creativeFilter);
                        }
                        else
                        {
                            string keyword = this.drpLookUp.SelectedItem.ToString();
                            // GetSearchInformation builds the query from the selected item, with
                            // currentStatusText appended. If the query returns no rows, Rows[0]
                            // throws and the outer catch ends the load.
                            this.searchResults = new AdSearchs().GetSearchByDynic(GetSearchInformation(keyword) + currentStatusText);
                            string cid = this.searchResults.Rows[0]["campaignid"].ToString();
                            myCampaignsInDB = new Campaigns().LocalCampaignData(this.treeView1.SelectedRows[0].Cells[0].Value.ToString(), this.GetSearchText(), sortMethod[0], sortMethod[1], cid);
                        }
                    }
                    if (myCampaignsInDB != null)
                    {
                        // These columns are looked up before DataSource is bound, so they must
                        // already exist on grdCampaign. The labels read budget in yuan, CPC, CPM,
                        // plan name, start time, end time, ad group count and commission rate.
                        this.grdCampaign.Columns["campaignBudget"].HeaderText = "预算（元）";
                        this.grdCampaign.Columns["campaignCPC"].HeaderText = "CPC";
                        this.grdCampaign.Columns["campaignCPM"].HeaderText = "CPM";
                        this.grdCampaign.Columns["campaignName"].HeaderText = "计划名称";
                        this.grdCampaign.Columns["campaignBeginDatetime"].HeaderText = "开始时间";
                        this.grdCampaign.Columns["campaignEndDatetime"].HeaderText = "结束时间";
                        this.grdCampaign.Columns["adgroupCount"].HeaderText = "推广组数";
                        this.grdCampaign.Columns["commissionRate"].HeaderText = "佣金比例";
                        // This inner guard stops a failure in binding or hiding from skipping the
                        // sort and layout steps that follow.
                        try
                        {
                            this.grdCampaign.DataSource = myCampaignsInDB;
                            // The eight core columns are shown first so that the saved hidden list
                            // below starts from a known state.
                            this.grdCampaign.Columns["campaignBudget"].Visible = true;
                            this.grdCampaign.Columns["campaignCPC"].Visible = true;
                            this.grdCampaign.Columns["campaignCPM"].Visible = true;
                            this.grdCampaign.Columns["campaignName"].Visible = true;
                            this.grdCampaign.Columns["campaignBeginDatetime"].Visible = true;
                            this.grdCampaign.Columns["campaignEndDatetime"].Visible = true;
                            this.grdCampaign.Columns["adgroupCount"].Visible = true;
                            this.grdCampaign.Columns["commissionRate"].Visible = true;
                            ArrayList notDisplayList = new ArrayList(NotDisplay("CampaignData"));
                            // The first entry of the NotDisplay list is dropped, and the remaining
                            // entries are used as column names.
                            notDisplayList.RemoveAt(0);
                            strArray = (string[])notDisplayList.ToArray(typeof(string));
                            // The grid is editable only when campaignName is among those entries.
                            if (strArray.Contains("campaignName"))
                            {
                                this.grdCampaign.ReadOnly = false;
                            }
                            else
                            {
                                this.grdCampaign.ReadOnly = true;
                            }
                            AutoSizeGridColumns(this.grdCampaign);
                            for (int i = 0; i < strArray.Length; i++)
                            {
                                // Empty entries are skipped. A name with no matching column throws
                                // and ends this inner block early.
                                if (strArray[i] != "")
                                {
                                    this.grdCampaign.Columns[strArray[i]].Visible = false;
                                }
                            }
                        }
                        catch
                        {
                        }
                        this.pendingRows = new ArrayList();
                        // ApplyColumnSort receives the grid by ref, together with the same
                        // campaignColumn string that GetSortMethod read.
                        ApplyColumnSort(ref this.grdCampaign, this.campaignColumn);
                        // These seven columns are hidden on every load, after the saved list has
                        // been applied, so no saved setting can show them.
                        this.grdCampaign.Columns["campaignAPVMIndex"].Visible = false;
                        this.grdCampaign.Columns["campaignCTRLevel"].Visible = false;
                        this.grdCampaign.Columns["campaignROILevel"].Visible = false;
                        this.grdCampaign.Columns["campaignPic"].Visible = false;
                        this.grdCampaign.Columns["campaignRegularBidWord_Add"].Visible = false;
                        this.grdCampaign.Columns["campaignOfflineDate"].Visible = false;
                        this.grdCampaign.Columns["campaignOnlineDate"].Visible = false;
                        // AutoSizeGridColumns is called a second time, now that the fixed hides
                        // have changed which columns are visible.
                        AutoSizeGridColumns(this.grdCampaign);
                        // The campaign cell-click handler is run with null arguments after each
                        // bind, so it has to accept nulls.
                        OnCampaignGridCellClick(null, null);
                        // The CampaignData list is read again with its first entry dropped, and
                        // entries 0 to 7 are parsed as display indexes for eight columns. Fewer
                        // than eight entries, or one that is not a number, throws into the outer
                        // catch. That skips the button check and the label hide below.
                        ArrayList displayList = new ArrayList(NotDisplay("CampaignData"));
                        displayList.RemoveAt(0);
                        string[] myCampaignStrings = (string[])displayList.ToArray(typeof(string));
                        this.grdCampaign.Columns["campaignID"].DisplayIndex = int.Parse(myCampaignStrings[0]);
                        this.grdCampaign.Columns["campaignName"].DisplayIndex = int.Parse(myCampaignStrings[1]);
                        this.grdCampaign.Columns["campaignPic"].DisplayIndex = int.Parse(myCampaignStrings[2]);
                        this.grdCampaign.Columns["campaignStatus"].DisplayIndex = int.Parse(myCampaignStrings[3]);
                        this.grdCampaign.Columns["campaignTitle"].DisplayIndex = int.Parse(myCampaignStrings[4]);
                        this.grdCampaign.Columns["campaignTarget"].DisplayIndex = int.Parse(myCampaignStrings[5]);
                        this.grdCampaign.Columns["campaignCPC"].DisplayIndex = int.Parse(myCampaignStrings[6]);
                        this.grdCampaign.Columns["campaignOnlineDate"].DisplayIndex = int.Parse(myCampaignStrings[7]);
                        // Once four or more rows are shown, the add-plan button is disabled, and
                        // nothing in this method enables it again.
                        if (this.grdCampaign.Rows.Count >= 4 && this.button_plan_add.Enabled)
                        {
                            this.button_plan_add.Enabled = false;
                        }
                    }
                    // Runs whenever a tree row is selected and nothing above threw, even when
                    // LocalCampaignData returned null.
                    this.keywordHintLabel.Visible = false;
                }
            }
            catch
            {
            }
        }


        #endregion

        #region ScanDirectoryFiles
        /// <summary>
        /// Deletes every file under the folder named in txtCachdir, subfolders included, but leaves
        /// the folders themselves. A bad path, or a file that cannot be deleted, throws and stops
        /// the loop silently, so the remaining files stay.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ScanDirectoryFiles()
        {
            try
            {
                string file = this.txtCachdir.Text;

                // SearchOption.AllDirectories makes GetFiles return full paths from every nested
                // folder, which File.Delete takes directly.
                string[] strDirList = Directory.GetFiles(file, "*.*", SearchOption.AllDirectories);
                for (int i = 0; i < strDirList.Length; i++)
                {
                    File.Delete(strDirList[i]);
                }
                // A second pass lists whatever files remain under the pattern "*" and deletes
                // those too.
                string[] directories = Directory.GetFiles(file, "*", SearchOption.AllDirectories);
                for (int j = 0; j < directories.Length; j++)
                {
                    File.Delete(directories[j]);
                }

            }
            catch
            {
            }

        }
        #endregion
    }
}
