/*
 * The controls that InitializeComponent in KeywordExtension.cs creates and lays out, with the
 * types it gives them.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Common.Controls;

namespace TaoBaoPririvex
{
    public partial class KeywordExtension
    {
        private IContainer components;
        private Label summaryLabel;
        private ContextMenuStrip contextmenu1;
        private ToolStripMenuItem sortMenuItem;
        private ToolStripSeparator menuSeparator1;
        private ToolStripMenuItem copyWithHeadersMenuItem;
        private ToolStripMenuItem copyMenuItem;
        private ToolStripSeparator menuSeparator2;
        private ToolStripMenuItem extraMenuItem;
        private ToolStripMenuItem saveMenuItem;
        private ToolStripMenuItem searchMenuItem;
        private ToolStripMenuItem loadViewMenuItem;
        private ToolStripSeparator menuSeparator3;
        private ToolStripMenuItem optionMenuItem;
        private ToolStripMenuItem hiddenMenuItem;
        private Button clearButton;
        /// <summary>
        /// 1×1 button that serves as the form's CancelButton.
        /// </summary>
        private Button cancelButton;
        private PririVexSplitContainer pririVexSplitContainer1;
        /// <summary>
        /// 种子词输入框
        /// </summary>
        private NumTextBox inputTextBox;
        private Label inputLabel;
        private GroupBox resultGroupBox;
        private CheckBox autoInputCheckBox;
        private Button browseButton;
        private Label statusLabel;
        private Panel optionsPanel;
        private Button startButton;
        private TextBox filterTextBox;
        private CheckBox filterCheckBox;
        private Button actionButton;
        private CheckBox keepOpenCheckBox;
        /// <summary>
        /// 1 to 5.
        /// </summary>
        private NumericUpDown countUpDown;
        private Label countLabel;
        private PririVexGridView resultGrid;
        private DataGridViewTextBoxColumn Keyword;
        private DataGridViewTextBoxColumn Attention;
        private DataGridViewTextBoxColumn AvgSearch;
        private DataGridViewTextBoxColumn AvgCost;
        private DataGridViewTextBoxColumn FristShow;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
    }
}
