/*
 * The keyword ranking window's controls, the refresh button's step, the worker that RunRanking
 * is written for, and the writing of the export text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Common.Controls;

namespace TaoBaoPririvex
{
    public partial class KeywordRanking : Form
    {
        private BackgroundWorker rankWorker;

        /// <summary>
        /// 创建控件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.browser = new WebBrowser();
            this.timer1 = new Timer(this.components);
            this.timer2 = new Timer(this.components);
            this.timer3 = new Timer(this.components);
            this.timer4 = new Timer(this.components);
            this.rankWorker = new BackgroundWorker();
            this.resultGrid = new PririVexGridView();
            this.keywordImageColumn = new DataGridViewImageColumn();
            this.SearchBox = new PririVexSearchTextBox();
            this.FilterCheckBox = new CheckBox();
            this.searchButton = new Button();
            this.refreshButton = new Button();
            this.closeButton = new Button();
            this.actionButton = new Button();
            this.ExportButton = new Button();
            this.contextmenu1 = new ContextMenuStrip(this.components);
            this.SearchMenuItem = new ToolStripMenuItem();
            this.showMenuItem = new ToolStripMenuItem();
            this.sortMenuItem = new ToolStripMenuItem();
            this.copyMenuItem = new ToolStripMenuItem();
            this.contextmenu2 = new ContextMenuStrip(this.components);
            this.columnMenuItem = new ToolStripMenuItem();
            this.image1 = new ImageList(this.components);
            this.save1 = new SaveFileDialog();
            this.statusLabel = new Label();
            this.overlayPanel = new Panel();
            ((ISupportInitialize)this.resultGrid).BeginInit();
            this.contextmenu1.SuspendLayout();
            this.overlayPanel.SuspendLayout();
            this.SuspendLayout();
            // browser
            this.browser.Location = new Point(0, 0);
            this.browser.Name = "browser";
            this.browser.ScriptErrorsSuppressed = true;
            this.browser.Size = new Size(1, 1);
            this.browser.TabIndex = 0;
            this.browser.Visible = false;
            this.browser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.OnBrowserDocumentCompleted);
            // timers
            this.timer1.Tick += new EventHandler(this.OnTimer1Tick);
            this.timer2.Tick += new EventHandler(this.ProcessRankRows);
            this.timer3.Tick += new EventHandler(this.ResetAfterTimerStop);
            this.timer4.Enabled = true;
            this.timer4.Interval = 100;
            this.timer4.Tick += new EventHandler(this.OnRankingTimerTick);
            // rankWorker
            this.rankWorker.DoWork += new DoWorkEventHandler(this.RunRanking);
            this.rankWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.OnWorkerCompleted);
            // overlayPanel
            this.overlayPanel.Controls.Add(this.SearchBox);
            this.overlayPanel.Controls.Add(this.FilterCheckBox);
            this.overlayPanel.Controls.Add(this.searchButton);
            this.overlayPanel.Controls.Add(this.actionButton);
            this.overlayPanel.Controls.Add(this.closeButton);
            this.overlayPanel.Controls.Add(this.refreshButton);
            this.overlayPanel.Controls.Add(this.ExportButton);
            this.overlayPanel.Dock = DockStyle.Top;
            this.overlayPanel.Location = new Point(0, 0);
            this.overlayPanel.Name = "overlayPanel";
            this.overlayPanel.Size = new Size(784, 36);
            this.overlayPanel.TabIndex = 1;
            // SearchBox
            this.SearchBox.Location = new Point(8, 8);
            this.SearchBox.Name = "SearchBox";
            this.SearchBox.Size = new Size(160, 21);
            this.SearchBox.TabIndex = 0;
            this.SearchBox.WatermarkText = "输入关键词过滤";
            this.SearchBox.SearchTextChanged += new EventHandler<PririVexSearchTextBox.TextChangeEventArgs>(this.OnSearchTextChanged);
            // FilterCheckBox
            this.FilterCheckBox.AutoSize = true;
            this.FilterCheckBox.Location = new Point(174, 10);
            this.FilterCheckBox.Name = "FilterCheckBox";
            this.FilterCheckBox.Size = new Size(72, 16);
            this.FilterCheckBox.TabIndex = 1;
            this.FilterCheckBox.Text = "精确匹配";
            this.FilterCheckBox.CheckedChanged += new EventHandler(this.OnRefreshRequested);
            // searchButton
            this.searchButton.Location = new Point(252, 6);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new Size(60, 25);
            this.searchButton.TabIndex = 2;
            this.searchButton.Text = "过滤";
            this.searchButton.Click += new EventHandler(this.OnRefreshRequested);
            // actionButton
            this.actionButton.Enabled = false;
            this.actionButton.Location = new Point(318, 6);
            this.actionButton.Name = "actionButton";
            this.actionButton.Size = new Size(90, 25);
            this.actionButton.TabIndex = 3;
            this.actionButton.Text = "查询全部排名";
            this.actionButton.Click += new EventHandler(this.UpdateRankState);
            // closeButton
            this.closeButton.Enabled = false;
            this.closeButton.Location = new Point(414, 6);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new Size(90, 25);
            this.closeButton.TabIndex = 4;
            this.closeButton.Text = "查询选中排名";
            this.closeButton.Click += new EventHandler(this.OnRankSelectedClick);
            // refreshButton
            this.refreshButton.Location = new Point(510, 6);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new Size(60, 25);
            this.refreshButton.TabIndex = 5;
            this.refreshButton.Text = "刷新";
            this.refreshButton.Click += new EventHandler(this.OnRefreshClick);
            // ExportButton
            this.ExportButton.Enabled = false;
            this.ExportButton.Location = new Point(576, 6);
            this.ExportButton.Name = "ExportButton";
            this.ExportButton.Size = new Size(60, 25);
            this.ExportButton.TabIndex = 6;
            this.ExportButton.Text = "导出";
            this.ExportButton.Click += new EventHandler(this.ExportKeywordsToFile);
            // resultGrid
            this.resultGrid.AllowUserToAddRows = false;
            this.resultGrid.AllowUserToDeleteRows = false;
            this.resultGrid.AllowUserToResizeRows = false;
            this.resultGrid.BackgroundColor = Color.White;
            this.resultGrid.Columns.AddRange(new DataGridViewColumn[] { this.keywordImageColumn });
            this.resultGrid.Dock = DockStyle.Fill;
            this.resultGrid.Location = new Point(0, 36);
            this.resultGrid.Margin_State = Color.FromArgb(234, 240, 252);
            this.resultGrid.Name = "resultGrid";
            this.resultGrid.ReadOnly = true;
            this.resultGrid.RowTemplate.Height = 21;
            this.resultGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.resultGrid.Size = new Size(784, 408);
            this.resultGrid.TabIndex = 2;
            this.resultGrid.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.OnResultGridCellBeginEdit);
            this.resultGrid.CellEndEdit += new DataGridViewCellEventHandler(this.OnResultGridCellEndEdit);
            this.resultGrid.CellMouseDown += new DataGridViewCellMouseEventHandler(this.OnResultCellMouseDown);
            this.resultGrid.KeyDown += new KeyEventHandler(this.OnResultGridKeyDown);
            this.resultGrid.MouseClick += new MouseEventHandler(this.OnResultGridMouseClick);
            // keywordImageColumn
            this.keywordImageColumn.HeaderText = "";
            this.keywordImageColumn.Name = "keywordImageColumn";
            this.keywordImageColumn.Width = 24;
            // contextmenu1
            this.contextmenu1.Items.AddRange(new ToolStripItem[] { this.sortMenuItem, this.SearchMenuItem, this.showMenuItem, this.copyMenuItem });
            this.contextmenu1.Name = "contextmenu1";
            this.contextmenu1.Size = new Size(161, 92);
            // sortMenuItem
            this.sortMenuItem.Name = "sortMenuItem";
            this.sortMenuItem.Size = new Size(160, 22);
            this.sortMenuItem.Text = "显示列";
            this.sortMenuItem.Click += new EventHandler(this.ShowColumnMenu);
            // SearchMenuItem
            this.SearchMenuItem.Enabled = false;
            this.SearchMenuItem.Name = "SearchMenuItem";
            this.SearchMenuItem.Size = new Size(160, 22);
            this.SearchMenuItem.Text = "查询选中排名";
            this.SearchMenuItem.Click += new EventHandler(this.OnRankSelectedClick);
            // showMenuItem
            this.showMenuItem.Name = "showMenuItem";
            this.showMenuItem.Size = new Size(160, 22);
            this.showMenuItem.Text = "查询指定状态排名";
            this.showMenuItem.Click += new EventHandler(this.OnRankByStateClick);
            // copyMenuItem
            this.copyMenuItem.Name = "copyMenuItem";
            this.copyMenuItem.Size = new Size(160, 22);
            this.copyMenuItem.Text = "从列表中移除";
            this.copyMenuItem.Click += new EventHandler(this.RemoveSelectedRows);
            // contextmenu2
            this.contextmenu2.Name = "contextmenu2";
            this.contextmenu2.Size = new Size(61, 4);
            this.contextmenu2.ItemClicked += new ToolStripItemClickedEventHandler(this.OnColumnMenuItemClicked);
            this.contextmenu2.MouseEnter += new EventHandler(this.DisableContextMenuAutoClose);
            // columnMenuItem
            this.columnMenuItem.Name = "columnMenuItem";
            this.columnMenuItem.Size = new Size(160, 22);
            this.columnMenuItem.Text = "显示列";
            // image1
            this.image1.ColorDepth = ColorDepth.Depth32Bit;
            this.image1.ImageSize = new Size(16, 16);
            this.image1.TransparentColor = Color.Transparent;
            // statusLabel
            this.statusLabel.Dock = DockStyle.Bottom;
            this.statusLabel.Location = new Point(0, 444);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new Size(784, 18);
            this.statusLabel.TabIndex = 3;
            // KeywordRanking
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(784, 462);
            this.Controls.Add(this.resultGrid);
            this.Controls.Add(this.overlayPanel);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.browser);
            this.Name = "KeywordRanking";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "关键词排名查询";
            this.Activated += new EventHandler(this.OnFormActivated);
            this.Disposed += new EventHandler(this.CleanUpOnDisposed);
            this.FormClosing += new FormClosingEventHandler(this.OnFormClosingConfirm);
            ((ISupportInitialize)this.resultGrid).EndInit();
            this.contextmenu1.ResumeLayout(false);
            this.overlayPanel.ResumeLayout(false);
            this.overlayPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 从数据库重新读出列表里的关键词，再写回查到的排名
        /// </summary>
        private void RefreshRanking()
        {
            if (!CanBeInputWords)
            {
                return;
            }
            RefreshKeywordGrid();
            ApplyKeywordValues();
        }

        private void SaveTextToStream(string text, Stream stream)
        {
            using (StreamWriter writer = new StreamWriter(stream, Encoding.Default))
            {
                writer.Write(text);
            }
        }
    }
}
