/*
 * Loads the ad groups for the node selected in the tree into grdMyGoods, choosing a filter from
 * the look-up drop-down, then sets the header text, visibility, sort mode and screen position of
 * the columns from saved settings. LoadAdGroupGrid reads and writes form state: adgroupColumn,
 * creativeFilter, searchResults and pendingRows. Other handlers send delete and add actions to the
 * button of the active tab and switch the 还原 and 删除 items. GetDisplayColumns builds a fixed list
 * of column names. CheckDatabaseVersion2 starts an account import when the local database reports
 * one particular version.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Common;
using App.Security;
namespace TaoBaoPririvex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The whole body sits in a try with an empty catch. Any failure stops the load without
        /// notice, such as no selected node, an empty search result, a missing column or a bad
        /// saved number. The grid can then be left partly updated.
        /// </summary>
        private void LoadAdGroupGrid()
        {
            try
            {
                // With no tree nodes nothing changes, not even the hint label.
                if (treeView1.Nodes.Count >0)
                {   string[] operatestatementColumn = GetSortMethod(adgroupColumn);
                    // This value is the first argument to LocalAdGroupData in both branches and
                    // picks which ad groups are loaded.
                    string value = treeView1.SelectedNode[0].ToString();
                    System.Data.DataTable LocalData;
                    // These four look-up choices pass creativeFilter straight through. Every other
                    // choice is first resolved to a filter value through a search table.
                    if (drpLookUp.SelectedItem.ToString() == "ROI"||drpLookUp.SelectedItem.ToString() == "促销价"||drpLookUp.SelectedItem.ToString()=="宝贝当天销量"||drpLookUp.SelectedItem.ToString()=="宝贝总销量")
                    {   
                        LocalData = new AdGroups().LocalAdGroupData(value, GetSearchText(), LoadDataType(), operatestatementColumn[0], operatestatementColumn[1], creativeFilter);
                    }
                    else
                    {
                        string lookUp = drpLookUp.SelectedItem.ToString();
                        // The query is a fixed prefix plus the look-up text passed through
                        // Common.Strings.InputText. The result is also kept in the searchResults
                        // field.
                        searchResults = new AdSearchs().GetSearchByDynic(StringDecryptor.DecryptString2(36888) + Common.Strings.InputText(lookUp));
                        // Only the first row is read. An empty result throws here and the outer
                        // catch ends the load before the grid is rebound.
                        string searchValue = searchResults.Rows[0][StringDecryptor.DecryptString2(36892)].ToString();
                        LocalData = new AdGroups().LocalAdGroupData(value, GetSearchText(), LoadDataType(), operatestatementColumn[0], operatestatementColumn[1], searchValue);
                    }
                    // When no data comes back, the grid keeps its previous contents, but the hint
                    // label below is still hidden.
                    if (LocalData != null)
                    {
                        // The headers are renamed before the new data is bound, so these columns
                        // must already exist in the grid; otherwise the outer catch ends the load.
                        this.grdMyGoods.Columns[StringDecryptor.DecryptString2(36896)].HeaderText = StringDecryptor.DecryptString2(36900);
                        this.grdMyGoods.Columns[StringDecryptor.DecryptString2(36904)].HeaderText = StringDecryptor.DecryptString2(36908);
                        this.grdMyGoods.Columns[StringDecryptor.DecryptString2(36912)].HeaderText = StringDecryptor.DecryptString2(36916);
                        this.grdMyGoods.Columns[StringDecryptor.DecryptString2(36920)].HeaderText = StringDecryptor.DecryptString2(36924);
                        this.grdMyGoods.Columns[StringDecryptor.DecryptString2(36928)].HeaderText = StringDecryptor.DecryptString2(36932);
                        this.grdMyGoods.Columns[StringDecryptor.DecryptString2(36936)].HeaderText = StringDecryptor.DecryptString2(36940);
                        this.grdMyGoods.Columns[StringDecryptor.DecryptString2(36944)].HeaderText = StringDecryptor.DecryptString2(36948);
                        this.grdMyGoods.Columns[StringDecryptor.DecryptString2(36952)].HeaderText = StringDecryptor.DecryptString2(36956);
                        this.grdMyGoods.Columns[StringDecryptor.DecryptString2(36960)].HeaderText = StringDecryptor.DecryptString2(36964);
                        this.grdMyGoods.Columns[StringDecryptor.DecryptString2(36968)].HeaderText = StringDecryptor.DecryptString2(36972);
                        this.grdMyGoods.Columns[StringDecryptor.DecryptString2(36976)].HeaderText = StringDecryptor.DecryptString2(36980);
                        // Failures inside this inner try are swallowed. The pending reset, sort,
                        // hiding and repositioning after it still run.
                        try
                        {
                            grdMyGoods.DataSource = LocalData;
                            this.grdMyGoods.Columns[StringDecryptor.DecryptString2(36984)].Visible = true;
                            this.grdMyGoods.Columns[StringDecryptor.DecryptString2(36988)].Visible = true;
                            this.grdMyGoods.Columns[StringDecryptor.DecryptString2(36992)].Visible = true;
                            this.grdMyGoods.Columns[StringDecryptor.DecryptString2(36996)].Visible = true;
                            this.grdMyGoods.Columns[StringDecryptor.DecryptString2(37000)].Visible = true;
                            this.grdMyGoods.Columns[StringDecryptor.DecryptString2(37004)].Visible = true;
                            this.grdMyGoods.Columns[StringDecryptor.DecryptString2(37008)].Visible = true;
                            this.grdMyGoods.Columns[StringDecryptor.DecryptString2(37012)].Visible = true;
                            this.grdMyGoods.Columns[StringDecryptor.DecryptString2(37016)].Visible = true;
                            this.grdMyGoods.Columns[StringDecryptor.DecryptString2(37020)].Visible = true;
                            this.grdMyGoods.Columns[StringDecryptor.DecryptString2(37024)].Visible = true;
                            this.grdMyGoods.Columns[StringDecryptor.DecryptString2(37028)].SortMode = DataGridViewColumnSortMode.Programmatic;
                            // NotDisplay returns a list whose first entry is dropped, and the rest
                            // are treated as column names to hide. An empty list makes RemoveAt
                            // throw into the inner catch.
                            ArrayList notDisplayList = new ArrayList(NotDisplay(StringDecryptor.DecryptString2(37032)));
                            notDisplayList.RemoveAt(0);
                            string[] notDisplay = (string[])notDisplayList.ToArray(typeof(string));
                            // One entry in the list controls the row headers rather than a column.
                            // Both branches autosize because the header change alters the width
                            // available.
                            if (notDisplay.Contains(StringDecryptor.DecryptString2(37036)))
                            {
                                grdMyGoods.RowHeadersVisible = false;
                                AutoSizeGridColumns(grdMyGoods);
                            }
                            else
                            {
                                grdMyGoods.RowHeadersVisible = true;
                                AutoSizeGridColumns(grdMyGoods);
                            }
                            for (int i = 0; i < notDisplay.Length; i++)
                            {
                                // This entry is skipped so it is never looked up as a column name.
                                // A missing column name throws and ends the hiding loop early.
                                if (notDisplay[i] != StringDecryptor.DecryptString2(37040))
                                    this.grdMyGoods.Columns[notDisplay[i]].Visible = false;
                            }
                        }
                        catch
                        {
                        }
                        // A new list is created on every load, so rows collected before are
                        // dropped.
                        pendingRows = new ArrayList();
                        ApplyColumnSort(ref grdMyGoods, adgroupColumn);
                        // These columns are hidden after every load whatever the saved settings
                        // say. This overrides any visibility set in the inner try.
                        this.grdMyGoods.Columns["ClickNum"].Visible = false;
                        this.grdMyGoods.Columns["Click"].Visible = false;
                        this.grdMyGoods.Columns["Favorites"].Visible = false;
                        this.grdMyGoods.Columns["DirectCartTotal"].Visible = false;
                        this.grdMyGoods.Columns["IndirectCartTotal"].Visible = false;
                        this.grdMyGoods.Columns["CartTotal"].Visible = false;
                        this.grdMyGoods.Columns["CartUser"].Visible = false;
                        this.grdMyGoods.Columns["PresentPrice"].Visible = false;
                        this.grdMyGoods.Columns["IfDaySale"].Visible = false;
                        this.grdMyGoods.Columns["AllSale"].Visible = false;
                        this.grdMyGoods.Columns["DirectPay"].Visible = false;
                        this.grdMyGoods.Columns["IndirectPay"].Visible = false;
                        this.grdMyGoods.Columns["IsDel"].Visible = false;
                        // The grid is sized again because hiding columns changes the widths it
                        // needs.
                        AutoSizeGridColumns(grdMyGoods);
                        // The editor is refreshed from the grid's new selection. It is called with
                        // null sender and arguments, as from code rather than an event.
                        LoadSelectedGoodsIntoEditor(null, null);
                        // After the first entry is dropped, entries 0 to 10 are the DisplayIndex
                        // values for the eleven columns below, in this fixed order. For example,
                        // strGot {"3","0",...} puts "adgroupName" at position 3 and "Num" at 0.
                        // Fewer than eleven entries, or a value that is not a number or is out of
                        // range, throws into the outer catch and leaves the later columns unmoved.
                        ArrayList ar = new ArrayList(NotDisplay("adgroups_sorts"));
                        ar.RemoveAt(0);
                        string[] strGot = (string[])ar.ToArray(typeof(string));
                        grdMyGoods.Columns["adgroupName"].DisplayIndex = int.Parse(strGot[0]);
                        grdMyGoods.Columns["Num"].DisplayIndex = int.Parse(strGot[1]);
                        grdMyGoods.Columns["Fs"].DisplayIndex = int.Parse(strGot[2]);
                        grdMyGoods.Columns["IfPlace"].DisplayIndex = int.Parse(strGot[3]);
                        grdMyGoods.Columns["Pay"].DisplayIndex = int.Parse(strGot[4]);
                        grdMyGoods.Columns["PageNO"].DisplayIndex = int.Parse(strGot[5]);
                        grdMyGoods.Columns["COCost"].DisplayIndex = int.Parse(strGot[6]);
                        grdMyGoods.Columns["CTR"].DisplayIndex = int.Parse(strGot[7]);
                        grdMyGoods.Columns["CPC"].DisplayIndex = int.Parse(strGot[8]);
                        grdMyGoods.Columns["CPM"].DisplayIndex = int.Parse(strGot[9]);
                        grdMyGoods.Columns["Cost"].DisplayIndex = int.Parse(strGot[10]);
                    }
                    // The hint is hidden whenever the tree has nodes, even when no data was
                    // loaded.
                    this.campaignHintLabel.Visible = false;
                }
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Clicks the delete button of the tab now showing. Then 还原 is turned on and 删除 off. On any
        /// other tab nothing is deleted, but the two items are still switched. Errors are
        /// swallowed.
        /// </summary>
        private void UpdateDeleteButtons(object sender, EventArgs e)
        {
            try
            {
                contextmenustrip1.Refresh();
                // The keyword, creative and my-goods tabs are checked in turn, so at most one
                // delete button is clicked.
                if (tabControlMain.SelectedTab == tabPageKeyword)
                    button_keyword_del.PerformClick();
                else if (tabControlMain.SelectedTab == tabPageCreative)
                    button_ad_del.PerformClick();
                else if (tabControlMain.SelectedTab == tabPageMyGoods)
                    button_bady_del.PerformClick();
                还原.Enabled = true;
                删除.Enabled = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the my-goods tab before clicking its add button, so the add always works on that
        /// tab's grid whichever tab was open.
        /// </summary>
        private void SwitchToMyGoodsTab(object sender, EventArgs e)
        {
            if (tabControlMain.SelectedTab != tabPageMyGoods)
                tabControlMain.SelectedTab = tabPageMyGoods;
            button_baby_add.PerformClick();
        }

        /// <summary>
        /// Returns a new list of eighteen column names in a fixed order on every call, so callers
        /// may change it without affecting one another.
        /// </summary>
        private ArrayList GetDisplayColumns()
        {
            ArrayList columns = new ArrayList();
            columns.Add(StringDecryptor.DecryptString2(37144));
            columns.Add(StringDecryptor.DecryptString2(37148));
            columns.Add(StringDecryptor.DecryptString2(37152));
            columns.Add(StringDecryptor.DecryptString2(37156));
            columns.Add(StringDecryptor.DecryptString2(37160));
            columns.Add(StringDecryptor.DecryptString2(37164));
            columns.Add(StringDecryptor.DecryptString2(37168));
            columns.Add(StringDecryptor.DecryptString2(37172));
            columns.Add(StringDecryptor.DecryptString2(37176));
            columns.Add(StringDecryptor.DecryptString2(37180));
            columns.Add(StringDecryptor.DecryptString2(37184));
            columns.Add(StringDecryptor.DecryptString2(37188));
            columns.Add(StringDecryptor.DecryptString2(37192));
            columns.Add(StringDecryptor.DecryptString2(37196));
            columns.Add(StringDecryptor.DecryptString2(37200));
            columns.Add(StringDecryptor.DecryptString2(37204));
            columns.Add(StringDecryptor.DecryptString2(37208));
            columns.Add(StringDecryptor.DecryptString2(37212));
            return columns;
        }

        /// <summary>
        /// Reads the version from the local accounts store. A null version does nothing. Only an
        /// exact match with one fixed string starts ImportAccountFile, and any other value leaves
        /// the data as it is.
        /// </summary>
        private void CheckDatabaseVersion2()
        {
            string version = new Accounts().GetCurrentDBVersion();
            if (version == null)
                return;
            if (version == StringDecryptor.DecryptString2(37216))
                ImportAccountFile();
        }
    }    
}
