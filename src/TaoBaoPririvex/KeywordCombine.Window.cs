/*
 * The delegates KeywordCombine hands to Invoke, the keyword returned in the single-select mode,
 * the controls, and the steps of the combine job around the generators. MainForm finds this
 * window among its owned forms by the Name "frmKeywordCombine".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common.Controls;

namespace TaoBaoPririvex
{
    public partial class KeywordCombine : Form
    {
        private delegate void setValue(string value);
        private delegate void setDataRow(DataRow row);
        private delegate void doTheFoction();
        private delegate HtmlDocument getDoc(string html);
        private delegate bool enterCode(string url);
        private delegate bool checkTheInput();

        /// <summary>
        /// 单选模式下选中的关键字，窗口关闭后由调用方读取
        /// </summary>
        public string StrValue;

        /// <summary>
        /// 创建控件并设置窗口名称
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.titleLabel = new Label();
            this.filterGroup = new GroupBox();
            this.minSearchTextBox = new NumTextBox();
            this.maxSearchTextBox = new NumTextBox();
            this.progressLabel = new Label();
            this.SelectionBox = new ComboBox();
            this.FilterCheckBox = new CheckBox();
            this.EditCheckBox = new CheckBox();
            this.autoSaveCheck = new CheckBox();
            this.ActionButton = new Button();
            this.ToggleButton = new Button();
            this.actionButton = new Button();
            this.KeywordGroupBox = new GroupBox();
            this.KeywordGrid = new PririVexGridView();
            this.Keyword = new DataGridViewTextBoxColumn();
            this.AvgSearch = new DataGridViewTextBoxColumn();
            this.AvgCost = new DataGridViewTextBoxColumn();
            this.FristShow = new DataGridViewTextBoxColumn();
            this.keywordStatusLabel = new Label();
            this.gridContextMenu = new ContextMenuStrip(this.components);
            this.ContextMenuItem = new ToolStripMenuItem();
            this.contextSeparator = new ToolStripSeparator();
            this.columnMenuItem = new ToolStripMenuItem();
            this.exportMenuItem = new ToolStripMenuItem();
            this.menuSeparator = new ToolStripSeparator();
            this.deleteMenuItem = new ToolStripMenuItem();
            this.filterGroup.SuspendLayout();
            this.KeywordGroupBox.SuspendLayout();
            ((ISupportInitialize)this.KeywordGrid).BeginInit();
            this.gridContextMenu.SuspendLayout();
            this.SuspendLayout();
            // titleLabel
            this.titleLabel.AutoSize = true;
            this.titleLabel.Location = new Point(12, 9);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new Size(305, 12);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "左边输入主词，右边输入组合词，每行一个";
            // filterGroup
            this.filterGroup.Controls.Add(this.minSearchTextBox);
            this.filterGroup.Controls.Add(this.maxSearchTextBox);
            this.filterGroup.Controls.Add(this.SelectionBox);
            this.filterGroup.Controls.Add(this.FilterCheckBox);
            this.filterGroup.Controls.Add(this.EditCheckBox);
            this.filterGroup.Controls.Add(this.autoSaveCheck);
            this.filterGroup.Controls.Add(this.progressLabel);
            this.filterGroup.Controls.Add(this.ActionButton);
            this.filterGroup.Controls.Add(this.ToggleButton);
            this.filterGroup.Controls.Add(this.actionButton);
            this.filterGroup.Location = new Point(12, 28);
            this.filterGroup.Name = "filterGroup";
            this.filterGroup.Size = new Size(600, 170);
            this.filterGroup.TabIndex = 1;
            this.filterGroup.TabStop = false;
            this.filterGroup.Text = "组合设置";
            // minSearchTextBox
            this.minSearchTextBox.Location = new Point(8, 20);
            this.minSearchTextBox.Multiline = true;
            this.minSearchTextBox.Name = "minSearchTextBox";
            this.minSearchTextBox.ScrollBars = ScrollBars.Vertical;
            this.minSearchTextBox.Size = new Size(180, 140);
            this.minSearchTextBox.TabIndex = 0;
            // maxSearchTextBox
            this.maxSearchTextBox.Location = new Point(196, 20);
            this.maxSearchTextBox.Multiline = true;
            this.maxSearchTextBox.Name = "maxSearchTextBox";
            this.maxSearchTextBox.ScrollBars = ScrollBars.Vertical;
            this.maxSearchTextBox.Size = new Size(180, 140);
            this.maxSearchTextBox.TabIndex = 1;
            // SelectionBox
            this.SelectionBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SelectionBox.Items.AddRange(new object[] { "主词+两个组合词", "主词+一个组合词", "主词+全部组合词", "不组合" });
            this.SelectionBox.Location = new Point(386, 20);
            this.SelectionBox.Name = "SelectionBox";
            this.SelectionBox.Size = new Size(200, 20);
            this.SelectionBox.TabIndex = 2;
            // FilterCheckBox
            this.FilterCheckBox.AutoSize = true;
            this.FilterCheckBox.Location = new Point(386, 48);
            this.FilterCheckBox.Name = "FilterCheckBox";
            this.FilterCheckBox.Size = new Size(96, 16);
            this.FilterCheckBox.TabIndex = 3;
            this.FilterCheckBox.Text = "保留原有结果";
            // EditCheckBox
            this.EditCheckBox.AutoSize = true;
            this.EditCheckBox.Location = new Point(386, 70);
            this.EditCheckBox.Name = "EditCheckBox";
            this.EditCheckBox.Size = new Size(120, 16);
            this.EditCheckBox.TabIndex = 4;
            this.EditCheckBox.Text = "查询搜索量和价格";
            // autoSaveCheck
            this.autoSaveCheck.AutoSize = true;
            this.autoSaveCheck.Location = new Point(386, 92);
            this.autoSaveCheck.Name = "autoSaveCheck";
            this.autoSaveCheck.Size = new Size(72, 16);
            this.autoSaveCheck.TabIndex = 5;
            this.autoSaveCheck.Text = "自动保存";
            // progressLabel
            this.progressLabel.AutoSize = true;
            this.progressLabel.Location = new Point(386, 114);
            this.progressLabel.Name = "progressLabel";
            this.progressLabel.Size = new Size(0, 12);
            this.progressLabel.TabIndex = 6;
            // ActionButton
            this.ActionButton.Location = new Point(386, 134);
            this.ActionButton.Name = "ActionButton";
            this.ActionButton.Size = new Size(95, 25);
            this.ActionButton.TabIndex = 7;
            this.ActionButton.Text = "开始组合";
            this.ActionButton.Click += new EventHandler(this.OnActionClick);
            // ToggleButton
            this.ToggleButton.Location = new Point(491, 134);
            this.ToggleButton.Name = "ToggleButton";
            this.ToggleButton.Size = new Size(95, 25);
            this.ToggleButton.TabIndex = 8;
            this.ToggleButton.Text = "添加";
            this.ToggleButton.Click += new EventHandler(this.HandleAddClick);
            // actionButton
            this.actionButton.Location = new Point(491, 104);
            this.actionButton.Name = "actionButton";
            this.actionButton.Size = new Size(95, 25);
            this.actionButton.TabIndex = 9;
            this.actionButton.Text = "隐藏添加";
            this.actionButton.Click += new EventHandler(this.OnRefreshClick);
            // KeywordGroupBox
            this.KeywordGroupBox.Controls.Add(this.KeywordGrid);
            this.KeywordGroupBox.Controls.Add(this.keywordStatusLabel);
            this.KeywordGroupBox.Location = new Point(12, 204);
            this.KeywordGroupBox.Name = "KeywordGroupBox";
            this.KeywordGroupBox.Size = new Size(600, 300);
            this.KeywordGroupBox.TabIndex = 2;
            this.KeywordGroupBox.TabStop = false;
            this.KeywordGroupBox.Text = "关键词";
            // KeywordGrid
            this.KeywordGrid.AllowUserToAddRows = false;
            this.KeywordGrid.AllowUserToDeleteRows = false;
            this.KeywordGrid.AllowUserToResizeRows = false;
            this.KeywordGrid.BackgroundColor = Color.White;
            this.KeywordGrid.Columns.AddRange(new DataGridViewColumn[] { this.Keyword, this.AvgSearch, this.AvgCost, this.FristShow });
            this.KeywordGrid.Dock = DockStyle.Fill;
            this.KeywordGrid.Location = new Point(3, 17);
            this.KeywordGrid.Margin_State = Color.FromArgb(234, 240, 252);
            this.KeywordGrid.Name = "KeywordGrid";
            this.KeywordGrid.ReadOnly = true;
            this.KeywordGrid.RowTemplate.Height = 21;
            this.KeywordGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.KeywordGrid.Size = new Size(594, 262);
            this.KeywordGrid.TabIndex = 0;
            this.KeywordGrid.DoubleClick += new EventHandler(this.HandleAddClick);
            this.KeywordGrid.MouseDown += new MouseEventHandler(this.OnGridMouseDown);
            // Keyword
            this.Keyword.HeaderText = "关键词";
            this.Keyword.Name = "Keyword";
            this.Keyword.ReadOnly = true;
            this.Keyword.Width = 200;
            // AvgSearch
            this.AvgSearch.HeaderText = "搜索结果";
            this.AvgSearch.Name = "AvgSearch";
            this.AvgSearch.ReadOnly = true;
            // AvgCost
            this.AvgCost.HeaderText = "月搜索量";
            this.AvgCost.Name = "AvgCost";
            this.AvgCost.ReadOnly = true;
            // FristShow
            this.FristShow.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.FristShow.HeaderText = "平均点击价格";
            this.FristShow.Name = "FristShow";
            this.FristShow.ReadOnly = true;
            // keywordStatusLabel
            this.keywordStatusLabel.Dock = DockStyle.Bottom;
            this.keywordStatusLabel.Location = new Point(3, 279);
            this.keywordStatusLabel.Name = "keywordStatusLabel";
            this.keywordStatusLabel.Size = new Size(594, 18);
            this.keywordStatusLabel.TabIndex = 1;
            // gridContextMenu
            this.gridContextMenu.Items.AddRange(new ToolStripItem[] { this.ContextMenuItem, this.contextSeparator, this.columnMenuItem, this.exportMenuItem, this.menuSeparator, this.deleteMenuItem });
            this.gridContextMenu.Name = "gridContextMenu";
            this.gridContextMenu.Size = new Size(153, 104);
            // ContextMenuItem
            this.ContextMenuItem.Name = "ContextMenuItem";
            this.ContextMenuItem.Size = new Size(152, 22);
            this.ContextMenuItem.Text = "添加";
            this.ContextMenuItem.Click += new EventHandler(this.HandleAddClick);
            // columnMenuItem
            this.columnMenuItem.Name = "columnMenuItem";
            this.columnMenuItem.Size = new Size(152, 22);
            this.columnMenuItem.Text = "复制";
            this.columnMenuItem.Click += new EventHandler(this.OnCopyClick);
            // exportMenuItem
            this.exportMenuItem.Name = "exportMenuItem";
            this.exportMenuItem.Size = new Size(152, 22);
            this.exportMenuItem.Text = "导出";
            this.exportMenuItem.Click += new EventHandler(this.OnExportClick);
            // deleteMenuItem
            this.deleteMenuItem.Name = "deleteMenuItem";
            this.deleteMenuItem.Size = new Size(152, 22);
            this.deleteMenuItem.Text = "删除";
            this.deleteMenuItem.Click += new EventHandler(this.RemoveSelectedRows);
            // KeywordCombine
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(624, 516);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.filterGroup);
            this.Controls.Add(this.KeywordGroupBox);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmKeywordCombine";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "关键词组合";
            this.FormClosing += new FormClosingEventHandler(this.HandleFormClosing);
            this.Load += new EventHandler(this.LoadKeywordGrid);
            this.filterGroup.ResumeLayout(false);
            this.filterGroup.PerformLayout();
            this.KeywordGroupBox.ResumeLayout(false);
            ((ISupportInitialize)this.KeywordGrid).EndInit();
            this.gridContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 读入两个输入框的词；都没有新词时提示并返回false
        /// </summary>
        private bool CheckInput()
        {
            BuildKeywordTable(true);
            BuildKeywordTable(false);
            if (SelectedKeywords.Count == 0 && KeywordList.Count == 0)
            {
                MessageBox.Show(this, "请输入关键词！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            FilterCheckBox.Enabled = false;
            autoSaveCheck.Enabled = false;
            EditCheckBox.Enabled = false;
            ToggleButton.Enabled = false;
            SelectionBox.Enabled = false;
            return true;
        }

        /// <summary>
        /// 按选择的组合方式生成关键词
        /// </summary>
        private void CombineKeywords()
        {
            switch (selectedMatchIndex)
            {
                case 0:
                    GenerateCombinations();
                    break;
                case 1:
                    BuildPairRows();
                    break;
                case 2:
                    BuildTermRows();
                    break;
                default:
                    SyncKeywordsToTable();
                    break;
            }
        }

        private void ShowCombineResult()
        {
            progressLabel.Text = "共" + KeywordTable.Rows.Count + "个关键词";
        }

        private HtmlDocument LoadHtmlDocument(string html)
        {
            WebBrowser browser = new WebBrowser();
            browser.ScriptErrorsSuppressed = true;
            browser.Navigate("about:blank");
            HtmlDocument document = browser.Document.OpenNew(true);
            document.Write(html);
            return document;
        }

        private IList<string> GetTableKeywords(DataTable table)
        {
            IList<string> list = new List<string>();
            foreach (DataRow row in table.Rows)
            {
                list.Add(row[0].ToString());
            }
            return list;
        }

        private string Getfrom<T>(IList<T> items)
        {
            return string.Concat(items);
        }

        private void OnCopyClick(object sender, EventArgs e)
        {
            KeywordGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithAutoHeaderText;
            Clipboard.SetDataObject(KeywordGrid.GetClipboardContent(), true);
            KeywordGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
        }

        private void OnExportClick(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "文本文件|*.txt";
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            List<string> lines = new List<string>();
            foreach (DataGridViewRow row in KeywordGrid.SelectedRows)
            {
                lines.Add(Convert.ToString(row.Cells[0].Value));
            }
            System.IO.File.WriteAllLines(dialog.FileName, lines.ToArray());
        }
    }
}
