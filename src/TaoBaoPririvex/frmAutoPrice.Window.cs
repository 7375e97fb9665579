/*
 * The delegates that the window's Invoke calls use, the login fields HandleFormLoad reads, the
 * window's layout (Name "AutoPrice", which MainForm looks for among its MDI children), the
 * hand-over from MainForm, the buttons' handlers, the bid-to-rank steps, the grid helpers and the
 * file helpers.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Common.Controls;

namespace TaoBaoPririvex
{
    public partial class frmAutoPrice
    {
        /// <summary>
        /// Account name handed to AchieveXml.GetCookie on load: the member's user name, as the
        /// main window passes it.
        /// </summary>
        string nowNick = Config.UName;
        /// <summary>
        /// Login name handed to AchieveXml.GetCookie on load: the member's password, as the main
        /// window passes it.
        /// </summary>
        string loginPassword = Config.UPwd;

        /// <summary>
        /// Matches UpdateRowStatus.
        /// </summary>
        private delegate void AddMessageDelegate(string message, bool forceUpdate, int rowIndex, bool succeeded, string price);

        /// <summary>
        /// Matches ShadeColumn and ScrollGridToRow.
        /// </summary>
        private delegate void UpdateDataGridViewRow(int rowIndex);

        /// <summary>
        /// Matches FillResultRow.
        /// </summary>
        private delegate void UpdateDataGridViewRowValue(DataGridViewRow row, string currentPrice, string rank, string statusText, string bidPrice, string message, string detail, string state);

        /// <summary>
        /// Matches NavigateAndGetDocument.
        /// </summary>
        private delegate HtmlDocument getDoc(string html);

        /// <summary>
        /// Matches ShowCodeDialog.
        /// </summary>
        private delegate bool EnterCodeDelegate(string url);

        /// <summary>
        /// Matches HideOpaqueLayer.
        /// </summary>
        private delegate void HideOpaque();

        /// <summary>
        /// Matches RefreshKeywordTab.
        /// </summary>
        private delegate void InitMainList();


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainSplitter = new Common.Controls.PririVexSplitContainer();
            this.overlayPanel = new System.Windows.Forms.Panel();
            this.settingsGroup = new System.Windows.Forms.GroupBox();
            this.titleLabel = new System.Windows.Forms.Label();
            this.priceTextBox = new System.Windows.Forms.TextBox();
            this.headerLabel = new System.Windows.Forms.Label();
            this.priceRangeLabel = new System.Windows.Forms.Label();
            this.priceTextBox2 = new System.Windows.Forms.TextBox();
            this.statusLink = new System.Windows.Forms.LinkLabel();
            this.detailLabel = new System.Windows.Forms.Label();
            this.countTextBox = new System.Windows.Forms.TextBox();
            this.searchButton = new System.Windows.Forms.Button();
            this.pauseButton = new System.Windows.Forms.Button();
            this.autoCheckBox = new System.Windows.Forms.CheckBox();
            this.SelectionBox = new System.Windows.Forms.ComboBox();
            this.timeLabel = new System.Windows.Forms.Label();
            this.autoCheckBox2 = new System.Windows.Forms.CheckBox();
            this.fuzzyRadio = new System.Windows.Forms.RadioButton();
            this.exactRadio = new System.Windows.Forms.RadioButton();
            this.filterPanel = new System.Windows.Forms.Panel();
            this.searchBox = new Common.Controls.PririVexSearchTextBox();
            this.keepCheckBox = new System.Windows.Forms.CheckBox();
            this.refreshButton = new System.Windows.Forms.Button();
            this.button_price = new System.Windows.Forms.Button();
            this.button_sortprice = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.exportButton = new System.Windows.Forms.Button();
            this.button_close = new System.Windows.Forms.Button();
            this.statusLabel = new System.Windows.Forms.Label();
            this.keywordGrid = new Common.Controls.PririVexGridView();
            this.contextmenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextmenu2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.priceGrid = new Common.Controls.PririVexGridView();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.image1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.mainSplitter.Panel1.SuspendLayout();
            this.mainSplitter.Panel2.SuspendLayout();
            this.mainSplitter.SuspendLayout();
            this.overlayPanel.SuspendLayout();
            this.settingsGroup.SuspendLayout();
            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.keywordGrid)).BeginInit();
            this.contextmenu1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priceGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // mainSplitter
            // 
            this.mainSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitter.Location = new System.Drawing.Point(0, 0);
            this.mainSplitter.Name = "mainSplitter";
            this.mainSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // mainSplitter.Panel1
            // 
            this.mainSplitter.Panel1.Controls.Add(this.keywordGrid);
            this.mainSplitter.Panel1.Controls.Add(this.overlayPanel);
            // 
            // mainSplitter.Panel2
            // 
            this.mainSplitter.Panel2.Controls.Add(this.priceGrid);
            this.mainSplitter.Panel2.Controls.Add(this.StatusLabel);
            this.mainSplitter.Size = new System.Drawing.Size(900, 600);
            this.mainSplitter.SplitterDistance = 420;
            this.mainSplitter.TabIndex = 0;
            this.mainSplitter.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.OnSplitterMoved);
            // 
            // overlayPanel
            // 
            this.overlayPanel.Controls.Add(this.filterPanel);
            this.overlayPanel.Controls.Add(this.settingsGroup);
            this.overlayPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.overlayPanel.Location = new System.Drawing.Point(0, 0);
            this.overlayPanel.Name = "overlayPanel";
            this.overlayPanel.Size = new System.Drawing.Size(900, 110);
            this.overlayPanel.TabIndex = 0;
            // 
            // settingsGroup
            // 
            this.settingsGroup.Controls.Add(this.titleLabel);
            this.settingsGroup.Controls.Add(this.priceTextBox);
            this.settingsGroup.Controls.Add(this.headerLabel);
            this.settingsGroup.Controls.Add(this.priceRangeLabel);
            this.settingsGroup.Controls.Add(this.priceTextBox2);
            this.settingsGroup.Controls.Add(this.statusLink);
            this.settingsGroup.Controls.Add(this.detailLabel);
            this.settingsGroup.Controls.Add(this.countTextBox);
            this.settingsGroup.Controls.Add(this.searchButton);
            this.settingsGroup.Controls.Add(this.pauseButton);
            this.settingsGroup.Controls.Add(this.autoCheckBox);
            this.settingsGroup.Controls.Add(this.SelectionBox);
            this.settingsGroup.Controls.Add(this.timeLabel);
            this.settingsGroup.Controls.Add(this.autoCheckBox2);
            this.settingsGroup.Controls.Add(this.fuzzyRadio);
            this.settingsGroup.Controls.Add(this.exactRadio);
            this.settingsGroup.Location = new System.Drawing.Point(5, 0);
            this.settingsGroup.Name = "settingsGroup";
            this.settingsGroup.Size = new System.Drawing.Size(885, 70);
            this.settingsGroup.TabIndex = 0;
            this.settingsGroup.TabStop = false;
            this.settingsGroup.Text = "出价设置";
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Location = new System.Drawing.Point(10, 22);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(65, 12);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "最高出价：";
            // 
            // priceTextBox
            // 
            this.priceTextBox.Location = new System.Drawing.Point(80, 18);
            this.priceTextBox.Name = "priceTextBox";
            this.priceTextBox.Size = new System.Drawing.Size(50, 21);
            this.priceTextBox.TabIndex = 1;
            this.priceTextBox.Text = "1";
            this.priceTextBox.TextChanged += new System.EventHandler(this.ValidatePriceInput);
            this.priceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnPriceKeyPress);
            this.priceTextBox.Leave += new System.EventHandler(this.FormatPriceInput);
            // 
            // headerLabel
            // 
            this.headerLabel.AutoSize = true;
            this.headerLabel.Location = new System.Drawing.Point(133, 22);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new System.Drawing.Size(17, 12);
            this.headerLabel.TabIndex = 2;
            this.headerLabel.Text = "元";
            // 
            // priceRangeLabel
            // 
            this.priceRangeLabel.AutoSize = true;
            this.priceRangeLabel.Location = new System.Drawing.Point(160, 22);
            this.priceRangeLabel.Name = "priceRangeLabel";
            this.priceRangeLabel.Size = new System.Drawing.Size(65, 12);
            this.priceRangeLabel.TabIndex = 3;
            this.priceRangeLabel.Text = "目标排名：";
            // 
            // priceTextBox2
            // 
            this.priceTextBox2.Location = new System.Drawing.Point(230, 18);
            this.priceTextBox2.Name = "priceTextBox2";
            this.priceTextBox2.Size = new System.Drawing.Size(105, 21);
            this.priceTextBox2.TabIndex = 4;
            this.priceTextBox2.Text = "1";
            this.priceTextBox2.TextChanged += new System.EventHandler(this.ValidateCountInput);
            this.priceTextBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HandleNumericKeyPress);
            // 
            // statusLink
            // 
            this.statusLink.AutoSize = true;
            this.statusLink.Location = new System.Drawing.Point(345, 23);
            this.statusLink.Name = "statusLink";
            this.statusLink.Size = new System.Drawing.Size(77, 12);
            this.statusLink.TabIndex = 5;
            this.statusLink.TabStop = true;
            this.statusLink.Text = "按排名区间";
            this.statusLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ArrangeControls);
            // 
            // detailLabel
            // 
            this.detailLabel.AutoSize = true;
            this.detailLabel.Location = new System.Drawing.Point(600, 22);
            this.detailLabel.Name = "detailLabel";
            this.detailLabel.Size = new System.Drawing.Size(11, 12);
            this.detailLabel.TabIndex = 6;
            this.detailLabel.Text = "-";
            // 
            // countTextBox
            // 
            this.countTextBox.Location = new System.Drawing.Point(615, 18);
            this.countTextBox.Name = "countTextBox";
            this.countTextBox.Size = new System.Drawing.Size(40, 21);
            this.countTextBox.TabIndex = 7;
            this.countTextBox.TextChanged += new System.EventHandler(this.ValidateCountBoxInput);
            this.countTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnCountKeyPress);
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(430, 16);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(75, 23);
            this.searchButton.TabIndex = 8;
            this.searchButton.Text = "载入设置";
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.OnLoadSettingsClick);
            // 
            // pauseButton
            // 
            this.pauseButton.Location = new System.Drawing.Point(510, 16);
            this.pauseButton.Name = "pauseButton";
            this.pauseButton.Size = new System.Drawing.Size(75, 23);
            this.pauseButton.TabIndex = 9;
            this.pauseButton.Text = "保存设置";
            this.pauseButton.UseVisualStyleBackColor = true;
            this.pauseButton.Click += new System.EventHandler(this.OnSaveSettingsClick);
            // 
            // autoCheckBox
            // 
            this.autoCheckBox.AutoSize = true;
            this.autoCheckBox.Location = new System.Drawing.Point(10, 46);
            this.autoCheckBox.Name = "autoCheckBox";
            this.autoCheckBox.Size = new System.Drawing.Size(48, 16);
            this.autoCheckBox.TabIndex = 10;
            this.autoCheckBox.Text = "每隔";
            this.autoCheckBox.UseVisualStyleBackColor = true;
            this.autoCheckBox.CheckedChanged += new System.EventHandler(this.UpdateComboState);
            // 
            // SelectionBox
            // 
            this.SelectionBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SelectionBox.Enabled = false;
            this.SelectionBox.Items.AddRange(new object[] {
            "5",
            "10",
            "15",
            "30",
            "60"});
            this.SelectionBox.Location = new System.Drawing.Point(60, 43);
            this.SelectionBox.Name = "SelectionBox";
            this.SelectionBox.Size = new System.Drawing.Size(50, 20);
            this.SelectionBox.TabIndex = 11;
            // 
            // timeLabel
            // 
            this.timeLabel.AutoSize = true;
            this.timeLabel.Location = new System.Drawing.Point(115, 47);
            this.timeLabel.Name = "timeLabel";
            this.timeLabel.Size = new System.Drawing.Size(77, 12);
            this.timeLabel.TabIndex = 12;
            this.timeLabel.Text = "分钟重复执行";
            // 
            // autoCheckBox2
            // 
            this.autoCheckBox2.AutoSize = true;
            this.autoCheckBox2.Location = new System.Drawing.Point(210, 46);
            this.autoCheckBox2.Name = "autoCheckBox2";
            this.autoCheckBox2.Size = new System.Drawing.Size(72, 16);
            this.autoCheckBox2.TabIndex = 13;
            this.autoCheckBox2.Text = "详细日志";
            this.autoCheckBox2.UseVisualStyleBackColor = true;
            this.autoCheckBox2.CheckedChanged += new System.EventHandler(this.SaveXmlSettings);
            // 
            // fuzzyRadio
            // 
            this.fuzzyRadio.AutoSize = true;
            this.fuzzyRadio.Checked = true;
            this.fuzzyRadio.Location = new System.Drawing.Point(300, 46);
            this.fuzzyRadio.Name = "fuzzyRadio";
            this.fuzzyRadio.Size = new System.Drawing.Size(71, 16);
            this.fuzzyRadio.TabIndex = 14;
            this.fuzzyRadio.TabStop = true;
            this.fuzzyRadio.Text = "直接改价";
            this.fuzzyRadio.UseVisualStyleBackColor = true;
            // 
            // exactRadio
            // 
            this.exactRadio.AutoSize = true;
            this.exactRadio.Location = new System.Drawing.Point(380, 46);
            this.exactRadio.Name = "exactRadio";
            this.exactRadio.Size = new System.Drawing.Size(95, 16);
            this.exactRadio.TabIndex = 15;
            this.exactRadio.Text = "低于原价才改";
            this.exactRadio.UseVisualStyleBackColor = true;
            // 
            // filterPanel
            // 
            this.filterPanel.Controls.Add(this.searchBox);
            this.filterPanel.Controls.Add(this.keepCheckBox);
            this.filterPanel.Controls.Add(this.refreshButton);
            this.filterPanel.Controls.Add(this.button_price);
            this.filterPanel.Controls.Add(this.button_sortprice);
            this.filterPanel.Controls.Add(this.cancelButton);
            this.filterPanel.Controls.Add(this.exportButton);
            this.filterPanel.Controls.Add(this.button_close);
            this.filterPanel.Controls.Add(this.statusLabel);
            this.filterPanel.Location = new System.Drawing.Point(5, 75);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(885, 30);
            this.filterPanel.TabIndex = 1;
            // 
            // searchBox
            // 
            this.searchBox.Location = new System.Drawing.Point(5, 4);
            this.searchBox.Name = "searchBox";
            this.searchBox.Size = new System.Drawing.Size(110, 21);
            this.searchBox.TabIndex = 0;
            this.searchBox.WatermarkText = "出价高于";
            this.searchBox.SearchTextChanged += new System.EventHandler<Common.Controls.PririVexSearchTextBox.TextChangeEventArgs>(this.OnSearchTextChanged);
            // 
            // keepCheckBox
            // 
            this.keepCheckBox.AutoSize = true;
            this.keepCheckBox.Location = new System.Drawing.Point(120, 7);
            this.keepCheckBox.Name = "keepCheckBox";
            this.keepCheckBox.Size = new System.Drawing.Size(48, 16);
            this.keepCheckBox.TabIndex = 1;
            this.keepCheckBox.Text = "等于";
            this.keepCheckBox.UseVisualStyleBackColor = true;
            // 
            // refreshButton
            // 
            this.refreshButton.Location = new System.Drawing.Point(175, 3);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(60, 23);
            this.refreshButton.TabIndex = 2;
            this.refreshButton.Text = "刷新";
            this.refreshButton.UseVisualStyleBackColor = true;
            this.refreshButton.Click += new System.EventHandler(this.OnReloadClick);
            // 
            // button_price
            // 
            this.button_price.Location = new System.Drawing.Point(245, 3);
            this.button_price.Name = "button_price";
            this.button_price.Size = new System.Drawing.Size(75, 23);
            this.button_price.TabIndex = 3;
            this.button_price.Text = "抢排名";
            this.button_price.UseVisualStyleBackColor = true;
            this.button_price.Click += new System.EventHandler(this.OnStartClick);
            // 
            // button_sortprice
            // 
            this.button_sortprice.Location = new System.Drawing.Point(325, 3);
            this.button_sortprice.Name = "button_sortprice";
            this.button_sortprice.Size = new System.Drawing.Size(75, 23);
            this.button_sortprice.TabIndex = 4;
            this.button_sortprice.Text = "自动改价";
            this.button_sortprice.UseVisualStyleBackColor = true;
            this.button_sortprice.Click += new System.EventHandler(this.OnSubmitClick);
            // 
            // cancelButton
            // 
            this.cancelButton.Enabled = false;
            this.cancelButton.Location = new System.Drawing.Point(405, 3);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(60, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "停止";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.OnCancelClick);
            // 
            // exportButton
            // 
            this.exportButton.Location = new System.Drawing.Point(470, 3);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(60, 23);
            this.exportButton.TabIndex = 6;
            this.exportButton.Text = "导出";
            this.exportButton.UseVisualStyleBackColor = true;
            this.exportButton.Click += new System.EventHandler(this.OnExportClick);
            // 
            // button_close
            // 
            this.button_close.Location = new System.Drawing.Point(535, 3);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(60, 23);
            this.button_close.TabIndex = 7;
            this.button_close.Text = "关闭";
            this.button_close.UseVisualStyleBackColor = true;
            this.button_close.Click += new System.EventHandler(this.ExitButtonClick);
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(605, 8);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(95, 12);
            this.statusLabel.TabIndex = 8;
            this.statusLabel.Text = "关键词总数：0/0";
            // 
            // keywordGrid
            // 
            this.keywordGrid.AllowUserToAddRows = false;
            this.keywordGrid.AllowUserToDeleteRows = false;
            this.keywordGrid.BackgroundColor = System.Drawing.Color.White;
            this.keywordGrid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.keywordGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.keywordGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keywordGrid.Location = new System.Drawing.Point(0, 110);
            this.keywordGrid.Name = "keywordGrid";
            this.keywordGrid.ReadOnly = true;
            this.keywordGrid.RowTemplate.Height = 23;
            this.keywordGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.keywordGrid.Size = new System.Drawing.Size(900, 310);
            this.keywordGrid.TabIndex = 1;
            this.keywordGrid.Tag = "";
            // The grid's own columns, which the reload hides and titles by name; those the query
            // doesn't bring stay empty until the platform's rank pages fill them.
            foreach (string name in new string[] { "ShopURL", "ItemURL", "IsUpKeywordIndex", "ListSequenceID", "ReserveNum", "Area", "ServiceQuality", "attitude", "speed",
                "ManualRefreshIndexNum", "AutoRefreshIndexNum", "NoDataRefreshIndexNum", "HRefreshIndexNum", "kcRankIndex", "kcPriceIndex", "kcCommentIndex", "DeltxtCommodity", "ShopName", "AccountName",
                "Column1", "gridColumnIndexNum", "PriceCompareLog", "PriceCompareSP", "gridColumnCheck" })
            {
                this.keywordGrid.Columns.Add(name, name);
            }
            this.keywordGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.UpdateSelectionLabel);
            this.keywordGrid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnGridCellMouseDown);
            this.keywordGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
            this.keywordGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleGridKeyDown);
            this.keywordGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnGridMouseDown);
            // 
            // contextmenu1
            // 
            this.contextmenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyMenuItem,
            this.deleteMenuItem});
            this.contextmenu1.Name = "contextmenu1";
            this.contextmenu1.Size = new System.Drawing.Size(101, 48);
            // 
            // copyMenuItem
            // 
            this.copyMenuItem.Name = "copyMenuItem";
            this.copyMenuItem.Size = new System.Drawing.Size(100, 22);
            this.copyMenuItem.Text = "复制";
            this.copyMenuItem.Click += new System.EventHandler(this.OnCopyMenuClick);
            // 
            // deleteMenuItem
            // 
            this.deleteMenuItem.Name = "deleteMenuItem";
            this.deleteMenuItem.Size = new System.Drawing.Size(100, 22);
            this.deleteMenuItem.Text = "删除";
            this.deleteMenuItem.Click += new System.EventHandler(this.OnDeleteMenuClick);
            // 
            // contextmenu2
            // 
            this.contextmenu2.Name = "contextmenu2";
            this.contextmenu2.Size = new System.Drawing.Size(61, 4);
            this.contextmenu2.Opening += new System.ComponentModel.CancelEventHandler(this.OnContextMenuOpening);
            this.contextmenu2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.OnContextMenuItemClicked);
            this.contextmenu2.MouseLeave += new System.EventHandler(this.HideContextMenu);
            // 
            // StatusLabel
            // 
            this.StatusLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.StatusLabel.Location = new System.Drawing.Point(0, 0);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(900, 18);
            this.StatusLabel.TabIndex = 0;
            this.StatusLabel.Text = "出价日志";
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // priceGrid
            // 
            this.priceGrid.AllowUserToAddRows = false;
            this.priceGrid.AllowUserToDeleteRows = false;
            this.priceGrid.BackgroundColor = System.Drawing.Color.White;
            this.priceGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.priceGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.priceGrid.Location = new System.Drawing.Point(0, 18);
            this.priceGrid.Name = "priceGrid";
            this.priceGrid.ReadOnly = true;
            this.priceGrid.RowTemplate.Height = 23;
            this.priceGrid.Size = new System.Drawing.Size(900, 158);
            this.priceGrid.TabIndex = 1;
            // 
            // image1
            // 
            this.image1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.image1.ImageSize = new System.Drawing.Size(16, 16);
            this.image1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.OnTimerTick);
            // 
            // timer2
            // 
            this.timer2.Interval = 300000;
            this.timer2.Tick += new System.EventHandler(this.OnTimerTick2);
            // 
            // timer3
            // 
            this.timer3.Interval = 100;
            this.timer3.Tick += new System.EventHandler(this.OnRefreshTimerTick);
            // 
            // frmAutoPrice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.mainSplitter);
            this.Name = "AutoPrice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "自动出价";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandleFormClosing);
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.Load += new System.EventHandler(this.OnFormLoad2);
            this.Load += new System.EventHandler(this.HandleFormLoad);
            this.mainSplitter.Panel1.ResumeLayout(false);
            this.mainSplitter.Panel2.ResumeLayout(false);
            this.mainSplitter.ResumeLayout(false);
            this.overlayPanel.ResumeLayout(false);
            this.settingsGroup.ResumeLayout(false);
            this.settingsGroup.PerformLayout();
            this.filterPanel.ResumeLayout(false);
            this.filterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.keywordGrid)).EndInit();
            this.contextmenu1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.priceGrid)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Takes the keywords MainForm hands over to the open window, separated by '|', into the
        /// grid; UpdateGrd reads them separated by 'ÿ'.
        /// </summary>
        public void StartForAuto(string value)
        {
            UpdateGrd(value.Replace('|', 'ÿ'));
        }

        /// <summary>
        /// 保存设置：写到程序目录下的新文件
        /// </summary>
        private void OnSaveSettingsClick(object sender, EventArgs e)
        {
            ExportSettings("");
        }

        /// <summary>
        /// 载入设置：选择一个保存过的设置文件
        /// </summary>
        private void OnLoadSettingsClick(object sender, EventArgs e)
        {
            LoadConfigFile("");
        }

        /// <summary>
        /// Prices the keyword row at retryCount through PriceItems and timer1, or ends the run
        /// after the last row (or on cancel) by pushing the prices in the background.
        /// </summary>
        private void ProcessPriceRows()
        {
            if (retryCount < MaxCount && !IsRunning)
            {
                ScrollGridToRow(retryCount);
                timer1.Interval = TimerInterval;
                timer1.Start();
                return;
            }
            workerThread = new Thread(IsRunning ? new ThreadStart(CollectPriceRows) : new ThreadStart(LoadItemsInBackground));
            workerThread.IsBackground = true;
            workerThread.Start();
        }

        /// <summary>
        /// Works out the bid for the row at retryCount from the downloaded result, for a rank
        /// between topRank and bottomRank and at most maxPrice. The result lists the bids now
        /// standing at ranks 1, 2, 3 ... separated by ','. The cheapest rank in range is the
        /// bottom one: one cent above the bid standing there, or the 0.05 floor when fewer
        /// keywords bid than that rank. The row then advances.
        /// </summary>
        private void GeneratePriceRows(string result, int topRank, int bottomRank, double maxPrice)
        {
            string[] steps = result.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            int rank = Math.Max(topRank, Math.Min(bottomRank, steps.Length + 1));
            double price = 0.05;
            if (rank <= steps.Length)
            {
                price = Math.Max(price, Math.Round(Convert.ToDouble(steps[rank - 1].Trim()) + 0.01, 2));
            }
            lowestPrice = Convert.ToDecimal(price);
            isBusy2 = true;
            int status = 0;
            ProcessPriceRow(retryCount, 0, rank, price, maxPrice, retryCount, ref status);
            retryCount++;
            isBusy2 = false;
            lowestPrice = 0.00M;
            ProcessPriceRows();
        }

        /// <summary>
        /// The next bid for a keyword whose rank is outside [rankLow, rankHigh]. factor1 and
        /// factor2 are the steps up and down, factor4 the highest bid seen ranking too low and
        /// factor5 the lowest bid seen ranking too high (-1 while none is known): once both sides
        /// are known the bid halves the gap. A bid pinned at basePrice (the maximum) while still
        /// too low, or at the floor while still too high, cannot go further: adjusted becomes 1.
        /// </summary>
        private double SearchOptimalPrice(int rankLow, int rankHigh, int rank, double price, double basePrice, int rowIndex, int step, ref int direction, ref double minPrice, ref double factor1, ref double factor2, ref double factor3, ref double factor4, ref double factor5, ref int adjusted)
        {
            double floor = Math.Max(0.05, minPrice);
            double next;
            if (rank > rankHigh)
            {
                direction = 1;
                factor4 = Math.Max(factor4, price);
                next = factor5 > 0 ? (price + factor5) / 2 : price + factor1;
                next = Math.Max(Math.Round(next, 2), Math.Round(price + 0.01, 2));
                if (Math.Round(price, 2) >= Math.Round(basePrice, 2))
                {
                    adjusted = 1;
                }
                next = Math.Min(next, basePrice);
            }
            else
            {
                direction = -1;
                factor5 = factor5 > 0 ? Math.Min(factor5, price) : price;
                next = factor4 > 0 ? (price + factor4) / 2 : price - factor2;
                next = Math.Min(Math.Round(next, 2), Math.Round(price - 0.01, 2));
                if (Math.Round(price, 2) <= floor)
                {
                    adjusted = 1;
                }
                next = Math.Max(next, floor);
            }
            LogMessage(itemCode + " " + rank + " " + price + " -> " + next);
            return Math.Round(next, 2);
        }

        /// <summary>
        /// Writes a row's outcome into the cells FillResultRow writes for the rank, the status,
        /// the message, the bid and the detail.
        /// </summary>
        private void FillRowCells(DataGridViewRow row, string value1, string value2, string value3, string price, string value5)
        {
            row.Cells[App.Security.StringDecryptor.DecryptString2(10532)].Value = value1;
            row.Cells[App.Security.StringDecryptor.DecryptString2(10536)].Value = value2;
            row.Cells[App.Security.StringDecryptor.DecryptString2(10544)].Value = value3;
            row.Cells[App.Security.StringDecryptor.DecryptString2(10540)].Value = price;
            row.Cells[App.Security.StringDecryptor.DecryptString2(10548)].Value = value5;
        }

        /// <summary>
        /// Scrolls so that the row sits about five rows below the top of the visible area.
        /// </summary>
        private void ScrollGridToRow(int rowIndex)
        {
            if (rowIndex >= keywordGrid.Rows.Count)
            {
                return;
            }
            keywordGrid.FirstDisplayedScrollingRowIndex = rowIndex > 5 ? rowIndex - 5 : 0;
        }

        /// <summary>
        /// A right click on the column headers lists the columns in contextmenu2 (ImageIndex 4
        /// for a shown column, -1 for a hidden one, as OnContextMenuItemClicked reads them); a
        /// right click on the rows opens contextmenu1.
        /// </summary>
        private void ShowGridContextMenu(DataGridView dgv, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            if (dgv.HitTest(e.X, e.Y).Type != DataGridViewHitTestType.ColumnHeader)
            {
                contextmenu1.Show(dgv, e.Location);
                return;
            }
            contextmenu2.Items.Clear();
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(column.HeaderText);
                item.Name = column.Name;
                item.Checked = column.Visible;
                item.ImageIndex = column.Visible ? 4 : -1;
                contextmenu2.Items.Add(item);
            }
            contextmenu2.Show(dgv, e.Location);
        }

        /// <summary>
        /// Writes the visible columns of the keyword grid to an Excel file as tab-separated text
        /// (Unicode, which Excel opens); true when it was written.
        /// </summary>
        private bool ExportToFile(string fileName)
        {
            StringBuilder text = new StringBuilder();
            ArrayList columns = new ArrayList();
            foreach (DataGridViewColumn column in keywordGrid.Columns)
            {
                if (column.Visible)
                {
                    columns.Add(column.Index);
                    text.Append(column.HeaderText).Append('\t');
                }
            }
            text.Append("\r\n");
            foreach (DataGridViewRow row in keywordGrid.Rows)
            {
                foreach (int index in columns)
                {
                    text.Append(Convert.ToString(row.Cells[index].Value).Replace('\t', ' ')).Append('\t');
                }
                text.Append("\r\n");
            }
            File.WriteAllText(fileName, text.ToString(), Encoding.Unicode);
            return true;
        }

        /// <summary>
        /// Ends a loading pass with the given message in StatusLabel, through the form's thread.
        /// </summary>
        private void CompleteLoading(string message)
        {
            Invoke(new SetControlText(ApplyControlText), new object[] { StatusLabel, message });
        }

        /// <summary>
        /// Called before a settings file is written or read: the folder settings files are read
        /// from (WorkVar.InitPath) must exist; false when it can't be made.
        /// </summary>
        private bool TryHideFile()
        {
            try
            {
                Directory.CreateDirectory(WorkVar.InitPath);
                return true;
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                return false;
            }
        }
    }
}
