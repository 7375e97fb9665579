namespace TaoBaoPririvex
{
    partial class MainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer Components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Components = new System.ComponentModel.Container();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.直通车账户管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.会员登录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改会员密码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出 = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolstripmenuitem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolstripmenuitem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.还原ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolstripmenuitem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.转到ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.工具ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下载ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.发布ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.出价ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.排名ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SearchKeywordsRankToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.排名2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.拓展ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.组合ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.统计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chineseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.使用帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.检查更新 = new System.Windows.Forms.ToolStripMenuItem();
            this.检查安装ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.会员信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_tool = new System.Windows.Forms.Panel();
            this.piclabel_down = new System.Windows.Forms.Label();
            this.piclabel_send = new System.Windows.Forms.Label();
            this.piclabel_price = new System.Windows.Forms.Label();
            this.piclabel_sort = new System.Windows.Forms.Label();
            this.piclabel_keyword = new System.Windows.Forms.Label();
            this.piclabel_keywords = new System.Windows.Forms.Label();
            this.piclabel_report = new System.Windows.Forms.Label();
            this.piclabel_stats = new System.Windows.Forms.Label();
            this.piclabel_suport = new System.Windows.Forms.Label();
            this.button_ref = new System.Windows.Forms.Button();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.picForAutoPrice = new System.Windows.Forms.PictureBox();
            this.lblMsgForAutoPrice = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.SplitContainerMain = new System.Windows.Forms.SplitContainer();
            this.drpLookUp = new System.Windows.Forms.ComboBox();
            this.linklabel_find = new System.Windows.Forms.LinkLabel();
            this.txtSearch = new Common.Controls.PririVexSearchTextBox();
            this.ButtonSearch = new System.Windows.Forms.Button();
            this.treeView1 = new Common.Controls.TreeGridView();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageCampaign = new System.Windows.Forms.TabPage();
            this.tabPageMyGoods = new System.Windows.Forms.TabPage();
            this.tabPageKeyword = new System.Windows.Forms.TabPage();
            this.tabPageCreative = new System.Windows.Forms.TabPage();
            this.tabPageUser = new System.Windows.Forms.TabPage();
            this.grdCampaign = new Common.Controls.PririVexGridView();
            this.grdMyGoods = new Common.Controls.PririVexGridView();
            this.grdKeyword = new Common.Controls.PririVexGridView();
            this.grdCreative = new Common.Controls.PririVexGridView();
            this.txt_plan = new System.Windows.Forms.TextBox();
            this.button_plan_edit = new System.Windows.Forms.Button();
            this.txt_plan_limit = new System.Windows.Forms.TextBox();
            this.combobox_plan_struts = new System.Windows.Forms.ComboBox();
            this.combobox_plan_platform = new System.Windows.Forms.ComboBox();
            this.linklabel_plan_edit_platform = new System.Windows.Forms.LinkLabel();
            this.button_plan_add = new System.Windows.Forms.Button();
            this.button_plan_restore = new System.Windows.Forms.Button();
            this.campaignHintLabel = new System.Windows.Forms.Label();
            this.combo_推广宝贝_筛选 = new System.Windows.Forms.ComboBox();
            this.txt_bady_price = new System.Windows.Forms.TextBox();
            this.button_bady_enter = new System.Windows.Forms.Button();
            this.combobox_bady_struts = new System.Windows.Forms.ComboBox();
            this.combo_类目出价 = new System.Windows.Forms.ComboBox();
            this.button_baby_add = new System.Windows.Forms.Button();
            this.button_bady_del = new System.Windows.Forms.Button();
            this.button_bady_restore = new System.Windows.Forms.Button();
            this.myGoodsHintLabel = new System.Windows.Forms.Label();
            this.combo_关键词_筛选 = new System.Windows.Forms.ComboBox();
            this.text_出价 = new System.Windows.Forms.TextBox();
            this.button_keyword_enter = new System.Windows.Forms.Button();
            this.button_keyword_add = new System.Windows.Forms.Button();
            this.button_keyword_del = new System.Windows.Forms.Button();
            this.button_keyword_restore = new System.Windows.Forms.Button();
            this.keywordHintLabel = new System.Windows.Forms.Label();
            this.combobox_ad = new System.Windows.Forms.ComboBox();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.button_ad_enter = new System.Windows.Forms.Button();
            this.button_creative = new System.Windows.Forms.Button();
            this.button_ad_editpic = new System.Windows.Forms.Button();
            this.button_ad_del = new System.Windows.Forms.Button();
            this.button_ad_restore = new System.Windows.Forms.Button();
            this.creativeHintLabel = new System.Windows.Forms.Label();
            this.txtCachdir = new System.Windows.Forms.TextBox();
            this.contextmenustrip1 = new System.Windows.Forms.ContextMenuStrip(this.Components);
            this.复制 = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴 = new System.Windows.Forms.ToolStripMenuItem();
            this.删除 = new System.Windows.Forms.ToolStripMenuItem();
            this.还原 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemCampaignRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemMyGoodsDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemMyGoodsRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemKeywordDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemKeywordRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemCreativeDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemCreativeRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.自动出价ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.排名查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关键词排名ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加创意ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新建推广ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextmenustrip2 = new System.Windows.Forms.ContextMenuStrip(this.Components);
            this.timer1 = new System.Windows.Forms.Timer(this.Components);
            this.timer2 = new System.Windows.Forms.Timer(this.Components);
            this.timer4 = new System.Windows.Forms.Timer(this.Components);
            this.timer5 = new System.Windows.Forms.Timer(this.Components);
            this.timer6 = new System.Windows.Forms.Timer(this.Components);
            this.timer7 = new System.Windows.Forms.Timer(this.Components);
            this.tooltip1 = new System.Windows.Forms.ToolTip(this.Components);
            this.imagelist1 = new System.Windows.Forms.ImageList(this.Components);
            this.LoadWorker = new System.ComponentModel.BackgroundWorker();
            this.dataWorker = new System.ComponentModel.BackgroundWorker();
            this.grdCampaign_PPlanCloumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.grdCampaign_PPlanCloumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.grdCampaign_PPlanCloumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.grdCampaign_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_Limit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_OP_Pause = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_Plan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_PlanPause = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_adgroupCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_campaignAPVMIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_campaignBeginDatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_campaignBudget = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_campaignCPC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_campaignCPM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_campaignCTRLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_campaignCpc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_campaignEndDatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_campaignID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_campaignName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_campaignOfflineDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_campaignOnlineDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_campaignPic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_campaignROILevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_campaignRegularBidWord_Add = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_campaignStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_campaignTarget = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_campaignTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_commissionRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_creationtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_groupname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_marketingplansid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_marketingpurpose = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_platform = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCampaign_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_PAdGColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.grdMyGoods_PAdGColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.grdMyGoods_PAdGColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.grdMyGoods_AllSale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_COCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_CPC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_CPM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_CTR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_CartTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_CartUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_Click = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_ClickNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_Cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_DirectCartTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_DirectPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_Favorites = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_Fs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_IfDaySale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_IfPlace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_IndirectCartTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_IndirectPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_IsDel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_PageNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_Pay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_PresentPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_adgroupCpc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_adgroupCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_adgroupID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_adgroupManualStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_adgroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_adgroupPic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_adgroupStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_bidStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_campaignID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_goods_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMyGoods_copy_goods_id = new System.Windows.Forms.DataGridViewLinkColumn();
            this.grdMyGoods_loseRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_PKWKWColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.grdKeyword_PKWKWColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.grdKeyword_PKWKWColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.grdKeyword_BidWord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_GroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_adgroupID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_campaignID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_keywordCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_keywordID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_keywordMatchType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_keywordPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_keywordStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_keywordTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_myGoodsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_qscore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_qscore_category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_qscore_semantic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_qscore_words = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_searchType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_targetLabelname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_wordinfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_cpc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_radio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_isUseCategoryPri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_categoryId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_优先倍数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_editState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_isDel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_editFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdKeyword_offlineStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCreative_dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.grdCreative_dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.grdCreative_dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.grdCreative_adgroupID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCreative_campaignID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCreative_creativeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCreative_market = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCreative_mobile_address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCreative_picture_url = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCreative_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCreative_title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCreative_web_address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCreative_channel_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCreative_back_color = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.treeView1_treeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStripMain.SuspendLayout();
            this.panel_tool.SuspendLayout();
            this.SplitContainerMain.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageCampaign.SuspendLayout();
            this.tabPageMyGoods.SuspendLayout();
            this.tabPageKeyword.SuspendLayout();
            this.tabPageCreative.SuspendLayout();
            this.tabPageUser.SuspendLayout();
            this.contextmenustrip1.SuspendLayout();
            this.contextmenustrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerMain)).BeginInit();
            this.SplitContainerMain.Panel1.SuspendLayout();
            this.SplitContainerMain.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picForAutoPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCampaign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMyGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdKeyword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCreative)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.编辑ToolStripMenuItem,
            this.工具ToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Size = new System.Drawing.Size(1000, 25);
            this.menuStripMain.TabIndex = 0;
            this.menuStripMain.Name = "menuStripMain";
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.直通车账户管理,
            this.会员登录ToolStripMenuItem,
            this.修改会员密码ToolStripMenuItem,
            this.退出});
            this.文件ToolStripMenuItem.Size = new System.Drawing.Size(58, 21);
            this.文件ToolStripMenuItem.Text = "文件(&F)";
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            // 
            // 直通车账户管理
            // 
            this.直通车账户管理.Size = new System.Drawing.Size(180, 22);
            this.直通车账户管理.Text = "直通车账户管理";
            this.直通车账户管理.Name = "直通车账户管理";
            this.直通车账户管理.Click += new System.EventHandler(this.直通车账户管理_Click);
            // 
            // 会员登录ToolStripMenuItem
            // 
            this.会员登录ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.会员登录ToolStripMenuItem.Text = "会员登录";
            this.会员登录ToolStripMenuItem.Name = "会员登录ToolStripMenuItem";
            this.会员登录ToolStripMenuItem.Click += new System.EventHandler(this.会员登录ToolStripMenuItem_Click);
            // 
            // 修改会员密码ToolStripMenuItem
            // 
            this.修改会员密码ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.修改会员密码ToolStripMenuItem.Text = "修改会员密码";
            this.修改会员密码ToolStripMenuItem.Name = "修改会员密码ToolStripMenuItem";
            this.修改会员密码ToolStripMenuItem.Click += new System.EventHandler(this.修改会员密码ToolStripMenuItem_Click);
            // 
            // 退出
            // 
            this.退出.Size = new System.Drawing.Size(180, 22);
            this.退出.Text = "退出(&X)";
            this.退出.Name = "退出";
            this.退出.Click += new System.EventHandler(this.退出_Click);
            // 
            // 编辑ToolStripMenuItem
            // 
            this.编辑ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolstripmenuitem2,
            this.toolstripmenuitem3,
            this.还原ToolStripMenuItem,
            this.toolstripmenuitem4,
            this.转到ToolStripMenuItem});
            this.编辑ToolStripMenuItem.Size = new System.Drawing.Size(59, 21);
            this.编辑ToolStripMenuItem.Text = "编辑(&E)";
            this.编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
            // 
            // toolstripmenuitem2
            // 
            this.toolstripmenuitem2.Size = new System.Drawing.Size(180, 22);
            this.toolstripmenuitem2.Text = "复制(&C)";
            this.toolstripmenuitem2.Name = "toolstripmenuitem2";
            this.toolstripmenuitem2.Click += new System.EventHandler(this.MainForm_Load2);
            // 
            // toolstripmenuitem3
            // 
            this.toolstripmenuitem3.Size = new System.Drawing.Size(180, 22);
            this.toolstripmenuitem3.Text = "粘贴(&V)";
            this.toolstripmenuitem3.Name = "toolstripmenuitem3";
            this.toolstripmenuitem3.Click += new System.EventHandler(this.OnReloadClick);
            // 
            // 还原ToolStripMenuItem
            // 
            this.还原ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.还原ToolStripMenuItem.Text = "还原(&Z)";
            this.还原ToolStripMenuItem.Name = "还原ToolStripMenuItem";
            this.还原ToolStripMenuItem.Click += new System.EventHandler(this.OnRefreshClicked);
            // 
            // toolstripmenuitem4
            // 
            this.toolstripmenuitem4.Size = new System.Drawing.Size(180, 22);
            this.toolstripmenuitem4.Text = "删除(&D)";
            this.toolstripmenuitem4.Name = "toolstripmenuitem4";
            this.toolstripmenuitem4.Click += new System.EventHandler(this.OnRefreshClick2);
            // 
            // 转到ToolStripMenuItem
            // 
            this.转到ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.转到ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.转到ToolStripMenuItem.Text = "转到(&G)...";
            this.转到ToolStripMenuItem.Name = "转到ToolStripMenuItem";
            this.转到ToolStripMenuItem.Click += new System.EventHandler(this.RemoveLastRowFromActiveGrid);
            // 
            // 工具ToolStripMenuItem
            // 
            this.工具ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.下载ToolStripMenuItem,
            this.发布ToolStripMenuItem,
            this.出价ToolStripMenuItem,
            this.排名ToolStripMenuItem,
            this.SearchKeywordsRankToolStripMenuItem,
            this.排名2ToolStripMenuItem,
            this.报表ToolStripMenuItem,
            this.拓展ToolStripMenuItem,
            this.组合ToolStripMenuItem,
            this.统计ToolStripMenuItem,
            this.导出ToolStripMenuItem,
            this.设置ToolStripMenuItem,
            this.chineseMenuItem,
            this.englishMenuItem});
            this.工具ToolStripMenuItem.Size = new System.Drawing.Size(59, 21);
            this.工具ToolStripMenuItem.Text = "工具(&T)";
            this.工具ToolStripMenuItem.Name = "工具ToolStripMenuItem";
            // 
            // 下载ToolStripMenuItem
            // 
            this.下载ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.下载ToolStripMenuItem.Text = "下载数据";
            this.下载ToolStripMenuItem.Name = "下载ToolStripMenuItem";
            this.下载ToolStripMenuItem.Click += new System.EventHandler(this.OnPicLabelDownClicked);
            // 
            // 发布ToolStripMenuItem
            // 
            this.发布ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.发布ToolStripMenuItem.Text = "发布";
            this.发布ToolStripMenuItem.Name = "发布ToolStripMenuItem";
            this.发布ToolStripMenuItem.Click += new System.EventHandler(this.OnPicLabelSendClick);
            // 
            // 出价ToolStripMenuItem
            // 
            this.出价ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.出价ToolStripMenuItem.Text = "自动出价";
            this.出价ToolStripMenuItem.Name = "出价ToolStripMenuItem";
            this.出价ToolStripMenuItem.Click += new System.EventHandler(this.OnPriceLabelClick);
            // 
            // 排名ToolStripMenuItem
            // 
            this.排名ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.排名ToolStripMenuItem.Text = "排名查询";
            this.排名ToolStripMenuItem.Name = "排名ToolStripMenuItem";
            this.排名ToolStripMenuItem.Click += new System.EventHandler(this.OnSortLabelClick);
            // 
            // SearchKeywordsRankToolStripMenuItem
            // 
            this.SearchKeywordsRankToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.SearchKeywordsRankToolStripMenuItem.Text = "关键词排名";
            this.SearchKeywordsRankToolStripMenuItem.Name = "SearchKeywordsRankToolStripMenuItem";
            this.SearchKeywordsRankToolStripMenuItem.Click += new System.EventHandler(this.SearchKeywordsRankToolStripMenuItem_Click);
            // 
            // 排名2ToolStripMenuItem
            // 
            this.排名2ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.排名2ToolStripMenuItem.Text = "排名（当前推广组）";
            this.排名2ToolStripMenuItem.Name = "排名2ToolStripMenuItem";
            this.排名2ToolStripMenuItem.Click += new System.EventHandler(this.OnSortLabelClick2);
            // 
            // 报表ToolStripMenuItem
            // 
            this.报表ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.报表ToolStripMenuItem.Text = "报表";
            this.报表ToolStripMenuItem.Name = "报表ToolStripMenuItem";
            this.报表ToolStripMenuItem.Click += new System.EventHandler(this.PicLabelReportClick);
            // 
            // 拓展ToolStripMenuItem
            // 
            this.拓展ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.拓展ToolStripMenuItem.Text = "关键词拓展";
            this.拓展ToolStripMenuItem.Name = "拓展ToolStripMenuItem";
            this.拓展ToolStripMenuItem.Click += new System.EventHandler(this.OnKeywordPictureClick);
            // 
            // 组合ToolStripMenuItem
            // 
            this.组合ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.组合ToolStripMenuItem.Text = "关键词组合";
            this.组合ToolStripMenuItem.Name = "组合ToolStripMenuItem";
            this.组合ToolStripMenuItem.Click += new System.EventHandler(this.OnKeywordsLabelClick);
            // 
            // 统计ToolStripMenuItem
            // 
            this.统计ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.统计ToolStripMenuItem.Text = "统计";
            this.统计ToolStripMenuItem.Name = "统计ToolStripMenuItem";
            this.统计ToolStripMenuItem.Click += new System.EventHandler(this.HandleStatsLabelClick);
            // 
            // 导出ToolStripMenuItem
            // 
            this.导出ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.导出ToolStripMenuItem.Text = "导出推广宝贝";
            this.导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            this.导出ToolStripMenuItem.Click += new System.EventHandler(this.ExportMyGoodsData);
            // 
            // 设置ToolStripMenuItem
            // 
            this.设置ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.设置ToolStripMenuItem.Text = "设置";
            this.设置ToolStripMenuItem.Name = "设置ToolStripMenuItem";
            this.设置ToolStripMenuItem.Click += new System.EventHandler(this.OnSettingsMenuClick);
            // 
            // chineseMenuItem
            // 
            this.chineseMenuItem.Size = new System.Drawing.Size(180, 22);
            this.chineseMenuItem.Text = "中文";
            this.chineseMenuItem.Name = "chineseMenuItem";
            this.chineseMenuItem.Click += new System.EventHandler(this.OnChineseMenuClick);
            // 
            // englishMenuItem
            // 
            this.englishMenuItem.Size = new System.Drawing.Size(180, 22);
            this.englishMenuItem.Text = "English";
            this.englishMenuItem.Name = "englishMenuItem";
            this.englishMenuItem.Click += new System.EventHandler(this.OnEnglishMenuClick);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.使用帮助ToolStripMenuItem,
            this.检查更新,
            this.检查安装ToolStripMenuItem,
            this.会员信息ToolStripMenuItem,
            this.关于ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(61, 21);
            this.帮助ToolStripMenuItem.Text = "帮助(&H)";
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            // 
            // 使用帮助ToolStripMenuItem
            // 
            this.使用帮助ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.使用帮助ToolStripMenuItem.Text = "使用帮助";
            this.使用帮助ToolStripMenuItem.Name = "使用帮助ToolStripMenuItem";
            this.使用帮助ToolStripMenuItem.Click += new System.EventHandler(this.OnHelpLinkClick);
            // 
            // 检查更新
            // 
            this.检查更新.Size = new System.Drawing.Size(180, 22);
            this.检查更新.Text = "检查更新";
            this.检查更新.Name = "检查更新";
            this.检查更新.Click += new System.EventHandler(this.CheckForUpdate);
            // 
            // 检查安装ToolStripMenuItem
            // 
            this.检查安装ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.检查安装ToolStripMenuItem.Text = "检查数据库";
            this.检查安装ToolStripMenuItem.Name = "检查安装ToolStripMenuItem";
            this.检查安装ToolStripMenuItem.Click += new System.EventHandler(this.HandleRefreshClick);
            // 
            // 会员信息ToolStripMenuItem
            // 
            this.会员信息ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.会员信息ToolStripMenuItem.Text = "会员信息";
            this.会员信息ToolStripMenuItem.Name = "会员信息ToolStripMenuItem";
            this.会员信息ToolStripMenuItem.Click += new System.EventHandler(this.ShowUserGreeting);
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.关于ToolStripMenuItem.Text = "关于";
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.OnAboutMenuClick);
            // 
            // panel_tool
            // 
            this.panel_tool.Controls.Add(this.piclabel_down);
            this.panel_tool.Controls.Add(this.piclabel_send);
            this.panel_tool.Controls.Add(this.piclabel_price);
            this.panel_tool.Controls.Add(this.piclabel_sort);
            this.panel_tool.Controls.Add(this.piclabel_keyword);
            this.panel_tool.Controls.Add(this.piclabel_keywords);
            this.panel_tool.Controls.Add(this.piclabel_report);
            this.panel_tool.Controls.Add(this.piclabel_stats);
            this.panel_tool.Controls.Add(this.piclabel_suport);
            this.panel_tool.Controls.Add(this.button_ref);
            this.panel_tool.Controls.Add(this.StatusLabel);
            this.panel_tool.Controls.Add(this.statusLabel);
            this.panel_tool.Controls.Add(this.picForAutoPrice);
            this.panel_tool.Controls.Add(this.lblMsgForAutoPrice);
            this.panel_tool.Controls.Add(this.lblVersion);
            this.panel_tool.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_tool.Location = new System.Drawing.Point(0, 25);
            this.panel_tool.Size = new System.Drawing.Size(1000, 56);
            this.panel_tool.TabIndex = 1;
            this.panel_tool.Name = "panel_tool";
            // 
            // piclabel_down
            // 
            this.piclabel_down.Location = new System.Drawing.Point(8, 8);
            this.piclabel_down.Size = new System.Drawing.Size(56, 40);
            this.piclabel_down.TabIndex = 0;
            this.piclabel_down.Text = "下载";
            this.piclabel_down.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.piclabel_down.Name = "piclabel_down";
            this.piclabel_down.Click += new System.EventHandler(this.piclabel_down_PicClik);
            // 
            // piclabel_send
            // 
            this.piclabel_send.Location = new System.Drawing.Point(72, 8);
            this.piclabel_send.Size = new System.Drawing.Size(56, 40);
            this.piclabel_send.TabIndex = 1;
            this.piclabel_send.Text = "发布";
            this.piclabel_send.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.piclabel_send.Name = "piclabel_send";
            this.piclabel_send.Click += new System.EventHandler(this.piclabel_send_PicClik);
            this.piclabel_send.VisibleChanged += new System.EventHandler(this.piclabel_send_Load);
            // 
            // piclabel_price
            // 
            this.piclabel_price.Location = new System.Drawing.Point(136, 8);
            this.piclabel_price.Size = new System.Drawing.Size(56, 40);
            this.piclabel_price.TabIndex = 2;
            this.piclabel_price.Text = "出价";
            this.piclabel_price.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.piclabel_price.Name = "piclabel_price";
            this.piclabel_price.Click += new System.EventHandler(this.piclabel_price_PicClik);
            // 
            // piclabel_sort
            // 
            this.piclabel_sort.Location = new System.Drawing.Point(200, 8);
            this.piclabel_sort.Size = new System.Drawing.Size(56, 40);
            this.piclabel_sort.TabIndex = 3;
            this.piclabel_sort.Text = "预估";
            this.piclabel_sort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.piclabel_sort.Name = "piclabel_sort";
            this.piclabel_sort.Click += new System.EventHandler(this.piclabel_sort_PicClik);
            this.piclabel_sort.VisibleChanged += new System.EventHandler(this.piclabel_sort_Load);
            // 
            // piclabel_keyword
            // 
            this.piclabel_keyword.Location = new System.Drawing.Point(264, 8);
            this.piclabel_keyword.Size = new System.Drawing.Size(56, 40);
            this.piclabel_keyword.TabIndex = 4;
            this.piclabel_keyword.Text = "拓展";
            this.piclabel_keyword.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.piclabel_keyword.Name = "piclabel_keyword";
            this.piclabel_keyword.Click += new System.EventHandler(this.piclabel_keyword_PicClik);
            this.piclabel_keyword.VisibleChanged += new System.EventHandler(this.piclabel_keyword_Load);
            // 
            // piclabel_keywords
            // 
            this.piclabel_keywords.Location = new System.Drawing.Point(328, 8);
            this.piclabel_keywords.Size = new System.Drawing.Size(56, 40);
            this.piclabel_keywords.TabIndex = 5;
            this.piclabel_keywords.Text = "组合";
            this.piclabel_keywords.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.piclabel_keywords.Name = "piclabel_keywords";
            this.piclabel_keywords.Click += new System.EventHandler(this.piclabel_keywords_PicClik);
            // 
            // piclabel_report
            // 
            this.piclabel_report.Location = new System.Drawing.Point(392, 8);
            this.piclabel_report.Size = new System.Drawing.Size(56, 40);
            this.piclabel_report.TabIndex = 6;
            this.piclabel_report.Text = "报表";
            this.piclabel_report.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.piclabel_report.Name = "piclabel_report";
            this.piclabel_report.Click += new System.EventHandler(this.piclabel_report_PicClik);
            // 
            // piclabel_stats
            // 
            this.piclabel_stats.Location = new System.Drawing.Point(456, 8);
            this.piclabel_stats.Size = new System.Drawing.Size(56, 40);
            this.piclabel_stats.TabIndex = 7;
            this.piclabel_stats.Text = "统计";
            this.piclabel_stats.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.piclabel_stats.Name = "piclabel_stats";
            this.piclabel_stats.Click += new System.EventHandler(this.piclabel_stats_PicClik);
            // 
            // piclabel_suport
            // 
            this.piclabel_suport.Location = new System.Drawing.Point(520, 8);
            this.piclabel_suport.Size = new System.Drawing.Size(56, 40);
            this.piclabel_suport.TabIndex = 8;
            this.piclabel_suport.Text = "支持";
            this.piclabel_suport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.piclabel_suport.Name = "piclabel_suport";
            this.piclabel_suport.Click += new System.EventHandler(this.piclabel_suport_PicClik);
            // 
            // button_ref
            // 
            this.button_ref.Location = new System.Drawing.Point(600, 16);
            this.button_ref.Size = new System.Drawing.Size(60, 23);
            this.button_ref.TabIndex = 10;
            this.button_ref.Text = "刷新";
            this.button_ref.Name = "button_ref";
            this.button_ref.Click += new System.EventHandler(this.button_ref_Click);
            this.button_ref.MouseHover += new System.EventHandler(this.button_ref_MouseHover);
            this.button_ref.MouseLeave += new System.EventHandler(this.button_ref_MouseLeave);
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new System.Drawing.Point(670, 8);
            this.StatusLabel.Size = new System.Drawing.Size(0, 12);
            this.StatusLabel.TabIndex = 11;
            this.StatusLabel.Name = "StatusLabel";
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(670, 30);
            this.statusLabel.Size = new System.Drawing.Size(0, 12);
            this.statusLabel.TabIndex = 12;
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnStatusLabelMouseDown);
            // 
            // picForAutoPrice
            // 
            this.picForAutoPrice.Location = new System.Drawing.Point(860, 8);
            this.picForAutoPrice.Size = new System.Drawing.Size(16, 16);
            this.picForAutoPrice.TabIndex = 13;
            this.picForAutoPrice.Visible = false;
            this.picForAutoPrice.Name = "picForAutoPrice";
            // 
            // lblMsgForAutoPrice
            // 
            this.lblMsgForAutoPrice.AutoSize = true;
            this.lblMsgForAutoPrice.Location = new System.Drawing.Point(880, 10);
            this.lblMsgForAutoPrice.Size = new System.Drawing.Size(0, 12);
            this.lblMsgForAutoPrice.TabIndex = 14;
            this.lblMsgForAutoPrice.Visible = false;
            this.lblMsgForAutoPrice.Name = "lblMsgForAutoPrice";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(880, 34);
            this.lblVersion.Size = new System.Drawing.Size(0, 12);
            this.lblVersion.TabIndex = 15;
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Click += new System.EventHandler(this.HandleEmptyEvent);
            // 
            // SplitContainerMain
            // 
            // 
            // SplitContainerMain.Panel1
            // 
            this.SplitContainerMain.Panel1.Controls.Add(this.drpLookUp);
            // 
            // SplitContainerMain.Panel1
            // 
            this.SplitContainerMain.Panel1.Controls.Add(this.linklabel_find);
            // 
            // SplitContainerMain.Panel1
            // 
            this.SplitContainerMain.Panel1.Controls.Add(this.txtSearch);
            // 
            // SplitContainerMain.Panel1
            // 
            this.SplitContainerMain.Panel1.Controls.Add(this.ButtonSearch);
            // 
            // SplitContainerMain.Panel1
            // 
            this.SplitContainerMain.Panel1.Controls.Add(this.treeView1);
            // 
            // SplitContainerMain.Panel2
            // 
            this.SplitContainerMain.Panel2.Controls.Add(this.tabControlMain);
            this.SplitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainerMain.Location = new System.Drawing.Point(0, 81);
            this.SplitContainerMain.Size = new System.Drawing.Size(1000, 599);
            this.SplitContainerMain.SplitterDistance = 220;
            this.SplitContainerMain.TabIndex = 2;
            this.SplitContainerMain.Name = "SplitContainerMain";
            // 
            // drpLookUp
            // 
            this.drpLookUp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drpLookUp.Location = new System.Drawing.Point(3, 3);
            this.drpLookUp.Size = new System.Drawing.Size(140, 20);
            this.drpLookUp.TabIndex = 0;
            this.drpLookUp.Name = "drpLookUp";
            this.drpLookUp.SelectedIndexChanged += new System.EventHandler(this.drpLookUp_SelectedIndexChanged);
            // 
            // linklabel_find
            // 
            this.linklabel_find.AutoSize = true;
            this.linklabel_find.Location = new System.Drawing.Point(150, 7);
            this.linklabel_find.Size = new System.Drawing.Size(53, 12);
            this.linklabel_find.TabIndex = 1;
            this.linklabel_find.TabStop = true;
            this.linklabel_find.Text = "高级搜索";
            this.linklabel_find.Name = "linklabel_find";
            this.linklabel_find.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnPlanEditLinkClicked);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(3, 29);
            this.txtSearch.Size = new System.Drawing.Size(140, 21);
            this.txtSearch.TabIndex = 2;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.SearchTextChanged += new System.EventHandler<Common.Controls.PririVexSearchTextBox.TextChangeEventArgs>(this.OnSearchTextChanged);
            // 
            // ButtonSearch
            // 
            this.ButtonSearch.Location = new System.Drawing.Point(150, 28);
            this.ButtonSearch.Size = new System.Drawing.Size(60, 23);
            this.ButtonSearch.TabIndex = 3;
            this.ButtonSearch.Text = "搜索";
            this.ButtonSearch.Name = "ButtonSearch";
            this.ButtonSearch.Click += new System.EventHandler(this.OnSearchClick);
            // 
            // treeView1
            // 
            this.treeView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.treeView1_treeColumn});
            this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView1.Location = new System.Drawing.Point(3, 56);
            this.treeView1.Size = new System.Drawing.Size(214, 540);
            this.treeView1.TabIndex = 4;
            this.treeView1.Name = "treeView1";
            this.treeView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.treeView1_CellClick);
            this.treeView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnTreeCellDoubleClick);
            this.treeView1.SelectionChanged += new System.EventHandler(this.OnTreeViewSelectionChanged);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageCampaign);
            this.tabControlMain.Controls.Add(this.tabPageMyGoods);
            this.tabControlMain.Controls.Add(this.tabPageKeyword);
            this.tabControlMain.Controls.Add(this.tabPageCreative);
            this.tabControlMain.Controls.Add(this.tabPageUser);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Size = new System.Drawing.Size(776, 599);
            this.tabControlMain.TabIndex = 0;
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.TabControlMainSelectedIndexChanged);
            this.tabControlMain.Selected += new System.Windows.Forms.TabControlEventHandler(this.DrawTabBorder);
            // 
            // tabPageCampaign
            // 
            this.tabPageCampaign.Controls.Add(this.grdCampaign);
            this.tabPageCampaign.Controls.Add(this.txt_plan);
            this.tabPageCampaign.Controls.Add(this.button_plan_edit);
            this.tabPageCampaign.Controls.Add(this.txt_plan_limit);
            this.tabPageCampaign.Controls.Add(this.combobox_plan_struts);
            this.tabPageCampaign.Controls.Add(this.combobox_plan_platform);
            this.tabPageCampaign.Controls.Add(this.linklabel_plan_edit_platform);
            this.tabPageCampaign.Controls.Add(this.button_plan_add);
            this.tabPageCampaign.Controls.Add(this.button_plan_restore);
            this.tabPageCampaign.Controls.Add(this.campaignHintLabel);
            this.tabPageCampaign.Location = new System.Drawing.Point(4, 22);
            this.tabPageCampaign.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCampaign.Size = new System.Drawing.Size(768, 573);
            this.tabPageCampaign.TabIndex = 0;
            this.tabPageCampaign.Text = "推广计划";
            this.tabPageCampaign.UseVisualStyleBackColor = true;
            this.tabPageCampaign.Name = "tabPageCampaign";
            // 
            // tabPageMyGoods
            // 
            this.tabPageMyGoods.Controls.Add(this.grdMyGoods);
            this.tabPageMyGoods.Controls.Add(this.combo_推广宝贝_筛选);
            this.tabPageMyGoods.Controls.Add(this.txt_bady_price);
            this.tabPageMyGoods.Controls.Add(this.button_bady_enter);
            this.tabPageMyGoods.Controls.Add(this.combobox_bady_struts);
            this.tabPageMyGoods.Controls.Add(this.combo_类目出价);
            this.tabPageMyGoods.Controls.Add(this.button_baby_add);
            this.tabPageMyGoods.Controls.Add(this.button_bady_del);
            this.tabPageMyGoods.Controls.Add(this.button_bady_restore);
            this.tabPageMyGoods.Controls.Add(this.myGoodsHintLabel);
            this.tabPageMyGoods.Location = new System.Drawing.Point(4, 22);
            this.tabPageMyGoods.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMyGoods.Size = new System.Drawing.Size(768, 573);
            this.tabPageMyGoods.TabIndex = 1;
            this.tabPageMyGoods.Text = "推广宝贝";
            this.tabPageMyGoods.UseVisualStyleBackColor = true;
            this.tabPageMyGoods.Name = "tabPageMyGoods";
            // 
            // tabPageKeyword
            // 
            this.tabPageKeyword.Controls.Add(this.grdKeyword);
            this.tabPageKeyword.Controls.Add(this.combo_关键词_筛选);
            this.tabPageKeyword.Controls.Add(this.text_出价);
            this.tabPageKeyword.Controls.Add(this.button_keyword_enter);
            this.tabPageKeyword.Controls.Add(this.button_keyword_add);
            this.tabPageKeyword.Controls.Add(this.button_keyword_del);
            this.tabPageKeyword.Controls.Add(this.button_keyword_restore);
            this.tabPageKeyword.Controls.Add(this.keywordHintLabel);
            this.tabPageKeyword.Location = new System.Drawing.Point(4, 22);
            this.tabPageKeyword.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageKeyword.Size = new System.Drawing.Size(768, 573);
            this.tabPageKeyword.TabIndex = 2;
            this.tabPageKeyword.Text = "关键词";
            this.tabPageKeyword.UseVisualStyleBackColor = true;
            this.tabPageKeyword.Name = "tabPageKeyword";
            // 
            // tabPageCreative
            // 
            this.tabPageCreative.Controls.Add(this.grdCreative);
            this.tabPageCreative.Controls.Add(this.combobox_ad);
            this.tabPageCreative.Controls.Add(this.txtTitle);
            this.tabPageCreative.Controls.Add(this.button_ad_enter);
            this.tabPageCreative.Controls.Add(this.button_creative);
            this.tabPageCreative.Controls.Add(this.button_ad_editpic);
            this.tabPageCreative.Controls.Add(this.button_ad_del);
            this.tabPageCreative.Controls.Add(this.button_ad_restore);
            this.tabPageCreative.Controls.Add(this.creativeHintLabel);
            this.tabPageCreative.Location = new System.Drawing.Point(4, 22);
            this.tabPageCreative.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCreative.Size = new System.Drawing.Size(768, 573);
            this.tabPageCreative.TabIndex = 3;
            this.tabPageCreative.Text = "创意";
            this.tabPageCreative.UseVisualStyleBackColor = true;
            this.tabPageCreative.Name = "tabPageCreative";
            // 
            // tabPageUser
            // 
            this.tabPageUser.Controls.Add(this.txtCachdir);
            this.tabPageUser.Location = new System.Drawing.Point(4, 22);
            this.tabPageUser.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUser.Size = new System.Drawing.Size(768, 573);
            this.tabPageUser.TabIndex = 4;
            this.tabPageUser.Text = "搜索结果";
            this.tabPageUser.UseVisualStyleBackColor = true;
            this.tabPageUser.Name = "tabPageUser";
            // 
            // grdCampaign
            // 
            this.grdCampaign.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grdCampaign_PPlanCloumn1,
            this.grdCampaign_PPlanCloumn2,
            this.grdCampaign_PPlanCloumn3,
            this.grdCampaign_Id,
            this.grdCampaign_Limit,
            this.grdCampaign_OP_Pause,
            this.grdCampaign_Plan,
            this.grdCampaign_PlanPause,
            this.grdCampaign_adgroupCount,
            this.grdCampaign_campaignAPVMIndex,
            this.grdCampaign_campaignBeginDatetime,
            this.grdCampaign_campaignBudget,
            this.grdCampaign_campaignCPC,
            this.grdCampaign_campaignCPM,
            this.grdCampaign_campaignCTRLevel,
            this.grdCampaign_campaignCpc,
            this.grdCampaign_campaignEndDatetime,
            this.grdCampaign_campaignID,
            this.grdCampaign_campaignName,
            this.grdCampaign_campaignOfflineDate,
            this.grdCampaign_campaignOnlineDate,
            this.grdCampaign_campaignPic,
            this.grdCampaign_campaignROILevel,
            this.grdCampaign_campaignRegularBidWord_Add,
            this.grdCampaign_campaignStatus,
            this.grdCampaign_campaignTarget,
            this.grdCampaign_campaignTitle,
            this.grdCampaign_commissionRate,
            this.grdCampaign_creationtime,
            this.grdCampaign_groupname,
            this.grdCampaign_marketingplansid,
            this.grdCampaign_marketingpurpose,
            this.grdCampaign_platform,
            this.grdCampaign_status});
            this.grdCampaign.AllowUserToAddRows = false;
            this.grdCampaign.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdCampaign.Location = new System.Drawing.Point(3, 3);
            this.grdCampaign.Size = new System.Drawing.Size(762, 510);
            this.grdCampaign.TabIndex = 0;
            this.grdCampaign.Name = "grdCampaign";
            this.grdCampaign.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCampaignGridCellClick);
            this.grdCampaign.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CampaignGridCellDoubleClick);
            this.grdCampaign.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnCampaignCellMouseDown);
            this.grdCampaign.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnCampaignColumnHeaderClick);
            this.grdCampaign.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnCampaignGridMouseDown);
            this.grdCampaign.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MainFormKeyPress);
            this.grdCampaign.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HandleLeftClick);
            // 
            // grdMyGoods
            // 
            this.grdMyGoods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grdMyGoods_PAdGColumn1,
            this.grdMyGoods_PAdGColumn2,
            this.grdMyGoods_PAdGColumn3,
            this.grdMyGoods_AllSale,
            this.grdMyGoods_COCost,
            this.grdMyGoods_CPC,
            this.grdMyGoods_CPM,
            this.grdMyGoods_CTR,
            this.grdMyGoods_CartTotal,
            this.grdMyGoods_CartUser,
            this.grdMyGoods_Click,
            this.grdMyGoods_ClickNum,
            this.grdMyGoods_Cost,
            this.grdMyGoods_DirectCartTotal,
            this.grdMyGoods_DirectPay,
            this.grdMyGoods_Favorites,
            this.grdMyGoods_Fs,
            this.grdMyGoods_IfDaySale,
            this.grdMyGoods_IfPlace,
            this.grdMyGoods_IndirectCartTotal,
            this.grdMyGoods_IndirectPay,
            this.grdMyGoods_IsDel,
            this.grdMyGoods_Num,
            this.grdMyGoods_PageNO,
            this.grdMyGoods_Pay,
            this.grdMyGoods_PresentPrice,
            this.grdMyGoods_adgroupCpc,
            this.grdMyGoods_adgroupCreateTime,
            this.grdMyGoods_adgroupID,
            this.grdMyGoods_adgroupManualStatus,
            this.grdMyGoods_adgroupName,
            this.grdMyGoods_adgroupPic,
            this.grdMyGoods_adgroupStatus,
            this.grdMyGoods_bidStatus,
            this.grdMyGoods_campaignID,
            this.grdMyGoods_goods_id,
            this.grdMyGoods_copy_goods_id,
            this.grdMyGoods_loseRate});
            this.grdMyGoods.AllowUserToAddRows = false;
            this.grdMyGoods.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdMyGoods.Location = new System.Drawing.Point(3, 3);
            this.grdMyGoods.Size = new System.Drawing.Size(762, 510);
            this.grdMyGoods.TabIndex = 0;
            this.grdMyGoods.Name = "grdMyGoods";
            this.grdMyGoods.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridMyGoodsCellClick);
            this.grdMyGoods.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnMyGoodsCellDoubleClick);
            this.grdMyGoods.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdMyGoods_CellFormatting);
            this.grdMyGoods.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnMyGoodsCellMouse);
            this.grdMyGoods.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnGoodsGridMouse);
            this.grdMyGoods.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleDeleteKeyDown);
            this.grdMyGoods.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPressShortcut);
            this.grdMyGoods.SelectionChanged += new System.EventHandler(this.LoadSelectedGoodsIntoEditor);
            this.grdMyGoods.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HandleLeftMouseAction);
            this.grdMyGoods.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.MyGoodsColumnHeaderClick);
            this.grdMyGoods.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnMyGoodsCellMouseEnter);
            this.grdMyGoods.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnMyGoodsCellMouseLeave);
            // 
            // grdKeyword
            // 
            this.grdKeyword.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grdKeyword_PKWKWColumn1,
            this.grdKeyword_PKWKWColumn2,
            this.grdKeyword_PKWKWColumn3,
            this.grdKeyword_BidWord,
            this.grdKeyword_GroupName,
            this.grdKeyword_adgroupID,
            this.grdKeyword_campaignID,
            this.grdKeyword_keywordCreateTime,
            this.grdKeyword_keywordID,
            this.grdKeyword_keywordMatchType,
            this.grdKeyword_keywordPrice,
            this.grdKeyword_keywordStatus,
            this.grdKeyword_keywordTitle,
            this.grdKeyword_myGoodsID,
            this.grdKeyword_qscore,
            this.grdKeyword_qscore_category,
            this.grdKeyword_qscore_semantic,
            this.grdKeyword_qscore_words,
            this.grdKeyword_searchType,
            this.grdKeyword_targetLabelname,
            this.grdKeyword_Status,
            this.grdKeyword_wordinfo,
            this.grdKeyword_cpc,
            this.grdKeyword_radio,
            this.grdKeyword_isUseCategoryPri,
            this.grdKeyword_categoryId,
            this.grdKeyword_优先倍数,
            this.grdKeyword_editState,
            this.grdKeyword_isDel,
            this.grdKeyword_editFlag,
            this.grdKeyword_price,
            this.grdKeyword_offlineStatus});
            this.grdKeyword.AllowUserToAddRows = false;
            this.grdKeyword.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdKeyword.Location = new System.Drawing.Point(3, 3);
            this.grdKeyword.Size = new System.Drawing.Size(762, 510);
            this.grdKeyword.TabIndex = 0;
            this.grdKeyword.Name = "grdKeyword";
            this.grdKeyword.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.KeywordGridCellClick);
            this.grdKeyword.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnKeywordCellDoubleClick);
            this.grdKeyword.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.OnKeywordCellFormatting);
            this.grdKeyword.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdKeyword_CellMouseClick);
            this.grdKeyword.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnCheckAchieveNode);
            this.grdKeyword.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnGridCellMouseDown);
            this.grdKeyword.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KeywordGridMouseDown);
            this.grdKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeywordKeyDown);
            this.grdKeyword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnClipboardKeyPress);
            this.grdKeyword.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnGridMouseDown);
            // 
            // grdCreative
            // 
            this.grdCreative.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grdCreative_dataGridViewImageColumn1,
            this.grdCreative_dataGridViewImageColumn2,
            this.grdCreative_dataGridViewImageColumn3,
            this.grdCreative_adgroupID,
            this.grdCreative_campaignID,
            this.grdCreative_creativeID,
            this.grdCreative_market,
            this.grdCreative_mobile_address,
            this.grdCreative_picture_url,
            this.grdCreative_status,
            this.grdCreative_title,
            this.grdCreative_web_address,
            this.grdCreative_channel_id,
            this.grdCreative_back_color});
            this.grdCreative.AllowUserToAddRows = false;
            this.grdCreative.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdCreative.Location = new System.Drawing.Point(3, 3);
            this.grdCreative.Size = new System.Drawing.Size(762, 510);
            this.grdCreative.TabIndex = 0;
            this.grdCreative.Name = "grdCreative";
            this.grdCreative.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CreativeGridCellClick);
            this.grdCreative.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCreativeGridCellDoubleClick);
            this.grdCreative.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCreativeGridCellContentClick);
            this.grdCreative.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.OnCreativeCellFormatting);
            this.grdCreative.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.CreativeHeaderMouseDown);
            this.grdCreative.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CreativeGridMouseDown);
            this.grdCreative.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
            this.grdCreative.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HandleClipboardKeyPress);
            this.grdCreative.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnGridMouseDown2);
            this.grdCreative.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCreativeCellMouseEnter);
            this.grdCreative.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCreativeCellEnter);
            this.grdCreative.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnCreativeCellMouse);
            // 
            // txt_plan
            // 
            this.txt_plan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_plan.Location = new System.Drawing.Point(3, 522);
            this.txt_plan.Size = new System.Drawing.Size(140, 23);
            this.txt_plan.TabIndex = 1;
            this.txt_plan.Name = "txt_plan";
            this.txt_plan.Enter += new System.EventHandler(this.OnPlanTextChanged);
            this.txt_plan.TextChanged += new System.EventHandler(this.OnPlanTextChanged2);
            // 
            // button_plan_edit
            // 
            this.button_plan_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_plan_edit.Location = new System.Drawing.Point(149, 522);
            this.button_plan_edit.Size = new System.Drawing.Size(70, 23);
            this.button_plan_edit.TabIndex = 15;
            this.button_plan_edit.Text = "修改名称";
            this.button_plan_edit.Name = "button_plan_edit";
            this.button_plan_edit.Click += new System.EventHandler(this.ProcessCampaignNameChange);
            // 
            // txt_plan_limit
            // 
            this.txt_plan_limit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_plan_limit.Location = new System.Drawing.Point(225, 522);
            this.txt_plan_limit.Size = new System.Drawing.Size(70, 23);
            this.txt_plan_limit.TabIndex = 23;
            this.txt_plan_limit.Name = "txt_plan_limit";
            this.txt_plan_limit.TextChanged += new System.EventHandler(this.UpdateCampaignProgress);
            this.txt_plan_limit.Leave += new System.EventHandler(this.ValidatePlanLimit);
            this.txt_plan_limit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PlanLimitKeyPress);
            // 
            // combobox_plan_struts
            // 
            this.combobox_plan_struts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.combobox_plan_struts.Location = new System.Drawing.Point(301, 522);
            this.combobox_plan_struts.Size = new System.Drawing.Size(70, 23);
            this.combobox_plan_struts.TabIndex = 31;
            this.combobox_plan_struts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobox_plan_struts.Items.AddRange(new object[] { "启动", "暂停" });
            this.combobox_plan_struts.Name = "combobox_plan_struts";
            this.combobox_plan_struts.SelectedIndexChanged += new System.EventHandler(this.ApplyPlanToRows);
            // 
            // combobox_plan_platform
            // 
            this.combobox_plan_platform.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.combobox_plan_platform.Location = new System.Drawing.Point(377, 522);
            this.combobox_plan_platform.Size = new System.Drawing.Size(90, 23);
            this.combobox_plan_platform.TabIndex = 38;
            this.combobox_plan_platform.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobox_plan_platform.Name = "combobox_plan_platform";
            // 
            // linklabel_plan_edit_platform
            // 
            this.linklabel_plan_edit_platform.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linklabel_plan_edit_platform.Location = new System.Drawing.Point(473, 522);
            this.linklabel_plan_edit_platform.Size = new System.Drawing.Size(80, 23);
            this.linklabel_plan_edit_platform.TabIndex = 48;
            this.linklabel_plan_edit_platform.Text = "设置投放平台";
            this.linklabel_plan_edit_platform.TabStop = true;
            this.linklabel_plan_edit_platform.Name = "linklabel_plan_edit_platform";
            this.linklabel_plan_edit_platform.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SaveCampaignInfo);
            // 
            // button_plan_add
            // 
            this.button_plan_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_plan_add.Location = new System.Drawing.Point(559, 522);
            this.button_plan_add.Size = new System.Drawing.Size(70, 23);
            this.button_plan_add.TabIndex = 56;
            this.button_plan_add.Text = "新建计划";
            this.button_plan_add.Name = "button_plan_add";
            this.button_plan_add.Click += new System.EventHandler(this.UpdatePlanAddButton);
            // 
            // button_plan_restore
            // 
            this.button_plan_restore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_plan_restore.Location = new System.Drawing.Point(635, 522);
            this.button_plan_restore.Size = new System.Drawing.Size(60, 23);
            this.button_plan_restore.TabIndex = 64;
            this.button_plan_restore.Text = "还原";
            this.button_plan_restore.Name = "button_plan_restore";
            this.button_plan_restore.Click += new System.EventHandler(this.OnPlanRestoreClick);
            // 
            // campaignHintLabel
            // 
            this.campaignHintLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.campaignHintLabel.Location = new System.Drawing.Point(701, 522);
            this.campaignHintLabel.Size = new System.Drawing.Size(120, 23);
            this.campaignHintLabel.TabIndex = 71;
            this.campaignHintLabel.Text = "请选择推广计划";
            this.campaignHintLabel.Name = "campaignHintLabel";
            // 
            // combo_推广宝贝_筛选
            // 
            this.combo_推广宝贝_筛选.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.combo_推广宝贝_筛选.Location = new System.Drawing.Point(3, 522);
            this.combo_推广宝贝_筛选.Size = new System.Drawing.Size(80, 23);
            this.combo_推广宝贝_筛选.TabIndex = 1;
            this.combo_推广宝贝_筛选.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_推广宝贝_筛选.Items.AddRange(new object[] { "今天", "昨天", "过去7天", "过去30天" });
            this.combo_推广宝贝_筛选.Name = "combo_推广宝贝_筛选";
            this.combo_推广宝贝_筛选.SelectedIndexChanged += new System.EventHandler(this.OnComboLoad);
            // 
            // txt_bady_price
            // 
            this.txt_bady_price.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_bady_price.Location = new System.Drawing.Point(89, 522);
            this.txt_bady_price.Size = new System.Drawing.Size(70, 23);
            this.txt_bady_price.TabIndex = 9;
            this.txt_bady_price.Name = "txt_bady_price";
            this.txt_bady_price.Enter += new System.EventHandler(this.ValidatePriceInput);
            this.txt_bady_price.TextChanged += new System.EventHandler(this.OnPriceTextChanged);
            this.txt_bady_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnPriceKeyPress);
            // 
            // button_bady_enter
            // 
            this.button_bady_enter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_bady_enter.Location = new System.Drawing.Point(165, 522);
            this.button_bady_enter.Size = new System.Drawing.Size(60, 23);
            this.button_bady_enter.TabIndex = 17;
            this.button_bady_enter.Text = "确定";
            this.button_bady_enter.Name = "button_bady_enter";
            this.button_bady_enter.Click += new System.EventHandler(this.ProcessMyGoodsPrices);
            // 
            // combobox_bady_struts
            // 
            this.combobox_bady_struts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.combobox_bady_struts.Location = new System.Drawing.Point(231, 522);
            this.combobox_bady_struts.Size = new System.Drawing.Size(70, 23);
            this.combobox_bady_struts.TabIndex = 24;
            this.combobox_bady_struts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobox_bady_struts.Items.AddRange(new object[] { "启动", "暂停" });
            this.combobox_bady_struts.Name = "combobox_bady_struts";
            this.combobox_bady_struts.SelectedIndexChanged += new System.EventHandler(this.LoadMyGoodsRows);
            // 
            // combo_类目出价
            // 
            this.combo_类目出价.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.combo_类目出价.Location = new System.Drawing.Point(307, 522);
            this.combo_类目出价.Size = new System.Drawing.Size(80, 23);
            this.combo_类目出价.TabIndex = 31;
            this.combo_类目出价.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_类目出价.Items.AddRange(new object[] { "使用", "不使用" });
            this.combo_类目出价.Name = "combo_类目出价";
            // 
            // button_baby_add
            // 
            this.button_baby_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_baby_add.Location = new System.Drawing.Point(393, 522);
            this.button_baby_add.Size = new System.Drawing.Size(70, 23);
            this.button_baby_add.TabIndex = 40;
            this.button_baby_add.Text = "新建推广";
            this.button_baby_add.Name = "button_baby_add";
            this.button_baby_add.Click += new System.EventHandler(this.OpenAdGroupEditor);
            // 
            // button_bady_del
            // 
            this.button_bady_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_bady_del.Location = new System.Drawing.Point(469, 522);
            this.button_bady_del.Size = new System.Drawing.Size(60, 23);
            this.button_bady_del.TabIndex = 47;
            this.button_bady_del.Text = "删除";
            this.button_bady_del.Name = "button_bady_del";
            this.button_bady_del.Click += new System.EventHandler(this.OnMyGoodsDeleteClick);
            // 
            // button_bady_restore
            // 
            this.button_bady_restore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_bady_restore.Location = new System.Drawing.Point(535, 522);
            this.button_bady_restore.Size = new System.Drawing.Size(60, 23);
            this.button_bady_restore.TabIndex = 54;
            this.button_bady_restore.Text = "还原";
            this.button_bady_restore.Name = "button_bady_restore";
            this.button_bady_restore.Click += new System.EventHandler(this.ButtonBadyRestore_Click);
            // 
            // myGoodsHintLabel
            // 
            this.myGoodsHintLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myGoodsHintLabel.Location = new System.Drawing.Point(601, 522);
            this.myGoodsHintLabel.Size = new System.Drawing.Size(120, 23);
            this.myGoodsHintLabel.TabIndex = 61;
            this.myGoodsHintLabel.Text = "请选择推广宝贝";
            this.myGoodsHintLabel.Name = "myGoodsHintLabel";
            // 
            // combo_关键词_筛选
            // 
            this.combo_关键词_筛选.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.combo_关键词_筛选.Location = new System.Drawing.Point(3, 522);
            this.combo_关键词_筛选.Size = new System.Drawing.Size(80, 23);
            this.combo_关键词_筛选.TabIndex = 1;
            this.combo_关键词_筛选.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_关键词_筛选.Items.AddRange(new object[] { "今天", "昨天", "过去7天", "过去30天" });
            this.combo_关键词_筛选.Name = "combo_关键词_筛选";
            this.combo_关键词_筛选.SelectedIndexChanged += new System.EventHandler(this.InitializeFilterCombos);
            // 
            // text_出价
            // 
            this.text_出价.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.text_出价.Location = new System.Drawing.Point(89, 522);
            this.text_出价.Size = new System.Drawing.Size(70, 23);
            this.text_出价.TabIndex = 9;
            this.text_出价.Name = "text_出价";
            this.text_出价.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnPriceTextKeyPress);
            this.text_出价.TextChanged += new System.EventHandler(this.OnPriceTextChanged2);
            // 
            // button_keyword_enter
            // 
            this.button_keyword_enter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_keyword_enter.Location = new System.Drawing.Point(165, 522);
            this.button_keyword_enter.Size = new System.Drawing.Size(60, 23);
            this.button_keyword_enter.TabIndex = 17;
            this.button_keyword_enter.Text = "确定";
            this.button_keyword_enter.Name = "button_keyword_enter";
            this.button_keyword_enter.Click += new System.EventHandler(this.OnKeywordSaveClick);
            // 
            // button_keyword_add
            // 
            this.button_keyword_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_keyword_add.Location = new System.Drawing.Point(231, 522);
            this.button_keyword_add.Size = new System.Drawing.Size(80, 23);
            this.button_keyword_add.TabIndex = 24;
            this.button_keyword_add.Text = "添加关键词";
            this.button_keyword_add.Name = "button_keyword_add";
            this.button_keyword_add.Click += new System.EventHandler(this.button_keyword_add_Click);
            // 
            // button_keyword_del
            // 
            this.button_keyword_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_keyword_del.Location = new System.Drawing.Point(317, 522);
            this.button_keyword_del.Size = new System.Drawing.Size(60, 23);
            this.button_keyword_del.TabIndex = 32;
            this.button_keyword_del.Text = "删除";
            this.button_keyword_del.Name = "button_keyword_del";
            this.button_keyword_del.Click += new System.EventHandler(this.button_keyword_del_Click);
            // 
            // button_keyword_restore
            // 
            this.button_keyword_restore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_keyword_restore.Location = new System.Drawing.Point(383, 522);
            this.button_keyword_restore.Size = new System.Drawing.Size(60, 23);
            this.button_keyword_restore.TabIndex = 39;
            this.button_keyword_restore.Text = "还原";
            this.button_keyword_restore.Name = "button_keyword_restore";
            this.button_keyword_restore.Click += new System.EventHandler(this.RefreshKeywordGrid2);
            // 
            // keywordHintLabel
            // 
            this.keywordHintLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.keywordHintLabel.Location = new System.Drawing.Point(449, 522);
            this.keywordHintLabel.Size = new System.Drawing.Size(120, 23);
            this.keywordHintLabel.TabIndex = 45;
            this.keywordHintLabel.Text = "请选择关键词";
            this.keywordHintLabel.Name = "keywordHintLabel";
            // 
            // combobox_ad
            // 
            this.combobox_ad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.combobox_ad.Location = new System.Drawing.Point(3, 522);
            this.combobox_ad.Size = new System.Drawing.Size(80, 23);
            this.combobox_ad.TabIndex = 1;
            this.combobox_ad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobox_ad.Items.AddRange(new object[] { "今天", "昨天", "过去7天", "过去30天" });
            this.combobox_ad.Name = "combobox_ad";
            this.combobox_ad.SelectedIndexChanged += new System.EventHandler(this.InitFilterCombos);
            // 
            // txtTitle
            // 
            this.txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTitle.Location = new System.Drawing.Point(89, 522);
            this.txtTitle.Size = new System.Drawing.Size(160, 23);
            this.txtTitle.TabIndex = 9;
            this.txtTitle.MaxLength = 40;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.TextChanged += new System.EventHandler(this.UpdateTitleAndButtonState);
            this.txtTitle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnTitleTextKeyPress);
            this.txtTitle.Enter += new System.EventHandler(this.OnTitleChanged);
            // 
            // button_ad_enter
            // 
            this.button_ad_enter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_ad_enter.Location = new System.Drawing.Point(255, 522);
            this.button_ad_enter.Size = new System.Drawing.Size(60, 23);
            this.button_ad_enter.TabIndex = 26;
            this.button_ad_enter.Text = "确定";
            this.button_ad_enter.Name = "button_ad_enter";
            this.button_ad_enter.Click += new System.EventHandler(this.OnAdListRefresh);
            // 
            // button_creative
            // 
            this.button_creative.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_creative.Location = new System.Drawing.Point(321, 522);
            this.button_creative.Size = new System.Drawing.Size(70, 23);
            this.button_creative.TabIndex = 33;
            this.button_creative.Text = "添加创意";
            this.button_creative.Name = "button_creative";
            this.button_creative.Click += new System.EventHandler(this.button_creative_Click);
            // 
            // button_ad_editpic
            // 
            this.button_ad_editpic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_ad_editpic.Location = new System.Drawing.Point(397, 522);
            this.button_ad_editpic.Size = new System.Drawing.Size(70, 23);
            this.button_ad_editpic.TabIndex = 40;
            this.button_ad_editpic.Text = "修改图片";
            this.button_ad_editpic.Name = "button_ad_editpic";
            this.button_ad_editpic.Click += new System.EventHandler(this.ReadFirstCreativeRow);
            // 
            // button_ad_del
            // 
            this.button_ad_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_ad_del.Location = new System.Drawing.Point(473, 522);
            this.button_ad_del.Size = new System.Drawing.Size(60, 23);
            this.button_ad_del.TabIndex = 48;
            this.button_ad_del.Text = "删除";
            this.button_ad_del.Name = "button_ad_del";
            this.button_ad_del.Click += new System.EventHandler(this.ButtonAdDelete_Click);
            // 
            // button_ad_restore
            // 
            this.button_ad_restore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_ad_restore.Location = new System.Drawing.Point(539, 522);
            this.button_ad_restore.Size = new System.Drawing.Size(60, 23);
            this.button_ad_restore.TabIndex = 54;
            this.button_ad_restore.Text = "还原";
            this.button_ad_restore.Name = "button_ad_restore";
            this.button_ad_restore.Click += new System.EventHandler(this.ButtonAdRestore_Click);
            // 
            // creativeHintLabel
            // 
            this.creativeHintLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.creativeHintLabel.Location = new System.Drawing.Point(605, 522);
            this.creativeHintLabel.Size = new System.Drawing.Size(100, 23);
            this.creativeHintLabel.TabIndex = 61;
            this.creativeHintLabel.Text = "请选择创意";
            this.creativeHintLabel.Name = "creativeHintLabel";
            // 
            // txtCachdir
            // 
            this.txtCachdir.Location = new System.Drawing.Point(6, 6);
            this.txtCachdir.ReadOnly = true;
            this.txtCachdir.Size = new System.Drawing.Size(400, 21);
            this.txtCachdir.TabIndex = 0;
            this.txtCachdir.Name = "txtCachdir";
            // 
            // contextmenustrip1
            // 
            this.contextmenustrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.复制,
            this.粘贴,
            this.删除,
            this.还原,
            this.menuItemCampaignRestore,
            this.menuItemMyGoodsDelete,
            this.menuItemMyGoodsRestore,
            this.menuItemKeywordDelete,
            this.menuItemKeywordRestore,
            this.menuItemCreativeDelete,
            this.menuItemCreativeRestore,
            this.自动出价ToolStripMenuItem,
            this.排名查询ToolStripMenuItem,
            this.关键词排名ToolStripMenuItem,
            this.添加创意ToolStripMenuItem,
            this.新建推广ToolStripMenuItem});
            this.contextmenustrip1.Size = new System.Drawing.Size(153, 92);
            this.contextmenustrip1.Name = "contextmenustrip1";
            this.contextmenustrip1.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStripOpening);
            // 
            // 复制
            // 
            this.复制.Size = new System.Drawing.Size(180, 22);
            this.复制.Text = "复制";
            this.复制.Name = "复制";
            this.复制.Click += new System.EventHandler(this.MainForm_Load2);
            // 
            // 粘贴
            // 
            this.粘贴.Size = new System.Drawing.Size(180, 22);
            this.粘贴.Text = "粘贴";
            this.粘贴.Name = "粘贴";
            this.粘贴.Click += new System.EventHandler(this.OnMainFormTimerSetup);
            // 
            // 删除
            // 
            this.删除.Size = new System.Drawing.Size(180, 22);
            this.删除.Text = "删除";
            this.删除.Name = "删除";
            this.删除.Click += new System.EventHandler(this.UpdateDeleteButtons);
            // 
            // 还原
            // 
            this.还原.Size = new System.Drawing.Size(180, 22);
            this.还原.Text = "还原";
            this.还原.Name = "还原";
            this.还原.Click += new System.EventHandler(this.ContextMenuOpening);
            // 
            // menuItemCampaignRestore
            // 
            this.menuItemCampaignRestore.Size = new System.Drawing.Size(180, 22);
            this.menuItemCampaignRestore.Text = "还原计划";
            this.menuItemCampaignRestore.Name = "menuItemCampaignRestore";
            this.menuItemCampaignRestore.Click += new System.EventHandler(this.OnRefreshCampaignClick);
            // 
            // menuItemMyGoodsDelete
            // 
            this.menuItemMyGoodsDelete.Size = new System.Drawing.Size(180, 22);
            this.menuItemMyGoodsDelete.Text = "删除推广宝贝";
            this.menuItemMyGoodsDelete.Name = "menuItemMyGoodsDelete";
            this.menuItemMyGoodsDelete.Click += new System.EventHandler(this.OnRefreshClick);
            // 
            // menuItemMyGoodsRestore
            // 
            this.menuItemMyGoodsRestore.Size = new System.Drawing.Size(180, 22);
            this.menuItemMyGoodsRestore.Text = "还原推广宝贝";
            this.menuItemMyGoodsRestore.Name = "menuItemMyGoodsRestore";
            this.menuItemMyGoodsRestore.Click += new System.EventHandler(this.OnBadyRestoreClick);
            // 
            // menuItemKeywordDelete
            // 
            this.menuItemKeywordDelete.Size = new System.Drawing.Size(180, 22);
            this.menuItemKeywordDelete.Text = "删除关键词";
            this.menuItemKeywordDelete.Name = "menuItemKeywordDelete";
            this.menuItemKeywordDelete.Click += new System.EventHandler(this.OnKeywordDeleteClick);
            // 
            // menuItemKeywordRestore
            // 
            this.menuItemKeywordRestore.Size = new System.Drawing.Size(180, 22);
            this.menuItemKeywordRestore.Text = "还原关键词";
            this.menuItemKeywordRestore.Name = "menuItemKeywordRestore";
            this.menuItemKeywordRestore.Click += new System.EventHandler(this.OnKeywordRestoreClicked);
            // 
            // menuItemCreativeDelete
            // 
            this.menuItemCreativeDelete.Size = new System.Drawing.Size(180, 22);
            this.menuItemCreativeDelete.Text = "删除创意";
            this.menuItemCreativeDelete.Name = "menuItemCreativeDelete";
            this.menuItemCreativeDelete.Click += new System.EventHandler(this.OnAdDeleteClick);
            // 
            // menuItemCreativeRestore
            // 
            this.menuItemCreativeRestore.Size = new System.Drawing.Size(180, 22);
            this.menuItemCreativeRestore.Text = "还原创意";
            this.menuItemCreativeRestore.Name = "menuItemCreativeRestore";
            this.menuItemCreativeRestore.Click += new System.EventHandler(this.OnAdRestoreClick);
            // 
            // 自动出价ToolStripMenuItem
            // 
            this.自动出价ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.自动出价ToolStripMenuItem.Text = "自动出价";
            this.自动出价ToolStripMenuItem.Name = "自动出价ToolStripMenuItem";
            this.自动出价ToolStripMenuItem.Click += new System.EventHandler(this.ApplyTabContextMenu);
            // 
            // 排名查询ToolStripMenuItem
            // 
            this.排名查询ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.排名查询ToolStripMenuItem.Text = "排名查询";
            this.排名查询ToolStripMenuItem.Name = "排名查询ToolStripMenuItem";
            this.排名查询ToolStripMenuItem.Click += new System.EventHandler(this.OnContextMenuOpening2);
            // 
            // 关键词排名ToolStripMenuItem
            // 
            this.关键词排名ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.关键词排名ToolStripMenuItem.Text = "关键词排名";
            this.关键词排名ToolStripMenuItem.Name = "关键词排名ToolStripMenuItem";
            this.关键词排名ToolStripMenuItem.Click += new System.EventHandler(this.OnPicLabelSortClick);
            // 
            // 添加创意ToolStripMenuItem
            // 
            this.添加创意ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.添加创意ToolStripMenuItem.Text = "添加创意";
            this.添加创意ToolStripMenuItem.Name = "添加创意ToolStripMenuItem";
            this.添加创意ToolStripMenuItem.Click += new System.EventHandler(this.OnRefreshButtonClick);
            // 
            // 新建推广ToolStripMenuItem
            // 
            this.新建推广ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.新建推广ToolStripMenuItem.Text = "新建推广";
            this.新建推广ToolStripMenuItem.Name = "新建推广ToolStripMenuItem";
            this.新建推广ToolStripMenuItem.Click += new System.EventHandler(this.SwitchToMyGoodsTab);
            // 
            // contextmenustrip2
            // 
            this.contextmenustrip2.Size = new System.Drawing.Size(153, 26);
            this.contextmenustrip2.Name = "contextmenustrip2";
            this.contextmenustrip2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.OnContextMenuItemClicked);
            this.contextmenustrip2.Opening += new System.ComponentModel.CancelEventHandler(this.OnContextMenuOpening);
            this.contextmenustrip2.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.HideContextMenu);
            // 
            // timer1
            // 
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 100;
            this.timer2.Tick += new System.EventHandler(this.OnRefreshTimerTick2);
            // 
            // timer4
            // 
            this.timer4.Interval = 100;
            this.timer4.Tick += new System.EventHandler(this.HandleInitTimerTick);
            // 
            // timer5
            // 
            this.timer5.Interval = 600000;
            this.timer5.Tick += new System.EventHandler(this.LoadCampaignInfo);
            // 
            // timer6
            // 
            this.timer6.Enabled = true;
            this.timer6.Interval = 1000;
            this.timer6.Tick += new System.EventHandler(this.timer6_Tick);
            // 
            // timer7
            // 
            this.timer7.Enabled = true;
            this.timer7.Interval = 600000;
            this.timer7.Tick += new System.EventHandler(this.timer7_Tick);
            // 
            // tooltip1
            // 
            // 
            // imagelist1
            // 
            this.imagelist1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imagelist1.ImageSize = new System.Drawing.Size(16, 16);
            this.imagelist1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // LoadWorker
            // 
            this.LoadWorker.WorkerReportsProgress = true;
            this.LoadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorkerDoWork);
            this.LoadWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackgroundWorkerProgressChanged);
            this.LoadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.OnWorkerCompleted);
            // 
            // dataWorker
            // 
            this.dataWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.TimeControlProgram);
            this.dataWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.OnWorkerCompleted2);
            // 
            // grdCampaign_PPlanCloumn1
            // 
            this.grdCampaign_PPlanCloumn1.HeaderText = "";
            this.grdCampaign_PPlanCloumn1.Name = "PPlanCloumn1";
            this.grdCampaign_PPlanCloumn1.Width = 20;
            // 
            // grdCampaign_PPlanCloumn2
            // 
            this.grdCampaign_PPlanCloumn2.HeaderText = "";
            this.grdCampaign_PPlanCloumn2.Name = "PPlanCloumn2";
            this.grdCampaign_PPlanCloumn2.Width = 20;
            // 
            // grdCampaign_PPlanCloumn3
            // 
            this.grdCampaign_PPlanCloumn3.HeaderText = "";
            this.grdCampaign_PPlanCloumn3.Name = "PPlanCloumn3";
            this.grdCampaign_PPlanCloumn3.Width = 20;
            // 
            // grdCampaign_Id
            // 
            this.grdCampaign_Id.DataPropertyName = "Id";
            this.grdCampaign_Id.HeaderText = "Id";
            this.grdCampaign_Id.Name = "Id";
            // 
            // grdCampaign_Limit
            // 
            this.grdCampaign_Limit.DataPropertyName = "Limit";
            this.grdCampaign_Limit.HeaderText = "Limit";
            this.grdCampaign_Limit.Name = "Limit";
            // 
            // grdCampaign_OP_Pause
            // 
            this.grdCampaign_OP_Pause.DataPropertyName = "OP_Pause";
            this.grdCampaign_OP_Pause.HeaderText = "OP_Pause";
            this.grdCampaign_OP_Pause.Name = "OP_Pause";
            // 
            // grdCampaign_Plan
            // 
            this.grdCampaign_Plan.DataPropertyName = "Plan";
            this.grdCampaign_Plan.HeaderText = "Plan";
            this.grdCampaign_Plan.Name = "Plan";
            // 
            // grdCampaign_PlanPause
            // 
            this.grdCampaign_PlanPause.DataPropertyName = "PlanPause";
            this.grdCampaign_PlanPause.HeaderText = "PlanPause";
            this.grdCampaign_PlanPause.Name = "PlanPause";
            // 
            // grdCampaign_adgroupCount
            // 
            this.grdCampaign_adgroupCount.DataPropertyName = "adgroupCount";
            this.grdCampaign_adgroupCount.HeaderText = "adgroupCount";
            this.grdCampaign_adgroupCount.Name = "adgroupCount";
            // 
            // grdCampaign_campaignAPVMIndex
            // 
            this.grdCampaign_campaignAPVMIndex.DataPropertyName = "campaignAPVMIndex";
            this.grdCampaign_campaignAPVMIndex.HeaderText = "campaignAPVMIndex";
            this.grdCampaign_campaignAPVMIndex.Name = "campaignAPVMIndex";
            // 
            // grdCampaign_campaignBeginDatetime
            // 
            this.grdCampaign_campaignBeginDatetime.DataPropertyName = "campaignBeginDatetime";
            this.grdCampaign_campaignBeginDatetime.HeaderText = "campaignBeginDatetime";
            this.grdCampaign_campaignBeginDatetime.Name = "campaignBeginDatetime";
            // 
            // grdCampaign_campaignBudget
            // 
            this.grdCampaign_campaignBudget.DataPropertyName = "campaignBudget";
            this.grdCampaign_campaignBudget.HeaderText = "campaignBudget";
            this.grdCampaign_campaignBudget.Name = "campaignBudget";
            // 
            // grdCampaign_campaignCPC
            // 
            this.grdCampaign_campaignCPC.DataPropertyName = "campaignCPC";
            this.grdCampaign_campaignCPC.HeaderText = "campaignCPC";
            this.grdCampaign_campaignCPC.Name = "campaignCPC";
            // 
            // grdCampaign_campaignCPM
            // 
            this.grdCampaign_campaignCPM.DataPropertyName = "campaignCPM";
            this.grdCampaign_campaignCPM.HeaderText = "campaignCPM";
            this.grdCampaign_campaignCPM.Name = "campaignCPM";
            // 
            // grdCampaign_campaignCTRLevel
            // 
            this.grdCampaign_campaignCTRLevel.DataPropertyName = "campaignCTRLevel";
            this.grdCampaign_campaignCTRLevel.HeaderText = "campaignCTRLevel";
            this.grdCampaign_campaignCTRLevel.Name = "campaignCTRLevel";
            // 
            // grdCampaign_campaignCpc
            // 
            this.grdCampaign_campaignCpc.DataPropertyName = "campaignCpc";
            this.grdCampaign_campaignCpc.HeaderText = "campaignCpc";
            this.grdCampaign_campaignCpc.Name = "campaignCpc";
            // 
            // grdCampaign_campaignEndDatetime
            // 
            this.grdCampaign_campaignEndDatetime.DataPropertyName = "campaignEndDatetime";
            this.grdCampaign_campaignEndDatetime.HeaderText = "campaignEndDatetime";
            this.grdCampaign_campaignEndDatetime.Name = "campaignEndDatetime";
            // 
            // grdCampaign_campaignID
            // 
            this.grdCampaign_campaignID.DataPropertyName = "campaignID";
            this.grdCampaign_campaignID.HeaderText = "campaignID";
            this.grdCampaign_campaignID.Name = "campaignID";
            // 
            // grdCampaign_campaignName
            // 
            this.grdCampaign_campaignName.DataPropertyName = "campaignName";
            this.grdCampaign_campaignName.HeaderText = "campaignName";
            this.grdCampaign_campaignName.Name = "campaignName";
            // 
            // grdCampaign_campaignOfflineDate
            // 
            this.grdCampaign_campaignOfflineDate.DataPropertyName = "campaignOfflineDate";
            this.grdCampaign_campaignOfflineDate.HeaderText = "campaignOfflineDate";
            this.grdCampaign_campaignOfflineDate.Name = "campaignOfflineDate";
            // 
            // grdCampaign_campaignOnlineDate
            // 
            this.grdCampaign_campaignOnlineDate.DataPropertyName = "campaignOnlineDate";
            this.grdCampaign_campaignOnlineDate.HeaderText = "campaignOnlineDate";
            this.grdCampaign_campaignOnlineDate.Name = "campaignOnlineDate";
            // 
            // grdCampaign_campaignPic
            // 
            this.grdCampaign_campaignPic.DataPropertyName = "campaignPic";
            this.grdCampaign_campaignPic.HeaderText = "campaignPic";
            this.grdCampaign_campaignPic.Name = "campaignPic";
            // 
            // grdCampaign_campaignROILevel
            // 
            this.grdCampaign_campaignROILevel.DataPropertyName = "campaignROILevel";
            this.grdCampaign_campaignROILevel.HeaderText = "campaignROILevel";
            this.grdCampaign_campaignROILevel.Name = "campaignROILevel";
            // 
            // grdCampaign_campaignRegularBidWord_Add
            // 
            this.grdCampaign_campaignRegularBidWord_Add.DataPropertyName = "campaignRegularBidWord_Add";
            this.grdCampaign_campaignRegularBidWord_Add.HeaderText = "campaignRegularBidWord_Add";
            this.grdCampaign_campaignRegularBidWord_Add.Name = "campaignRegularBidWord_Add";
            // 
            // grdCampaign_campaignStatus
            // 
            this.grdCampaign_campaignStatus.DataPropertyName = "campaignStatus";
            this.grdCampaign_campaignStatus.HeaderText = "campaignStatus";
            this.grdCampaign_campaignStatus.Name = "campaignStatus";
            // 
            // grdCampaign_campaignTarget
            // 
            this.grdCampaign_campaignTarget.DataPropertyName = "campaignTarget";
            this.grdCampaign_campaignTarget.HeaderText = "campaignTarget";
            this.grdCampaign_campaignTarget.Name = "campaignTarget";
            // 
            // grdCampaign_campaignTitle
            // 
            this.grdCampaign_campaignTitle.DataPropertyName = "campaignTitle";
            this.grdCampaign_campaignTitle.HeaderText = "campaignTitle";
            this.grdCampaign_campaignTitle.Name = "campaignTitle";
            // 
            // grdCampaign_commissionRate
            // 
            this.grdCampaign_commissionRate.DataPropertyName = "commissionRate";
            this.grdCampaign_commissionRate.HeaderText = "commissionRate";
            this.grdCampaign_commissionRate.Name = "commissionRate";
            // 
            // grdCampaign_creationtime
            // 
            this.grdCampaign_creationtime.DataPropertyName = "creationtime";
            this.grdCampaign_creationtime.HeaderText = "creationtime";
            this.grdCampaign_creationtime.Name = "creationtime";
            // 
            // grdCampaign_groupname
            // 
            this.grdCampaign_groupname.DataPropertyName = "groupname";
            this.grdCampaign_groupname.HeaderText = "groupname";
            this.grdCampaign_groupname.Name = "groupname";
            // 
            // grdCampaign_marketingplansid
            // 
            this.grdCampaign_marketingplansid.DataPropertyName = "marketingplansid";
            this.grdCampaign_marketingplansid.HeaderText = "marketingplansid";
            this.grdCampaign_marketingplansid.Name = "marketingplansid";
            // 
            // grdCampaign_marketingpurpose
            // 
            this.grdCampaign_marketingpurpose.DataPropertyName = "marketingpurpose";
            this.grdCampaign_marketingpurpose.HeaderText = "marketingpurpose";
            this.grdCampaign_marketingpurpose.Name = "marketingpurpose";
            // 
            // grdCampaign_platform
            // 
            this.grdCampaign_platform.DataPropertyName = "platform";
            this.grdCampaign_platform.HeaderText = "platform";
            this.grdCampaign_platform.Name = "platform";
            // 
            // grdCampaign_status
            // 
            this.grdCampaign_status.DataPropertyName = "status";
            this.grdCampaign_status.HeaderText = "status";
            this.grdCampaign_status.Name = "status";
            // 
            // grdMyGoods_PAdGColumn1
            // 
            this.grdMyGoods_PAdGColumn1.HeaderText = "";
            this.grdMyGoods_PAdGColumn1.Name = "PAdGColumn1";
            this.grdMyGoods_PAdGColumn1.Width = 20;
            // 
            // grdMyGoods_PAdGColumn2
            // 
            this.grdMyGoods_PAdGColumn2.HeaderText = "";
            this.grdMyGoods_PAdGColumn2.Name = "PAdGColumn2";
            this.grdMyGoods_PAdGColumn2.Width = 20;
            // 
            // grdMyGoods_PAdGColumn3
            // 
            this.grdMyGoods_PAdGColumn3.HeaderText = "";
            this.grdMyGoods_PAdGColumn3.Name = "PAdGColumn3";
            this.grdMyGoods_PAdGColumn3.Width = 20;
            // 
            // grdMyGoods_AllSale
            // 
            this.grdMyGoods_AllSale.DataPropertyName = "AllSale";
            this.grdMyGoods_AllSale.HeaderText = "AllSale";
            this.grdMyGoods_AllSale.Name = "AllSale";
            // 
            // grdMyGoods_COCost
            // 
            this.grdMyGoods_COCost.DataPropertyName = "COCost";
            this.grdMyGoods_COCost.HeaderText = "COCost";
            this.grdMyGoods_COCost.Name = "COCost";
            // 
            // grdMyGoods_CPC
            // 
            this.grdMyGoods_CPC.DataPropertyName = "CPC";
            this.grdMyGoods_CPC.HeaderText = "CPC";
            this.grdMyGoods_CPC.Name = "CPC";
            // 
            // grdMyGoods_CPM
            // 
            this.grdMyGoods_CPM.DataPropertyName = "CPM";
            this.grdMyGoods_CPM.HeaderText = "CPM";
            this.grdMyGoods_CPM.Name = "CPM";
            // 
            // grdMyGoods_CTR
            // 
            this.grdMyGoods_CTR.DataPropertyName = "CTR";
            this.grdMyGoods_CTR.HeaderText = "CTR";
            this.grdMyGoods_CTR.Name = "CTR";
            // 
            // grdMyGoods_CartTotal
            // 
            this.grdMyGoods_CartTotal.DataPropertyName = "CartTotal";
            this.grdMyGoods_CartTotal.HeaderText = "CartTotal";
            this.grdMyGoods_CartTotal.Name = "CartTotal";
            // 
            // grdMyGoods_CartUser
            // 
            this.grdMyGoods_CartUser.DataPropertyName = "CartUser";
            this.grdMyGoods_CartUser.HeaderText = "CartUser";
            this.grdMyGoods_CartUser.Name = "CartUser";
            // 
            // grdMyGoods_Click
            // 
            this.grdMyGoods_Click.DataPropertyName = "Click";
            this.grdMyGoods_Click.HeaderText = "Click";
            this.grdMyGoods_Click.Name = "Click";
            // 
            // grdMyGoods_ClickNum
            // 
            this.grdMyGoods_ClickNum.DataPropertyName = "ClickNum";
            this.grdMyGoods_ClickNum.HeaderText = "ClickNum";
            this.grdMyGoods_ClickNum.Name = "ClickNum";
            // 
            // grdMyGoods_Cost
            // 
            this.grdMyGoods_Cost.DataPropertyName = "Cost";
            this.grdMyGoods_Cost.HeaderText = "Cost";
            this.grdMyGoods_Cost.Name = "Cost";
            // 
            // grdMyGoods_DirectCartTotal
            // 
            this.grdMyGoods_DirectCartTotal.DataPropertyName = "DirectCartTotal";
            this.grdMyGoods_DirectCartTotal.HeaderText = "DirectCartTotal";
            this.grdMyGoods_DirectCartTotal.Name = "DirectCartTotal";
            // 
            // grdMyGoods_DirectPay
            // 
            this.grdMyGoods_DirectPay.DataPropertyName = "DirectPay";
            this.grdMyGoods_DirectPay.HeaderText = "DirectPay";
            this.grdMyGoods_DirectPay.Name = "DirectPay";
            // 
            // grdMyGoods_Favorites
            // 
            this.grdMyGoods_Favorites.DataPropertyName = "Favorites";
            this.grdMyGoods_Favorites.HeaderText = "Favorites";
            this.grdMyGoods_Favorites.Name = "Favorites";
            // 
            // grdMyGoods_Fs
            // 
            this.grdMyGoods_Fs.DataPropertyName = "Fs";
            this.grdMyGoods_Fs.HeaderText = "Fs";
            this.grdMyGoods_Fs.Name = "Fs";
            // 
            // grdMyGoods_IfDaySale
            // 
            this.grdMyGoods_IfDaySale.DataPropertyName = "IfDaySale";
            this.grdMyGoods_IfDaySale.HeaderText = "IfDaySale";
            this.grdMyGoods_IfDaySale.Name = "IfDaySale";
            // 
            // grdMyGoods_IfPlace
            // 
            this.grdMyGoods_IfPlace.DataPropertyName = "IfPlace";
            this.grdMyGoods_IfPlace.HeaderText = "IfPlace";
            this.grdMyGoods_IfPlace.Name = "IfPlace";
            // 
            // grdMyGoods_IndirectCartTotal
            // 
            this.grdMyGoods_IndirectCartTotal.DataPropertyName = "IndirectCartTotal";
            this.grdMyGoods_IndirectCartTotal.HeaderText = "IndirectCartTotal";
            this.grdMyGoods_IndirectCartTotal.Name = "IndirectCartTotal";
            // 
            // grdMyGoods_IndirectPay
            // 
            this.grdMyGoods_IndirectPay.DataPropertyName = "IndirectPay";
            this.grdMyGoods_IndirectPay.HeaderText = "IndirectPay";
            this.grdMyGoods_IndirectPay.Name = "IndirectPay";
            // 
            // grdMyGoods_IsDel
            // 
            this.grdMyGoods_IsDel.DataPropertyName = "IsDel";
            this.grdMyGoods_IsDel.HeaderText = "IsDel";
            this.grdMyGoods_IsDel.Name = "IsDel";
            // 
            // grdMyGoods_Num
            // 
            this.grdMyGoods_Num.DataPropertyName = "Num";
            this.grdMyGoods_Num.HeaderText = "Num";
            this.grdMyGoods_Num.Name = "Num";
            // 
            // grdMyGoods_PageNO
            // 
            this.grdMyGoods_PageNO.DataPropertyName = "PageNO";
            this.grdMyGoods_PageNO.HeaderText = "PageNO";
            this.grdMyGoods_PageNO.Name = "PageNO";
            // 
            // grdMyGoods_Pay
            // 
            this.grdMyGoods_Pay.DataPropertyName = "Pay";
            this.grdMyGoods_Pay.HeaderText = "Pay";
            this.grdMyGoods_Pay.Name = "Pay";
            // 
            // grdMyGoods_PresentPrice
            // 
            this.grdMyGoods_PresentPrice.DataPropertyName = "PresentPrice";
            this.grdMyGoods_PresentPrice.HeaderText = "PresentPrice";
            this.grdMyGoods_PresentPrice.Name = "PresentPrice";
            // 
            // grdMyGoods_adgroupCpc
            // 
            this.grdMyGoods_adgroupCpc.DataPropertyName = "adgroupCpc";
            this.grdMyGoods_adgroupCpc.HeaderText = "adgroupCpc";
            this.grdMyGoods_adgroupCpc.Name = "adgroupCpc";
            // 
            // grdMyGoods_adgroupCreateTime
            // 
            this.grdMyGoods_adgroupCreateTime.DataPropertyName = "adgroupCreateTime";
            this.grdMyGoods_adgroupCreateTime.HeaderText = "adgroupCreateTime";
            this.grdMyGoods_adgroupCreateTime.Name = "adgroupCreateTime";
            // 
            // grdMyGoods_adgroupID
            // 
            this.grdMyGoods_adgroupID.DataPropertyName = "adgroupID";
            this.grdMyGoods_adgroupID.HeaderText = "adgroupID";
            this.grdMyGoods_adgroupID.Name = "adgroupID";
            // 
            // grdMyGoods_adgroupManualStatus
            // 
            this.grdMyGoods_adgroupManualStatus.DataPropertyName = "adgroupManualStatus";
            this.grdMyGoods_adgroupManualStatus.HeaderText = "adgroupManualStatus";
            this.grdMyGoods_adgroupManualStatus.Name = "adgroupManualStatus";
            // 
            // grdMyGoods_adgroupName
            // 
            this.grdMyGoods_adgroupName.DataPropertyName = "adgroupName";
            this.grdMyGoods_adgroupName.HeaderText = "adgroupName";
            this.grdMyGoods_adgroupName.Name = "adgroupName";
            // 
            // grdMyGoods_adgroupPic
            // 
            this.grdMyGoods_adgroupPic.DataPropertyName = "adgroupPic";
            this.grdMyGoods_adgroupPic.HeaderText = "adgroupPic";
            this.grdMyGoods_adgroupPic.Name = "adgroupPic";
            // 
            // grdMyGoods_adgroupStatus
            // 
            this.grdMyGoods_adgroupStatus.DataPropertyName = "adgroupStatus";
            this.grdMyGoods_adgroupStatus.HeaderText = "adgroupStatus";
            this.grdMyGoods_adgroupStatus.Name = "adgroupStatus";
            // 
            // grdMyGoods_bidStatus
            // 
            this.grdMyGoods_bidStatus.DataPropertyName = "bidStatus";
            this.grdMyGoods_bidStatus.HeaderText = "bidStatus";
            this.grdMyGoods_bidStatus.Name = "bidStatus";
            // 
            // grdMyGoods_campaignID
            // 
            this.grdMyGoods_campaignID.DataPropertyName = "campaignID";
            this.grdMyGoods_campaignID.HeaderText = "campaignID";
            this.grdMyGoods_campaignID.Name = "campaignID";
            // 
            // grdMyGoods_goods_id
            // 
            this.grdMyGoods_goods_id.DataPropertyName = "goods_id";
            this.grdMyGoods_goods_id.HeaderText = "goods_id";
            this.grdMyGoods_goods_id.Name = "goods_id";
            // 
            // grdMyGoods_copy_goods_id
            // 
            this.grdMyGoods_copy_goods_id.HeaderText = "复制宝贝ID";
            this.grdMyGoods_copy_goods_id.Name = "copy_goods_id";
            this.grdMyGoods_copy_goods_id.Text = "复制";
            this.grdMyGoods_copy_goods_id.UseColumnTextForLinkValue = true;
            // 
            // grdMyGoods_loseRate
            // 
            this.grdMyGoods_loseRate.DataPropertyName = "loseRate";
            this.grdMyGoods_loseRate.HeaderText = "loseRate";
            this.grdMyGoods_loseRate.Name = "loseRate";
            // 
            // grdKeyword_PKWKWColumn1
            // 
            this.grdKeyword_PKWKWColumn1.HeaderText = "";
            this.grdKeyword_PKWKWColumn1.Name = "PKWKWColumn1";
            this.grdKeyword_PKWKWColumn1.Width = 20;
            // 
            // grdKeyword_PKWKWColumn2
            // 
            this.grdKeyword_PKWKWColumn2.HeaderText = "";
            this.grdKeyword_PKWKWColumn2.Name = "PKWKWColumn2";
            this.grdKeyword_PKWKWColumn2.Width = 20;
            // 
            // grdKeyword_PKWKWColumn3
            // 
            this.grdKeyword_PKWKWColumn3.HeaderText = "";
            this.grdKeyword_PKWKWColumn3.Name = "PKWKWColumn3";
            this.grdKeyword_PKWKWColumn3.Width = 20;
            // 
            // grdKeyword_BidWord
            // 
            this.grdKeyword_BidWord.DataPropertyName = "BidWord";
            this.grdKeyword_BidWord.HeaderText = "BidWord";
            this.grdKeyword_BidWord.Name = "BidWord";
            // 
            // grdKeyword_GroupName
            // 
            this.grdKeyword_GroupName.DataPropertyName = "GroupName";
            this.grdKeyword_GroupName.HeaderText = "GroupName";
            this.grdKeyword_GroupName.Name = "GroupName";
            // 
            // grdKeyword_adgroupID
            // 
            this.grdKeyword_adgroupID.DataPropertyName = "adgroupID";
            this.grdKeyword_adgroupID.HeaderText = "adgroupID";
            this.grdKeyword_adgroupID.Name = "adgroupID";
            // 
            // grdKeyword_campaignID
            // 
            this.grdKeyword_campaignID.DataPropertyName = "campaignID";
            this.grdKeyword_campaignID.HeaderText = "campaignID";
            this.grdKeyword_campaignID.Name = "campaignID";
            // 
            // grdKeyword_keywordCreateTime
            // 
            this.grdKeyword_keywordCreateTime.DataPropertyName = "keywordCreateTime";
            this.grdKeyword_keywordCreateTime.HeaderText = "keywordCreateTime";
            this.grdKeyword_keywordCreateTime.Name = "keywordCreateTime";
            // 
            // grdKeyword_keywordID
            // 
            this.grdKeyword_keywordID.DataPropertyName = "keywordID";
            this.grdKeyword_keywordID.HeaderText = "keywordID";
            this.grdKeyword_keywordID.Name = "keywordID";
            // 
            // grdKeyword_keywordMatchType
            // 
            this.grdKeyword_keywordMatchType.DataPropertyName = "keywordMatchType";
            this.grdKeyword_keywordMatchType.HeaderText = "keywordMatchType";
            this.grdKeyword_keywordMatchType.Name = "keywordMatchType";
            // 
            // grdKeyword_keywordPrice
            // 
            this.grdKeyword_keywordPrice.DataPropertyName = "keywordPrice";
            this.grdKeyword_keywordPrice.HeaderText = "keywordPrice";
            this.grdKeyword_keywordPrice.Name = "keywordPrice";
            // 
            // grdKeyword_keywordStatus
            // 
            this.grdKeyword_keywordStatus.DataPropertyName = "keywordStatus";
            this.grdKeyword_keywordStatus.HeaderText = "keywordStatus";
            this.grdKeyword_keywordStatus.Name = "keywordStatus";
            // 
            // grdKeyword_keywordTitle
            // 
            this.grdKeyword_keywordTitle.DataPropertyName = "keywordTitle";
            this.grdKeyword_keywordTitle.HeaderText = "keywordTitle";
            this.grdKeyword_keywordTitle.Name = "keywordTitle";
            // 
            // grdKeyword_myGoodsID
            // 
            this.grdKeyword_myGoodsID.DataPropertyName = "myGoodsID";
            this.grdKeyword_myGoodsID.HeaderText = "myGoodsID";
            this.grdKeyword_myGoodsID.Name = "myGoodsID";
            // 
            // grdKeyword_qscore
            // 
            this.grdKeyword_qscore.DataPropertyName = "qscore";
            this.grdKeyword_qscore.HeaderText = "qscore";
            this.grdKeyword_qscore.Name = "qscore";
            // 
            // grdKeyword_qscore_category
            // 
            this.grdKeyword_qscore_category.DataPropertyName = "qscore_category";
            this.grdKeyword_qscore_category.HeaderText = "qscore_category";
            this.grdKeyword_qscore_category.Name = "qscore_category";
            // 
            // grdKeyword_qscore_semantic
            // 
            this.grdKeyword_qscore_semantic.DataPropertyName = "qscore_semantic";
            this.grdKeyword_qscore_semantic.HeaderText = "qscore_semantic";
            this.grdKeyword_qscore_semantic.Name = "qscore_semantic";
            // 
            // grdKeyword_qscore_words
            // 
            this.grdKeyword_qscore_words.DataPropertyName = "qscore_words";
            this.grdKeyword_qscore_words.HeaderText = "qscore_words";
            this.grdKeyword_qscore_words.Name = "qscore_words";
            // 
            // grdKeyword_searchType
            // 
            this.grdKeyword_searchType.DataPropertyName = "searchType";
            this.grdKeyword_searchType.HeaderText = "searchType";
            this.grdKeyword_searchType.Name = "searchType";
            // 
            // grdKeyword_targetLabelname
            // 
            this.grdKeyword_targetLabelname.DataPropertyName = "targetLabelname";
            this.grdKeyword_targetLabelname.HeaderText = "targetLabelname";
            this.grdKeyword_targetLabelname.Name = "targetLabelname";
            // 
            // grdKeyword_Status
            // 
            this.grdKeyword_Status.DataPropertyName = "Status";
            this.grdKeyword_Status.HeaderText = "Status";
            this.grdKeyword_Status.Name = "Status";
            // 
            // grdKeyword_wordinfo
            // 
            this.grdKeyword_wordinfo.DataPropertyName = "wordinfo";
            this.grdKeyword_wordinfo.HeaderText = "wordinfo";
            this.grdKeyword_wordinfo.Name = "wordinfo";
            // 
            // grdKeyword_cpc
            // 
            this.grdKeyword_cpc.DataPropertyName = "cpc";
            this.grdKeyword_cpc.HeaderText = "cpc";
            this.grdKeyword_cpc.Name = "cpc";
            // 
            // grdKeyword_radio
            // 
            this.grdKeyword_radio.DataPropertyName = "radio";
            this.grdKeyword_radio.HeaderText = "radio";
            this.grdKeyword_radio.Name = "radio";
            // 
            // grdKeyword_isUseCategoryPri
            // 
            this.grdKeyword_isUseCategoryPri.DataPropertyName = "isUseCategoryPri";
            this.grdKeyword_isUseCategoryPri.HeaderText = "isUseCategoryPri";
            this.grdKeyword_isUseCategoryPri.Name = "isUseCategoryPri";
            // 
            // grdKeyword_categoryId
            // 
            this.grdKeyword_categoryId.DataPropertyName = "categoryId";
            this.grdKeyword_categoryId.HeaderText = "categoryId";
            this.grdKeyword_categoryId.Name = "categoryId";
            // 
            // grdKeyword_优先倍数
            // 
            this.grdKeyword_优先倍数.DataPropertyName = "优先倍数";
            this.grdKeyword_优先倍数.HeaderText = "优先倍数";
            this.grdKeyword_优先倍数.Name = "优先倍数";
            // 
            // grdKeyword_editState
            // 
            this.grdKeyword_editState.DataPropertyName = "editState";
            this.grdKeyword_editState.HeaderText = "editState";
            this.grdKeyword_editState.Name = "editState";
            // 
            // grdKeyword_isDel
            // 
            this.grdKeyword_isDel.DataPropertyName = "isDel";
            this.grdKeyword_isDel.HeaderText = "isDel";
            this.grdKeyword_isDel.Name = "isDel";
            // 
            // grdKeyword_editFlag
            // 
            this.grdKeyword_editFlag.DataPropertyName = "editFlag";
            this.grdKeyword_editFlag.HeaderText = "editFlag";
            this.grdKeyword_editFlag.Name = "editFlag";
            // 
            // grdKeyword_price
            // 
            this.grdKeyword_price.DataPropertyName = "price";
            this.grdKeyword_price.HeaderText = "price";
            this.grdKeyword_price.Name = "price";
            // 
            // grdKeyword_offlineStatus
            // 
            this.grdKeyword_offlineStatus.DataPropertyName = "offlineStatus";
            this.grdKeyword_offlineStatus.HeaderText = "offlineStatus";
            this.grdKeyword_offlineStatus.Name = "offlineStatus";
            // 
            // grdCreative_dataGridViewImageColumn1
            // 
            this.grdCreative_dataGridViewImageColumn1.HeaderText = "";
            this.grdCreative_dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.grdCreative_dataGridViewImageColumn1.Width = 20;
            // 
            // grdCreative_dataGridViewImageColumn2
            // 
            this.grdCreative_dataGridViewImageColumn2.HeaderText = "";
            this.grdCreative_dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.grdCreative_dataGridViewImageColumn2.Width = 20;
            // 
            // grdCreative_dataGridViewImageColumn3
            // 
            this.grdCreative_dataGridViewImageColumn3.HeaderText = "";
            this.grdCreative_dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.grdCreative_dataGridViewImageColumn3.Width = 20;
            // 
            // grdCreative_adgroupID
            // 
            this.grdCreative_adgroupID.DataPropertyName = "adgroupID";
            this.grdCreative_adgroupID.HeaderText = "adgroupID";
            this.grdCreative_adgroupID.Name = "adgroupID";
            // 
            // grdCreative_campaignID
            // 
            this.grdCreative_campaignID.DataPropertyName = "campaignID";
            this.grdCreative_campaignID.HeaderText = "campaignID";
            this.grdCreative_campaignID.Name = "campaignID";
            // 
            // grdCreative_creativeID
            // 
            this.grdCreative_creativeID.DataPropertyName = "creativeID";
            this.grdCreative_creativeID.HeaderText = "creativeID";
            this.grdCreative_creativeID.Name = "creativeID";
            // 
            // grdCreative_market
            // 
            this.grdCreative_market.DataPropertyName = "market";
            this.grdCreative_market.HeaderText = "market";
            this.grdCreative_market.Name = "market";
            // 
            // grdCreative_mobile_address
            // 
            this.grdCreative_mobile_address.DataPropertyName = "mobile_address";
            this.grdCreative_mobile_address.HeaderText = "mobile_address";
            this.grdCreative_mobile_address.Name = "mobile_address";
            // 
            // grdCreative_picture_url
            // 
            this.grdCreative_picture_url.DataPropertyName = "picture_url";
            this.grdCreative_picture_url.HeaderText = "picture_url";
            this.grdCreative_picture_url.Name = "picture_url";
            // 
            // grdCreative_status
            // 
            this.grdCreative_status.DataPropertyName = "status";
            this.grdCreative_status.HeaderText = "status";
            this.grdCreative_status.Name = "status";
            // 
            // grdCreative_title
            // 
            this.grdCreative_title.DataPropertyName = "title";
            this.grdCreative_title.HeaderText = "title";
            this.grdCreative_title.Name = "title";
            // 
            // grdCreative_web_address
            // 
            this.grdCreative_web_address.DataPropertyName = "web_address";
            this.grdCreative_web_address.HeaderText = "web_address";
            this.grdCreative_web_address.Name = "web_address";
            // 
            // grdCreative_channel_id
            // 
            this.grdCreative_channel_id.DataPropertyName = "channel_id";
            this.grdCreative_channel_id.HeaderText = "channel_id";
            this.grdCreative_channel_id.Name = "channel_id";
            // 
            // grdCreative_back_color
            // 
            this.grdCreative_back_color.DataPropertyName = "back_color";
            this.grdCreative_back_color.HeaderText = "back_color";
            this.grdCreative_back_color.Name = "back_color";
            // 
            // treeView1_treeColumn
            // 
            this.treeView1_treeColumn.HeaderText = "推广计划";
            this.treeView1_treeColumn.Name = "treeColumn";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.SplitContainerMain);
            this.Controls.Add(this.panel_tool);
            this.Controls.Add(this.menuStripMain);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStripMain;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "推广管理";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaveConfigOnClose);
            ((System.ComponentModel.ISupportInitialize)(this.picForAutoPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCampaign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMyGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdKeyword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCreative)).EndInit();
            this.SplitContainerMain.Panel1.ResumeLayout(false);
            this.SplitContainerMain.Panel1.PerformLayout();
            this.SplitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerMain)).EndInit();
            this.contextmenustrip2.ResumeLayout(false);
            this.contextmenustrip1.ResumeLayout(false);
            this.tabPageUser.ResumeLayout(false);
            this.tabPageUser.PerformLayout();
            this.tabPageCreative.ResumeLayout(false);
            this.tabPageCreative.PerformLayout();
            this.tabPageKeyword.ResumeLayout(false);
            this.tabPageKeyword.PerformLayout();
            this.tabPageMyGoods.ResumeLayout(false);
            this.tabPageMyGoods.PerformLayout();
            this.tabPageCampaign.ResumeLayout(false);
            this.tabPageCampaign.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.tabControlMain.PerformLayout();
            this.SplitContainerMain.ResumeLayout(false);
            this.panel_tool.ResumeLayout(false);
            this.panel_tool.PerformLayout();
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem 文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 直通车账户管理;
        private System.Windows.Forms.ToolStripMenuItem 会员登录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改会员密码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出;
        private System.Windows.Forms.ToolStripMenuItem 编辑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitem2;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitem3;
        private System.Windows.Forms.ToolStripMenuItem 还原ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitem4;
        private System.Windows.Forms.ToolStripMenuItem 转到ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 工具ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下载ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 发布ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 出价ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 排名ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SearchKeywordsRankToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 排名2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 报表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 拓展ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 组合ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chineseMenuItem;
        public System.Windows.Forms.ToolStripMenuItem englishMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 使用帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 检查更新;
        private System.Windows.Forms.ToolStripMenuItem 检查安装ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 会员信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;
        private System.Windows.Forms.Panel panel_tool;
        private System.Windows.Forms.Label piclabel_down;
        private System.Windows.Forms.Label piclabel_send;
        private System.Windows.Forms.Label piclabel_price;
        private System.Windows.Forms.Label piclabel_sort;
        private System.Windows.Forms.Label piclabel_keyword;
        private System.Windows.Forms.Label piclabel_keywords;
        private System.Windows.Forms.Label piclabel_report;
        private System.Windows.Forms.Label piclabel_stats;
        private System.Windows.Forms.Label piclabel_suport;
        public System.Windows.Forms.Button button_ref;
        private System.Windows.Forms.Label StatusLabel;
        public System.Windows.Forms.Label statusLabel;
        public System.Windows.Forms.PictureBox picForAutoPrice;
        public System.Windows.Forms.Label lblMsgForAutoPrice;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.SplitContainer SplitContainerMain;
        private System.Windows.Forms.LinkLabel linklabel_find;
        public Common.Controls.PririVexSearchTextBox txtSearch;
        private System.Windows.Forms.Button ButtonSearch;
        public System.Windows.Forms.TabControl tabControlMain;
        public System.Windows.Forms.TabPage tabPageUser;
        public System.Windows.Forms.TextBox txt_plan;
        private System.Windows.Forms.Button button_plan_edit;
        private System.Windows.Forms.TextBox txt_plan_limit;
        public System.Windows.Forms.ComboBox combobox_plan_struts;
        public System.Windows.Forms.ComboBox combobox_plan_platform;
        private System.Windows.Forms.LinkLabel linklabel_plan_edit_platform;
        public System.Windows.Forms.Label campaignHintLabel;
        public System.Windows.Forms.ComboBox combo_推广宝贝_筛选;
        public System.Windows.Forms.ComboBox combobox_bady_struts;
        private System.Windows.Forms.ComboBox combo_类目出价;
        private System.Windows.Forms.Button button_baby_add;
        public System.Windows.Forms.Label myGoodsHintLabel;
        public System.Windows.Forms.ComboBox combo_关键词_筛选;
        private System.Windows.Forms.TextBox text_出价;
        private System.Windows.Forms.Button button_keyword_enter;
        private System.Windows.Forms.Button button_keyword_add;
        private System.Windows.Forms.Button button_keyword_del;
        public System.Windows.Forms.Button button_keyword_restore;
        public System.Windows.Forms.ComboBox combobox_ad;
        public System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Button button_ad_enter;
        private System.Windows.Forms.Button button_creative;
        private System.Windows.Forms.Button button_ad_editpic;
        public System.Windows.Forms.Button button_ad_del;
        public System.Windows.Forms.Button button_ad_restore;
        private System.Windows.Forms.Label creativeHintLabel;
        public System.Windows.Forms.TextBox txtCachdir;
        public System.Windows.Forms.ContextMenuStrip contextmenustrip1;
        private System.Windows.Forms.ToolStripMenuItem 复制;
        private System.Windows.Forms.ToolStripMenuItem 粘贴;
        private System.Windows.Forms.ToolStripMenuItem 删除;
        private System.Windows.Forms.ToolStripMenuItem 还原;
        private System.Windows.Forms.ToolStripMenuItem menuItemCampaignRestore;
        private System.Windows.Forms.ToolStripMenuItem menuItemMyGoodsDelete;
        private System.Windows.Forms.ToolStripMenuItem menuItemMyGoodsRestore;
        private System.Windows.Forms.ToolStripMenuItem menuItemKeywordDelete;
        private System.Windows.Forms.ToolStripMenuItem menuItemKeywordRestore;
        private System.Windows.Forms.ToolStripMenuItem menuItemCreativeDelete;
        private System.Windows.Forms.ToolStripMenuItem menuItemCreativeRestore;
        private System.Windows.Forms.ToolStripMenuItem 自动出价ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 排名查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关键词排名ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加创意ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新建推广ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextmenustrip2;
        public System.Windows.Forms.Timer timer1;
        public System.Windows.Forms.Timer timer4;
        private System.Windows.Forms.Timer timer5;
        private System.Windows.Forms.Timer timer6;
        private System.Windows.Forms.Timer timer7;
        public System.Windows.Forms.ToolTip tooltip1;
        private System.Windows.Forms.ImageList imagelist1;
        private System.ComponentModel.BackgroundWorker LoadWorker;
        private System.ComponentModel.BackgroundWorker dataWorker;
        private System.Windows.Forms.DataGridViewImageColumn grdCampaign_PPlanCloumn1;
        private System.Windows.Forms.DataGridViewImageColumn grdCampaign_PPlanCloumn2;
        private System.Windows.Forms.DataGridViewImageColumn grdCampaign_PPlanCloumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_Limit;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_OP_Pause;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_Plan;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_PlanPause;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_adgroupCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_campaignAPVMIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_campaignBeginDatetime;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_campaignBudget;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_campaignCPC;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_campaignCPM;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_campaignCTRLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_campaignCpc;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_campaignEndDatetime;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_campaignID;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_campaignName;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_campaignOfflineDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_campaignOnlineDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_campaignPic;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_campaignROILevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_campaignRegularBidWord_Add;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_campaignStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_campaignTarget;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_campaignTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_commissionRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_creationtime;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_groupname;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_marketingplansid;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_marketingpurpose;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_platform;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCampaign_status;
        private System.Windows.Forms.DataGridViewImageColumn grdMyGoods_PAdGColumn1;
        private System.Windows.Forms.DataGridViewImageColumn grdMyGoods_PAdGColumn2;
        private System.Windows.Forms.DataGridViewImageColumn grdMyGoods_PAdGColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_AllSale;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_COCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_CPC;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_CPM;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_CTR;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_CartTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_CartUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_Click;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_ClickNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_DirectCartTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_DirectPay;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_Favorites;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_Fs;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_IfDaySale;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_IfPlace;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_IndirectCartTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_IndirectPay;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_IsDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_Num;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_PageNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_Pay;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_PresentPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_adgroupCpc;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_adgroupCreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_adgroupID;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_adgroupManualStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_adgroupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_adgroupPic;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_adgroupStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_bidStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_campaignID;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_goods_id;
        private System.Windows.Forms.DataGridViewLinkColumn grdMyGoods_copy_goods_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdMyGoods_loseRate;
        private System.Windows.Forms.DataGridViewImageColumn grdKeyword_PKWKWColumn1;
        private System.Windows.Forms.DataGridViewImageColumn grdKeyword_PKWKWColumn2;
        private System.Windows.Forms.DataGridViewImageColumn grdKeyword_PKWKWColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_BidWord;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_GroupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_adgroupID;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_campaignID;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_keywordCreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_keywordID;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_keywordMatchType;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_keywordPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_keywordStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_keywordTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_myGoodsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_qscore;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_qscore_category;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_qscore_semantic;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_qscore_words;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_searchType;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_targetLabelname;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_wordinfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_cpc;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_radio;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_isUseCategoryPri;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_categoryId;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_优先倍数;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_editState;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_isDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_editFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdKeyword_offlineStatus;
        private System.Windows.Forms.DataGridViewImageColumn grdCreative_dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn grdCreative_dataGridViewImageColumn2;
        private System.Windows.Forms.DataGridViewImageColumn grdCreative_dataGridViewImageColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCreative_adgroupID;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCreative_campaignID;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCreative_creativeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCreative_market;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCreative_mobile_address;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCreative_picture_url;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCreative_status;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCreative_title;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCreative_web_address;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCreative_channel_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCreative_back_color;
        private System.Windows.Forms.DataGridViewTextBoxColumn treeView1_treeColumn;
    }
}
