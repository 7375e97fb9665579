/*
 * Refreshes the data grid behind whichever tab of the main form is selected, then restores that
 * grid's layout. InitListData is the entry point. On first use it binds the lookup drop-down. For
 * the selected tab it then reloads the grid, gives empty filter combos a default, updates the
 * status text and, when asked, scrolls back to the row that was first visible before. For the
 * creative tab it calls InitgrdCreative, which builds a table from the first tree node's Tag, the
 * search text, the load type and the sort held in creativeColumn, then applies header texts,
 * visibility, sorting and the display order read through NotDisplay. Both methods swallow
 * exceptions, so a failure leaves a grid partly refreshed instead of propagating.
 */
namespace TaoBaoPririvex
{
    using App.Security;
    using Common;
    using Common.Controls;
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class MainForm : Form
    {
        /// <summary>
        /// Fills grdCreative for the key held in the first tree node's Tag and then lays out its
        /// columns. It does nothing when the tree is empty or when
        /// StringDecryptor.TryDecryptResource(1568) returns false. Any exception, such as a missing
        /// column name, an empty search result or a short display-order list, ends the method
        /// silently and leaves the grid as far as it got.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitgrdCreative()
        {
            if (StringDecryptor.TryDecryptResource(1568))
            {
                try
                {
                    System.Data.DataTable table;
                    string[] sortArgs;
                    string treeKey;
                    string lookupText;
                    string searchFilter;
                    ArrayList notDisplayColumns;
                    string[] strArray2;
                    if (this.treeView1.Nodes.Count > 0)
                    {
                        // GetSortMethod yields at least two entries from creativeColumn, and the
                        // first two are passed to LocalCreativeData as its sort arguments.
                        sortArgs = this.GetSortMethod(this.creativeColumn);
                        treeKey = this.treeView1.Nodes[0].Tag.ToString();
                        // Four fixed lookup choices load with the stored creativeFilter; any other
                        // choice is treated as a saved search and looked up by its displayed text.
                        if ((this.drpLookUp.SelectedItem.ToString() == StringDecryptor.DecryptString2(29980)) || ((this.drpLookUp.SelectedItem.ToString() == StringDecryptor.DecryptString2(29984)) || ((this.drpLookUp.SelectedItem.ToString() == StringDecryptor.DecryptString2(29988)) || (this.drpLookUp.SelectedItem.ToString() == StringDecryptor.DecryptString2(29992)))))
                        {
                            table = new Creatives().LocalCreativeData(treeKey, this.GetSearchText(), this.LoadDataType(), sortArgs[0], sortArgs[1], this.creativeFilter);
                        }
                        else
                        {
                            lookupText = this.drpLookUp.SelectedItem.ToString();
                            // The selected text goes through Strings.InputText before it is
                            // appended to the query prefix, and searchResults keeps the result.
                            // The filter is taken from the first row, so a search with no rows
                            // throws here, before anything is bound, and the grid keeps its old
                            // data.
                            this.searchResults = new AdSearchs().GetSearchByDynic(StringDecryptor.DecryptString2(29996) + Strings.InputText(lookupText));
                            searchFilter = this.searchResults.Rows[0][StringDecryptor.DecryptString2(30000)].ToString();
                            table = new Creatives().LocalCreativeData(treeKey, this.GetSearchText(), this.LoadDataType(), sortArgs[0], sortArgs[1], searchFilter);
                        }
                        if (table != null)
                        {
                            // Header texts are set before binding, so these columns must already
                            // exist in grdCreative; a missing name throws and the outer catch
                            // skips everything after it.
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30004)].HeaderText = StringDecryptor.DecryptString2(30008);
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30012)].HeaderText = StringDecryptor.DecryptString2(30016);
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30020)].HeaderText = StringDecryptor.DecryptString2(30024);
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30028)].HeaderText = StringDecryptor.DecryptString2(30032);
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30036)].HeaderText = StringDecryptor.DecryptString2(30040);
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30044)].HeaderText = StringDecryptor.DecryptString2(30048);
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30052)].HeaderText = StringDecryptor.DecryptString2(30056);
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30060)].HeaderText = StringDecryptor.DecryptString2(30064);
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30068)].HeaderText = StringDecryptor.DecryptString2(30072);
                            try
                            {
                                // Binding first and then showing these nine columns gives the
                                // stored hidden list below a known starting state.
                                this.grdCreative.DataSource = table;
                                this.grdCreative.Columns[StringDecryptor.DecryptString2(30076)].Visible = true;
                                this.grdCreative.Columns[StringDecryptor.DecryptString2(30080)].Visible = true;
                                this.grdCreative.Columns[StringDecryptor.DecryptString2(30084)].Visible = true;
                                this.grdCreative.Columns[StringDecryptor.DecryptString2(30088)].Visible = true;
                                this.grdCreative.Columns[StringDecryptor.DecryptString2(30092)].Visible = true;
                                this.grdCreative.Columns[StringDecryptor.DecryptString2(30096)].Visible = true;
                                this.grdCreative.Columns[StringDecryptor.DecryptString2(30100)].Visible = true;
                                this.grdCreative.Columns[StringDecryptor.DecryptString2(30104)].Visible = true;
                                this.grdCreative.Columns[StringDecryptor.DecryptString2(30108)].Visible = true;
                                // The first entry of the NotDisplay list is dropped before use, so
                                // a list of three entries leaves two column names. An empty list
                                // makes RemoveAt throw, and the inner catch absorbs it, which
                                // skips the header style and the hiding loop.
                                notDisplayColumns = new ArrayList(this.NotDisplay(StringDecryptor.DecryptString2(30112)));
                                notDisplayColumns.RemoveAt(0);
                                strArray2 = (string[]) notDisplayColumns.ToArray(typeof(string));
                                // Header visual styles are turned off only when the hidden list
                                // carries that particular entry.
                                this.grdCreative.EnableHeadersVisualStyles = !strArray2.Contains<string>(StringDecryptor.DecryptString2(30116));
                                this.AutoSizeGridColumns(this.grdCreative);
                                // Every remaining name except one reserved entry is hidden, so
                                // each name must match a column of the bound table or the inner
                                // catch stops the loop early.
                                for (int index = 0; index < strArray2.Length; index++)
                                {
                                    if (strArray2[index] != StringDecryptor.DecryptString2(30120))
                                    {
                                        this.grdCreative.Columns[strArray2[index]].Visible = false;
                                    }
                                }
                            }
                            catch
                            {
                            }
                            // DataSource is assigned again outside the inner try, so the sorting
                            // and fixed hides below run even when the block above failed.
                            this.grdCreative.DataSource = table;
                            // Programmatic sort mode means a click on this header does not sort
                            // the column by itself; the order comes from ApplyColumnSort with
                            // creativeColumn.
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30124)].SortMode = DataGridViewColumnSortMode.Programmatic;
                            // pendingRows starts empty on every reload of the creative grid.
                            this.pendingRows = new ArrayList();
                            this.ApplyColumnSort(ref this.grdCreative, this.creativeColumn);
                            // These eleven columns are hidden after the stored settings are
                            // applied, so the stored list cannot make them visible.
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30128)].Visible = false;
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30132)].Visible = false;
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30136)].Visible = false;
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30140)].Visible = false;
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30144)].Visible = false;
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30148)].Visible = false;
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30152)].Visible = false;
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30156)].Visible = false;
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30160)].Visible = false;
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30164)].Visible = false;
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30168)].Visible = false;
                            this.AutoSizeGridColumns(this.grdCreative);
                            // The cell-click handler runs here with a null sender and null event
                            // args, so it must accept both.
                            this.CreativeGridCellClick(null, null);
                            // This second NotDisplay list also loses its first entry, and the next
                            // nine entries are display indexes. For example, entries "3" and "0"
                            // at positions 0 and 1 put the first named column at index 3 and the
                            // second at index 0. Fewer than nine entries or a non-numeric entry
                            // throws, and the outer catch ends the method here.
                            notDisplayColumns = new ArrayList(this.NotDisplay(StringDecryptor.DecryptString2(30172)));
                            notDisplayColumns.RemoveAt(0);
                            strArray2 = (string[]) notDisplayColumns.ToArray(typeof(string));
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30176)].DisplayIndex = int.Parse(strArray2[0]);
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30180)].DisplayIndex = int.Parse(strArray2[1]);
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30184)].DisplayIndex = int.Parse(strArray2[2]);
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30188)].DisplayIndex = int.Parse(strArray2[3]);
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30192)].DisplayIndex = int.Parse(strArray2[4]);
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30196)].DisplayIndex = int.Parse(strArray2[5]);
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30200)].DisplayIndex = int.Parse(strArray2[6]);
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30204)].DisplayIndex = int.Parse(strArray2[7]);
                            this.grdCreative.Columns[StringDecryptor.DecryptString2(30208)].DisplayIndex = int.Parse(strArray2[8]);
                        }
                        // The hint label is hidden only when the tree has nodes and everything
                        // above finished without an exception.
                        this.myGoodsHintLabel.Visible = false;
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Reloads the selected tab's grid. A null mark first calls ReloadPromotedGoods and reloads
        /// without keeping the scroll position, "1" keeps the position, and any other value does
        /// neither. Returns at once when StringDecryptor.TryDecryptResource(1572) returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitListData(string mark)
        {
            if (StringDecryptor.TryDecryptResource(1572))
            {
                return;
            }
            // On the first call only, the lookup list is bound and its first item selected.
            // isLoading is cleared before that selection, so the flag is already false when the
            // selection changes.
            if (this.drpLookUp.Items.Count == 0)
            {
                this.BindDrpLookUp();
                this.isLoading = false;
                this.drpLookUp.SelectedIndex = 0;
            }
            DataTable table;
            try
            {
                bool keepPosition = false;
                // A value of -1 means no position was saved, and only a value above zero is
                // restored later.
                int rowIndex = -1;
                table = new DataTable();
                if (mark == null)
                {
                    this.ReloadPromotedGoods();
                }
                else if (mark == "1")
                {
                    keepPosition = true;
                }
                try
                {
                    // Only the block for the selected tab does any work. Each block sits in its
                    // own try, so a failure in one does not skip the tab checks after it.
                    if (this.tabControlMain.SelectedTab == this.tabPageCampaign)
                    {
                        // ChangeIndex runs before the scroll index is read and before the grid
                        // reloads.
                        this.ChangeIndex();
                        if (keepPosition)
                        {
                            // For example, if row 40 is the first visible row, the grid scrolls
                            // back to row 40 after LoadCampaignGrid; a saved 0 is not restored.
                            rowIndex = this.grdCampaign.FirstDisplayedScrollingRowIndex;
                        }
                        this.LoadCampaignGrid();
                        // When no status filter is chosen, the platform and status combos both
                        // default to their first item and the search box is enabled.
                        if (this.combobox_plan_struts.SelectedItem == null)
                        {
                            this.combobox_plan_platform.SelectedIndex = 0;
                            this.combobox_plan_struts.SelectedIndex = 0;
                            this.txtSearch.Enabled = true;
                        }
                        this.UpdateStatusText(this.grdCampaign);
                        this.currentStatusText = "Campaign";
                        if (rowIndex > 0)
                        {
                            this.grdCampaign.FirstDisplayedScrollingRowIndex = rowIndex;
                        }
                    }
                }
                catch (Exception exception)
                {
                    // Only an exception whose message contains "按行" shows the failure box; all
                    // other exceptions are dropped silently.
                    if (exception.Message.Contains("按行"))
                    {
                        MessageBox.Show(this, "操作失败！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                try
                {
                    if (this.tabControlMain.SelectedTab == this.tabPageMyGoods)
                    {
                        this.ChangeIndex();
                        if (keepPosition)
                        {
                            rowIndex = this.grdMyGoods.FirstDisplayedScrollingRowIndex;
                        }
                        this.LoadAdGroupGrid();
                        // Promoted goods follow the same pattern: LoadAdGroupGrid refills
                        // grdMyGoods, and both goods combos default to their first entries only
                        // while the goods filter has no selection.
                        if (this.combo_推广宝贝_筛选.SelectedItem == null)
                        {
                            this.combobox_bady_struts.SelectedIndex = 0;
                            this.combo_推广宝贝_筛选.SelectedIndex = 0;
                            this.txtSearch.Enabled = true;
                        }
                        this.UpdateStatusText(this.grdMyGoods);
                        this.currentStatusText = "MyGoods";
                        if (rowIndex > 0)
                        {
                            this.grdMyGoods.FirstDisplayedScrollingRowIndex = rowIndex;
                        }
                    }
                }
                catch (Exception exception)
                {
                    if (exception.Message.Contains("按行"))
                    {
                        MessageBox.Show(this, "操作失败！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                try
                {
                    if (this.tabControlMain.SelectedTab == this.tabPageCreative)
                    {
                        this.ChangeIndex();
                        if (keepPosition)
                        {
                            rowIndex = this.grdCreative.FirstDisplayedScrollingRowIndex;
                        }
                        // InitgrdCreative can return without loading anything, and then the status
                        // text reflects whatever the grid already holds.
                        this.InitgrdCreative();
                        if (this.combobox_ad.SelectedItem == null)
                        {
                            this.combobox_ad.SelectedIndex = 0;
                            this.txtSearch.Enabled = true;
                        }
                        this.UpdateStatusText(this.grdCreative);
                        this.currentStatusText = StringDecryptor.DecryptString2(30248);
                        if (rowIndex > 0)
                        {
                            this.grdCreative.FirstDisplayedScrollingRowIndex = rowIndex;
                        }
                    }
                }
                catch (Exception exception)
                {
                    if (exception.Message.Contains("按行"))
                    {
                        MessageBox.Show(this, "操作失败！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                try
                {
                    if (this.tabControlMain.SelectedTab == this.tabPageKeyword)
                    {
                        this.ChangeIndex();
                        if (keepPosition)
                        {
                            rowIndex = this.grdKeyword.FirstDisplayedScrollingRowIndex;
                        }
                        // The keyword grid is reloaded through filtting, not through a separate
                        // load call.
                        this.filtting();
                        if (this.combo_关键词_筛选.SelectedItem == null)
                        {
                            this.combo_关键词_筛选.SelectedIndex = 0;
                            this.txtSearch.Enabled = true;
                        }
                        this.UpdateStatusText(this.grdKeyword);
                        this.currentStatusText = "Keyword";
                        if (rowIndex > 0)
                        {
                            this.grdKeyword.FirstDisplayedScrollingRowIndex = rowIndex;
                        }
                    }
                }
                catch (Exception exception)
                {
                    if (exception.Message.Contains("按行"))
                    {
                        MessageBox.Show(this, "操作失败！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                // When the root node's Tag equals a particular value, the tree's first row gets a
                // 9-point SimSun font.
                if ((this.treeView1.Nodes.Count > 0) && (this.treeView1.Nodes[0].Tag.ToString() == StringDecryptor.DecryptString2(30280)))
                {
                    this.treeView1.Rows[0].DefaultCellStyle.Font = new Font("宋体", 9f);
                }
                // The temporary table is disposed. Then a full collection runs, followed by one up
                // to generation refreshCount; a negative refreshCount makes GC.Collect throw, and
                // the outer catch swallows it.
                table.Dispose();
                GC.Collect();
                GC.Collect(this.refreshCount);
            }
            catch
            {
            }
        }
    }
}
