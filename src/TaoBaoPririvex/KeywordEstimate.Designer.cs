/*
 * The controls of the keyword estimate window, with the types their use in the other pieces shows.
 * MainForm finds this window among its MDI children by the Name "KeywordEstimate".
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common.Controls;
using log4net;

namespace TaoBaoPririvex
{
    public partial class KeywordEstimate : Form
    {
        /// <summary>
        /// 关键词结果表格
        /// </summary>
        private PririVexGridView resultGrid;
        /// <summary>
        /// 选中数与总数
        /// </summary>
        private Label statusLabel;
        /// <summary>
        /// 选中行的排名与价格合计
        /// </summary>
        private Label StatusLabel;
        /// <summary>
        /// 出价输入框
        /// </summary>
        private TextBox keywordTextBox;
        private PririVexSearchTextBox searchTextBox;
        private CheckBox filterCheckBox;
        private Button searchButton;
        private Button BrowseButton;
        private Button PauseButton;
        private Button ExecuteButton;
        private Button ExportButton;
        private IContainer components;
        private ContextMenuStrip gridMenu;
        private ToolStripMenuItem ExportMenuItem;
        private ToolStripMenuItem clearMenuItem;
        private ToolStripMenuItem pasteMenuItem;
        private ToolStripMenuItem deleteMenuItem;
        private ToolStripMenuItem statusMenuItem;
        private ProgressBar ScanProgress;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer timer4;

        public KeywordEstimate()
        {
            log = LogManager.GetLogger(typeof(KeywordEstimate));
            CanBeInputWords = true;
            ErrorThreshold = 200;
            timerInterval = 500;
            refreshInterval = 1000;
            selectedRowLimit = 50;
            currentSortKey = "0";
            DownloadToken = GlobalConfig.Cookie;
            KeywordList = new ArrayList();
            selectedIds = new ArrayList();
            RowKeywords = new ArrayList();
            pendingItems = new ArrayList();
            SelectedKeys = new Hashtable();
            KeywordIndex = new Hashtable();
            rowCache = new Hashtable();
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 创建控件并设置窗口名称
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.resultGrid = new PririVexGridView();
            this.statusLabel = new Label();
            this.StatusLabel = new Label();
            this.keywordTextBox = new TextBox();
            this.searchTextBox = new PririVexSearchTextBox();
            this.filterCheckBox = new CheckBox();
            this.searchButton = new Button();
            this.BrowseButton = new Button();
            this.PauseButton = new Button();
            this.ExecuteButton = new Button();
            this.ExportButton = new Button();
            this.gridMenu = new ContextMenuStrip(this.components);
            this.ExportMenuItem = new ToolStripMenuItem();
            this.clearMenuItem = new ToolStripMenuItem();
            this.pasteMenuItem = new ToolStripMenuItem();
            this.deleteMenuItem = new ToolStripMenuItem();
            this.statusMenuItem = new ToolStripMenuItem();
            this.ScanProgress = new ProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            ((ISupportInitialize)this.resultGrid).BeginInit();
            this.gridMenu.SuspendLayout();
            this.SuspendLayout();
            // searchTextBox
            this.searchTextBox.Location = new Point(8, 8);
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.Size = new Size(150, 21);
            this.searchTextBox.TabIndex = 0;
            this.searchTextBox.WatermarkText = "输入关键词过滤";
            this.searchTextBox.SearchTextChanged += new EventHandler<PririVexSearchTextBox.TextChangeEventArgs>(this.OnSearchTextChanged);
            // filterCheckBox
            this.filterCheckBox.AutoSize = true;
            this.filterCheckBox.Location = new Point(164, 10);
            this.filterCheckBox.Name = "filterCheckBox";
            this.filterCheckBox.Size = new Size(72, 16);
            this.filterCheckBox.TabIndex = 1;
            this.filterCheckBox.Text = "精确匹配";
            this.filterCheckBox.CheckedChanged += new EventHandler(this.OnFilterCheckedChanged);
            // BrowseButton
            this.BrowseButton.Location = new Point(242, 6);
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.Size = new Size(75, 25);
            this.BrowseButton.TabIndex = 2;
            this.BrowseButton.Text = "查询排名";
            this.BrowseButton.Click += new EventHandler(this.OnBrowseClick);
            // ExecuteButton
            this.ExecuteButton.Location = new Point(323, 6);
            this.ExecuteButton.Name = "ExecuteButton";
            this.ExecuteButton.Size = new Size(75, 25);
            this.ExecuteButton.TabIndex = 3;
            this.ExecuteButton.Text = "出价预估";
            this.ExecuteButton.Click += new EventHandler(this.OnExecuteClick);
            // PauseButton
            this.PauseButton.Enabled = false;
            this.PauseButton.Location = new Point(404, 6);
            this.PauseButton.Name = "PauseButton";
            this.PauseButton.Size = new Size(60, 25);
            this.PauseButton.TabIndex = 4;
            this.PauseButton.Text = "停止";
            this.PauseButton.Click += new EventHandler(this.OnPauseClick);
            // keywordTextBox
            this.keywordTextBox.Location = new Point(470, 8);
            this.keywordTextBox.Name = "keywordTextBox";
            this.keywordTextBox.Size = new Size(60, 21);
            this.keywordTextBox.TabIndex = 5;
            this.keywordTextBox.DoubleClick += new EventHandler(this.ClearKeywordText);
            this.keywordTextBox.KeyPress += new KeyPressEventHandler(this.OnKeywordKeyPress);
            this.keywordTextBox.Leave += new EventHandler(this.RestoreSearchText);
            this.keywordTextBox.TextChanged += new EventHandler(this.OnKeywordTextChanged);
            this.keywordTextBox.TextChanged += new EventHandler(this.UpdateSearchButtonState);
            // searchButton
            this.searchButton.Enabled = false;
            this.searchButton.Location = new Point(536, 6);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new Size(75, 25);
            this.searchButton.TabIndex = 6;
            this.searchButton.Text = "修改出价";
            this.searchButton.Click += new EventHandler(this.InitializeWorker);
            // ExportButton
            this.ExportButton.Location = new Point(617, 6);
            this.ExportButton.Name = "ExportButton";
            this.ExportButton.Size = new Size(60, 25);
            this.ExportButton.TabIndex = 7;
            this.ExportButton.Text = "复制";
            this.ExportButton.Click += new EventHandler(this.OnExportClick);
            // resultGrid
            this.resultGrid.AllowUserToAddRows = false;
            this.resultGrid.AllowUserToDeleteRows = false;
            this.resultGrid.AllowUserToResizeRows = false;
            this.resultGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.resultGrid.BackgroundColor = Color.White;
            this.resultGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.resultGrid.ContextMenuStrip = this.gridMenu;
            this.resultGrid.Location = new Point(0, 36);
            this.resultGrid.Margin_State = Color.FromArgb(234, 240, 252);
            this.resultGrid.Name = "resultGrid";
            this.resultGrid.ReadOnly = true;
            this.resultGrid.RowTemplate.Height = 21;
            this.resultGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.resultGrid.Size = new Size(784, 400);
            this.resultGrid.TabIndex = 8;
            this.resultGrid.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.OnCellBeginEdit);
            this.resultGrid.CellEndEdit += new DataGridViewCellEventHandler(this.OnCellEndEdit);
            this.resultGrid.CellMouseDown += new DataGridViewCellMouseEventHandler(this.OnCellMouseDown);
            this.resultGrid.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.SortColumnByHeaderClick);
            this.resultGrid.KeyDown += new KeyEventHandler(this.OnGridKeyDown);
            this.resultGrid.MouseClick += new MouseEventHandler(this.OnGridMouseClick);
            this.resultGrid.MouseDown += new MouseEventHandler(this.OnGridMouseDown);
            this.resultGrid.SelectionChanged += new EventHandler(this.OnRefreshRequested);
            // gridMenu
            this.gridMenu.Items.AddRange(new ToolStripItem[] { this.ExportMenuItem, this.deleteMenuItem, this.statusMenuItem, this.pasteMenuItem, this.clearMenuItem });
            this.gridMenu.Name = "gridMenu";
            this.gridMenu.Size = new Size(161, 114);
            // ExportMenuItem
            this.ExportMenuItem.Name = "ExportMenuItem";
            this.ExportMenuItem.Size = new Size(160, 22);
            this.ExportMenuItem.Text = "复制";
            this.ExportMenuItem.Click += new EventHandler(this.OnExportClick);
            // deleteMenuItem
            this.deleteMenuItem.Name = "deleteMenuItem";
            this.deleteMenuItem.Size = new Size(160, 22);
            this.deleteMenuItem.Text = "预估选中关键词";
            this.deleteMenuItem.Click += new EventHandler(this.OnEstimateSelectedMenuClick);
            // statusMenuItem
            this.statusMenuItem.Name = "statusMenuItem";
            this.statusMenuItem.Size = new Size(160, 22);
            this.statusMenuItem.Text = "预估指定状态关键词";
            this.statusMenuItem.Click += new EventHandler(this.OnStatusMenuClick);
            // pasteMenuItem
            this.pasteMenuItem.Name = "pasteMenuItem";
            this.pasteMenuItem.Size = new Size(160, 22);
            this.pasteMenuItem.Text = "从列表中移除";
            this.pasteMenuItem.Click += new EventHandler(this.UpdateSelectionState);
            // clearMenuItem
            this.clearMenuItem.Name = "clearMenuItem";
            this.clearMenuItem.Size = new Size(160, 22);
            this.clearMenuItem.Text = "删除关键词";
            this.clearMenuItem.Click += new EventHandler(this.RemoveSelectedRows);
            // statusLabel
            this.statusLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.statusLabel.Location = new Point(8, 442);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new Size(300, 18);
            this.statusLabel.TabIndex = 9;
            // StatusLabel
            this.StatusLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.StatusLabel.Location = new Point(314, 442);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new Size(300, 18);
            this.StatusLabel.TabIndex = 10;
            // ScanProgress
            this.ScanProgress.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ScanProgress.Location = new Point(620, 442);
            this.ScanProgress.Name = "ScanProgress";
            this.ScanProgress.Size = new Size(156, 16);
            this.ScanProgress.TabIndex = 11;
            // timers
            this.timer1.Tick += new EventHandler(this.ProcessKeywords);
            this.timer2.Tick += new EventHandler(this.OnQueueTimerTick);
            this.timer3.Tick += new EventHandler(this.OnMinimizedTimerTick);
            this.timer4.Enabled = true;
            this.timer4.Interval = 100;
            this.timer4.Tick += new EventHandler(this.LoadSelectedKeywords);
            // KeywordEstimate
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(784, 462);
            this.Controls.Add(this.searchTextBox);
            this.Controls.Add(this.filterCheckBox);
            this.Controls.Add(this.BrowseButton);
            this.Controls.Add(this.ExecuteButton);
            this.Controls.Add(this.PauseButton);
            this.Controls.Add(this.keywordTextBox);
            this.Controls.Add(this.searchButton);
            this.Controls.Add(this.ExportButton);
            this.Controls.Add(this.resultGrid);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.StatusLabel);
            this.Controls.Add(this.ScanProgress);
            // The first focus goes to the grid: an empty search box that has the focus would count as
            // a filter.
            this.ActiveControl = this.resultGrid;
            this.Name = "KeywordEstimate";
            this.Text = "关键词排名预估";
            this.FormClosed += new FormClosedEventHandler(this.OnFormClosed);
            this.Resize += new EventHandler(this.OnFormResize);
            ((ISupportInitialize)this.resultGrid).EndInit();
            this.gridMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
