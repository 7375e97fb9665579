/*
 * Event handlers and public properties of the main window. They react to tree, grid, drop-down and
 * button events by switching tab pages, toggling read-only and enabled states, and starting
 * timers. Tree clicks and tab changes do not load data directly. They set SearchState or
 * ProgressPercent, then start timer4 or timer2 with timerInterval, so the actual work happens on a
 * later timer tick. The download flow checks a password and shows ChooseDownItems. After that it
 * reads CurrentPath and CurrentKeyword, which are also exposed publicly as Add and Other, then
 * shows DownloadByWeb and rebuilds the tree and lists. Fields such as lastSelectedTag, isLoading,
 * isLook and oldIndex carry state from one event to the next.
 */
using System;
using System.Windows.Forms;
using System.Management;

using NetServ.Net.Json;

using Common;
using Common.Controls;
using System.Runtime.CompilerServices;
using System.Data.SQLite;
using App.Security;

namespace TaoBaoPririvex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Reacts to a tree row only when its tag differs from lastSelectedTag, so clicking the
        /// same node twice starts no second search. How deep the node sits decides the layout. At
        /// the top level the campaign tab is attached. One level down it is attached through
        /// SetParentControl. Deeper still, the campaign tab is detached, and if it or the user tab
        /// was showing, the view moves to the goods tab first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void treeView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try {
                TreeGridNode node;
                TabPage selectedTab;
                // Nothing happens when the tree is not ready or has no selection.
                if (IsControlReady(treeView1) && GetSelectedRows(treeView1) != null) {
                    node = new TreeGridNode();
                    try {
                        // A null e means the call came from code rather than a click, so the node
                        // comes from the first selected row instead of the clicked row index. If
                        // either lookup throws, node stays as the new empty TreeGridNode.
                        if (e == null) {
                            node = (TreeGridNode) ((DataGridViewSelectedRowCollection) GetSelectedRows(treeView1))[0];
                        } else {
                            node = (TreeGridNode) GetRowAt(GetTreeRows(treeView1), GetRowIndex(e));
                        }
                    } catch {
                    }
                    // Untagged nodes and nodes with the same tag as the last one handled stop
                    // here.
                    if (GetTag(node) != null &&
                        StringNotEquals(node.Tag.ToString(), lastSelectedTag)) {
                        selectedTab = (TabPage) GetSelectedTab(tabControlMain);
                        // A null first cell in the parent row marks a top-level node; a null first
                        // cell in the grandparent row marks a second-level node.
                        if (GetCellValue(GetCellAt(GetCells(GetParentNode(node)), 0)) != null) {
                            if (GetCellValue(GetCellAt(GetCells(GetParentNode(GetParentNode(node))), 0)) != null) {
                                // The tab is switched only away from the campaign or user page,
                                // because the campaign page is about to be detached from
                                // tabControlMain.
                                if (selectedTab == tabPageCampaign || selectedTab == tabPageUser) {
                                    SelectTab(tabControlMain, tabPageMyGoods);
                                }
                                SetParentControl(tabPageCampaign, null);
                            } else {
                                SetParentControl(tabPageCampaign, tabControlMain);
                            }
                        } else {
                            tabPageCampaign.Parent = tabControlMain;
                        }
                        // Loading is deferred: SearchState 2 tells the timer4 tick what to do, and
                        // the tick fires after timerInterval.
                        SearchState = 2;
                        SetTimerInterval(timer4, timerInterval);
                        StartTimer(timer4);
                        // The tag is recorded only after the timer is armed, so a node whose
                        // handling threw is retried on the next click.
                        lastSelectedTag = GetTag(node).ToString();
                    }
                }
            } catch {
            }
        }

        /// <summary>
        /// Runs for each cell being formatted and skips rows whose index is listed in pendingRows.
        /// For any other row it loads the row details and copies one named cell's value, as text,
        /// into another cell. When a third named cell holds DBNull, a fourth cell is set to
        /// SelectionTag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void grdMyGoods_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewRow row;
            if (ListContains(pendingRows, GetFormattingRowIndex(e))) {
                return;
            }
            row = (DataGridViewRow) GetRowAt(GetGridRows(grdMyGoods), GetFormattingRowIndex(e));
            LoadRowDetails(row);
            SetCellText(GetCellByName(GetRowCells(row), StringDecryptor.DecryptString2(38384)),
                GetCellValue(
                    GetCellByName(GetRowCells(row), StringDecryptor.DecryptString2(38388))).ToString());
            if (GetCellValue(
                GetCellByName(GetRowCells(row), StringDecryptor.DecryptString2(38392))).Equals(DBNull.Value)) {
                SetCellValue(((DataGridViewCellCollection) GetRowCells(row))[
                    StringDecryptor.DecryptString2(38396)], SelectionTag);
            }
        }

        /// <summary>
        /// Only the left button counts; it replays the keyword grid click with null sender and
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleLeftMouseAction(object sender, MouseEventArgs e)
        {
            if (GetMouseButton(e) != MouseButtons.Left) {
                return;
            }
            KeywordGridCellClick(null, null);
        }

        /// <summary>
        /// Clears isPlanEditing. A null or empty name, or one for which StringNotEquals returns
        /// false against a fixed string, skips the prompt entirely. Otherwise the user must
        /// confirm. On Yes, Execute runs a command built from a fixed prefix and the converted path
        /// of GetBasePath, a fixed segment and the name. A failure shows an error box. The tree
        /// root is rebuilt whether the answer was Yes or No, and SetEnableFalse runs on every path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddTreeNode(string name)
        {
            bool bl;
            isPlanEditing = false;
            if (string.IsNullOrEmpty(name)) {
                bl = true;
            } else {
                bl = !StringNotEquals(name, StringDecryptor.DecryptString2(38400));
            }
            if (!bl) {
                string prompt = StringDecryptor.DecryptString2(38404) + name +
                             StringDecryptor.DecryptString2(38408);
                if (MessageBox.Show(this, prompt,
                           StringDecryptor.DecryptString2(38412), MessageBoxButtons.YesNo,
                           MessageBoxIcon.Exclamation) == DialogResult.Yes) {
                    try {
                        Execute(ConcatStrings(StringDecryptor.DecryptString2(38416), ConvertValue(
                            Concat3(GetBasePath(), StringDecryptor.DecryptString2(38420), name))));
                    } catch (Exception) {
                        MessageBox.Show(
                            this, StringDecryptor.DecryptString2(38424),
                            StringDecryptor.DecryptString2(38428), MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                    }
                }
                SetTreeRoot(User.UName);
            }
            SetEnableFalse();
        }

        /// <summary>
        /// Empties the four text boxes and clears the selections of the three combo boxes, so the
        /// next plan edit starts from blank fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearPlanInputs()
        {
            SetText(text_出价, "");
            SetText(txtTitle, "");
            SetText(txt_bady_price, "");
            SetSelectedItem(combobox_bady_struts, null);
            SetText(txt_plan_limit, "");
            SetSelectedItem(combobox_plan_platform, null);
            SetSelectedItem(combobox_plan_struts, null);
        }

        /// <summary>
        /// Column 2 is forced read-only on every click. A click in column 3 or beyond locks the
        /// whole grid, while a click in columns 0 to 2 unlocks it. For example, clicking column 1
        /// leaves columns 0 and 1 editable and column 2 still read-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void grdKeyword_CellMouseClick(object sender,
            DataGridViewCellMouseEventArgs e)
        {
            SetColumnReadOnly(GetColumnAt(GetColumns(grdKeyword), 2), true);
            if (GetColumnIndex(e) >= 3) {
                SetGridReadOnly(grdKeyword, true);
            } else {
                SetGridReadOnly(grdKeyword, false);
            }
        }

        /// <summary>
        /// The keyword grid is reset and reloaded only when button_keyword_restore is both visible
        /// and enabled; button states are refreshed either way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshKeywordGrid2(object sender, EventArgs e)
        {
            bool bl;
            if (!IsVisible(button_keyword_restore)) {
                bl = true;
            } else {
                bl = !IsEnabled(button_keyword_restore);
            }
            if (!bl) {
                ResetGrid(grdKeyword);
                RefreshKeywordGrid();
            }
            UpdateButtonStates();
        }

        /// <summary>
        /// The tab is switched first so that RefreshTreeSelection runs with the creative page
        /// current.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button_creative_Click(object sender, EventArgs e)
        {
            SelectTab(tabControlMain, tabPageCreative);
            RefreshTreeSelection();
        }

        /// <summary>
        /// Marks the form busy, resets the context menu, and stores a code in ProgressPercent for
        /// the current tab: 103 for keyword, 108 for creative, 113 for the goods tab and 118 for
        /// any other. It then starts timer2, whose tick reads that code. Only the keyword tab
        /// enables 粘贴.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainForm_Load2(object sender, EventArgs e)
        {
            SetBusy(this, true);
            try {
                ResetMenu(contextmenustrip1);
                if (GetSelectedTab(tabControlMain) == tabPageKeyword) {
                    ProgressPercent = 103;
                    SetTimerInterval(timer2, timerInterval);
                    timer2.Start();
                    SetItemEnabled(粘贴, true);
                } else {
                    if (GetSelectedTab(tabControlMain) == tabPageCreative) {
                        ProgressPercent = 108;
                        SetTimerInterval(timer2, timerInterval);
                        StartTimer(timer2);
                    } else {
                        if (GetSelectedTab(tabControlMain) == tabPageMyGoods) {
                            ProgressPercent = 113;
                            SetTimerInterval(timer2, timerInterval);
                            StartTimer(timer2);
                        } else {
                            ProgressPercent = 118;
                            timer2.Interval = timerInterval;
                            timer2.Start();
                        }
                    }
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Public access to CurrentPath, the value piclabel_down_PicClik checks once
        /// ChooseDownItems returns.
        /// </summary>
        public string Add
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get
            {
                return CurrentPath;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CurrentPath = value;
            }
        }

        public string AddMark
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get
            {
                return addMark;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                addMark = value;
            }
        }

        public bool DownLoad
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get
            {
                return downLoad;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                downLoad = value;
            }
        }

        public bool FastUpdate
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get
            {
                return fastUpdate;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                fastUpdate = value;
            }
        }

        public bool JoinUserExperience
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get
            {
                return joinUserExperience;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                joinUserExperience = value;
            }
        }

        /// <summary>
        /// Public access to CurrentKeyword, which the download flow parses into dataType.
        /// </summary>
        public string Other
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get
            {
                return CurrentKeyword;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CurrentKeyword = value;
            }
        }

        /// <summary>
        /// The tab is selected before InitializeSearchBox so the search box is set up on the
        /// visible keyword page.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button_keyword_add_Click(object sender, EventArgs e)
        {
            SelectTab(tabControlMain, tabPageKeyword);
            InitializeSearchBox();
        }

        /// <summary>
        /// The first change seen while isLoading is false only sets the flag and returns. Until
        /// isLook is set, the only selection acted on is one that StringNotEquals reports as
        /// different from a fixed string. That selection sets isLook and records oldIndex. After
        /// that, a non-matching choice at index 4 or above runs a dynamic search through AdSearchs,
        /// while lower indexes call ChangeIndex. Both paths then reload the list data. A matching
        /// choice searches ads only when isGoTo is 1. The busy state is cleared in every case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void drpLookUp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isLoading) {
                isLoading = true;
                return;
            }
            try {
                try {
                    string selectedText = GetSelectedItem(drpLookUp).ToString().Trim();
                    if (!isLook) {
                        if (StringNotEquals(selectedText, StringDecryptor.DecryptString2(38444))) {
                            isLook = true;
                            oldIndex = (string) NormalizeText(GetSelectedItem(drpLookUp).ToString());
                        }
                    } else {
                        if (!TextMatches(selectedText, StringDecryptor.DecryptString2(38432))) {
                            if (GetSelectedIndex(drpLookUp) >= 4) {
                                searchResults = new AdSearchs().GetSearchByDynic(
                                    (string) ConcatStrings(StringDecryptor.DecryptString2(38436),
                                        FormatValue(selectedText)));
                            } else {
                                ChangeIndex();
                            }
                            InitListData(StringDecryptor.DecryptString2(38440));
                            oldIndex = (string) NormalizeText(GetSelectedItem(drpLookUp).ToString());
                        } else {
                            if (isGoTo == 1) {
                                SearchAds();
                            }
                        }
                        UpdateButtonStates();
                    }
                } catch {
                }
            } finally {
                SetBusy(this, false);
            }
        }

        /// <summary>
        /// Delegates the refresh to BtnGetCost.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button_ref_Click(object sender, EventArgs e)
        {
            BtnGetCost();
        }

        //调用下载窗体 
        /// <summary>
        /// 更新关键词或推广宝贝
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void piclabel_down_PicClik(object sender, EventArgs e)
        {
            ChooseDownItems chooseDownItems;
            // The download stops at once if the password check fails.
            if (!CheckLoadPassword()) {
                return;
            }
            // A CurrentPath longer than two characters is replaced with a fixed value before the
            // dialog opens.
            if (GetLength(CurrentPath) > 2) {
                CurrentPath = StringDecryptor.DecryptString2(38448);
            }
            chooseDownItems = new ChooseDownItems();
            SetOwner(chooseDownItems, this);
            ShowForm(chooseDownItems);
            // If CurrentPath is two characters or fewer after ChooseDownItems, nothing is
            // downloaded.
            if (GetLength(CurrentPath) <= 2) {
                return;
            }
            // CurrentKeyword is parsed once and the same index is applied to all three filter
            // boxes, so the keyword, ad and goods lists share one filter.
            dataType = ParseNumber(CurrentKeyword);
            SetSelectedIndex(combo_关键词_筛选, dataType);
            combobox_ad.SelectedIndex = dataType;
            SetSelectedIndex(combo_推广宝贝_筛选, dataType);
            DownloadByWeb downloadByWeb = new DownloadByWeb();
            SetOwner(downloadByWeb, this);
            ShowForm(downloadByWeb);
            InitTreeView(StringDecryptor.DecryptString2(38452));
            InitListData(null);
            // The tree is rebuilt first. Any row count other than exactly one enables the controls
            // and returns early, skipping ClearPlanInputs.
            if (GetCount(GetTreeRows(treeView1)) != 1) {
                SetEnableTrue();
                return;
            }
            // With a single row, the account decides which disable routine runs: SetEnableFalse
            // when it is empty or, by StringNotEquals, matches a fixed string, and SetEnableFalse2
            // otherwise.
            if (!StringNotEquals(GetLoginAccount(), StringDecryptor.DecryptString2(38456)) ||
                !StringNotEquals(GetLoginAccount(), "")) {
                SetEnableFalse();
            } else {
                SetEnableFalse2();
            }
            ClearPlanInputs();
        }
    }
}
