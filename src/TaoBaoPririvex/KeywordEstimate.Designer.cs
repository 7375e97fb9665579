/*
 * The controls of the keyword estimate window, with the types their use in the other pieces shows.
 * MainForm finds this window among its MDI children by the Name "KeywordEstimate".
 */
using System;
using System.Windows.Forms;
using Common.Controls;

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
        private ToolStripMenuItem ExportMenuItem;
        private ToolStripMenuItem clearMenuItem;
        private ToolStripMenuItem pasteMenuItem;
        private ToolStripMenuItem deleteMenuItem;
        private ProgressBar ScanProgress;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer timer4;

        public KeywordEstimate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 创建控件并设置窗口名称
        /// </summary>
        private void InitializeComponent()
        {
            throw new NotImplementedException();
        }
    }
}
