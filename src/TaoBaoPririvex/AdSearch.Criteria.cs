/*
 * The filter search window's constructor, which keeps the campaign, ad group and lookup chosen in
 * the main window, and the state and helpers that MakeUpSQL and the link handler use: the
 * condition text kept per table, the panel flags, and the row, panel and value-list helpers.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Common;
using log4net;

namespace TaoBaoPririvex
{
    public partial class AdSearch : Form
    {
        private ILog logger;
        private string campaignId;
        private string groupId;
        private string lookupType;
        private string lookupText;

        /// <summary>
        /// 条件文本（按表名保存）。
        /// </summary>
        private string SqlText;
        private string ExtraCondition;
        private string FilterText1;
        private string FilterText2;
        private string ContentSql;
        private string SearchSql;

        /// <summary>
        /// 条件面板的标记：FilterPanel2、FilterPanel1、FilterPanel6 已加入 ResultsPanel 时为 1。
        /// </summary>
        private int ResultCount;
        private int SelectedIndex;
        private int RowLimit = 1;

        /// <summary>
        /// 主窗口的多条件查询：计划编号、推广组编号、查询类型（下拉框序号）和查询内容。
        /// </summary>
        public AdSearch(string campaignId, string groupId, string lookupType, string lookupText)
        {
            this.campaignId = campaignId;
            this.groupId = groupId;
            this.lookupType = lookupType;
            this.lookupText = lookupText;
            logger = LogManager.GetLogger(typeof(AdSearch));
            InitializeComponent();
        }

        /// <summary>
        /// 主窗口当前标签页上的表格。
        /// </summary>
        private DataGridView TargetGrid()
        {
            MainForm main = Owner as MainForm;
            if (main == null || main.tabControlMain.SelectedTab == null)
            {
                return null;
            }
            foreach (DataGridView grid in new DataGridView[] { main.grdKeyword, main.grdCreative, main.grdMyGoods, main.grdCampaign })
            {
                if (main.tabControlMain.SelectedTab.Contains(grid))
                {
                    return grid;
                }
            }
            return null;
        }

        /// <summary>
        /// 每行的列下拉框列出表格前四个显示的数据列（MakeUpSQL 只接受序号0到3）。
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            DataGridView grid = TargetGrid();
            if (grid == null)
            {
                return;
            }
            ArrayList columns = new ArrayList();
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (column.Visible && column.DataPropertyName != string.Empty && columns.Count < 4)
                {
                    columns.Add(new ClsItemObject(column.HeaderText, column.DataPropertyName));
                }
            }
            foreach (ComboBox columnCombo in new ComboBox[] { combobox7, combobox5, combobox3, combobox1 })
            {
                columnCombo.Items.AddRange(columns.ToArray());
            }
            foreach (ComboBox operatorCombo in new ComboBox[] { combobox8, combobox6, combobox4, combobox2 })
            {
                operatorCombo.SelectedIndex = 1;
            }
            if (columns.Count > 0)
            {
                combobox7.SelectedIndex = 0;
                combobox5.SelectedIndex = 0;
                combobox3.SelectedIndex = 0;
                combobox1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 把输入的条件内容拆成值列表：每行一个值，去掉空行。
        /// </summary>
        private ArrayList SplitLines(string content)
        {
            ArrayList values = new ArrayList();
            foreach (string line in content.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (line.Trim() != string.Empty)
                {
                    values.Add(line.Trim());
                }
            }
            return values;
        }

        /// <summary>
        /// 由这一行和 ResultsPanel 中其余各行的条件（列、运算符、内容）生成查询条件，用或连接，
        /// 并以它筛选主窗口当前的表格。这一行的内容为空时只提示。
        /// </summary>
        private void BuildSearchCriteria(ComboBox columnCombo, ComboBox operatorCombo, TextBox contentBox)
        {
            if (contentBox.Text.Trim() == string.Empty || columnCombo.SelectedItem == null)
            {
                hintLabel.Visible = true;
                contentBox.Focus();
                return;
            }
            hintLabel.Visible = false;
            SqlText = "false";
            ExtraCondition = "false";
            MakeUpSQL("zxprolo", ((ClsItemObject)columnCombo.SelectedItem).Value, contentBox.Text, columnCombo, operatorCombo);
            foreach (Control row in ResultsPanel.Controls)
            {
                ComboBox[] combos = new ComboBox[2];
                TextBox content = null;
                int comboCount = 0;
                foreach (Control control in row.Controls)
                {
                    if (control is ComboBox && comboCount < 2)
                    {
                        combos[comboCount++] = (ComboBox)control;
                    }
                    else if (control is TextBox)
                    {
                        content = (TextBox)control;
                    }
                }
                if (content == null || content == contentBox || content.Text.Trim() == string.Empty || combos[0].SelectedItem == null)
                {
                    continue;
                }
                MakeUpSQL("zxprolo", ((ClsItemObject)combos[0].SelectedItem).Value, content.Text, combos[0], combos[1]);
            }
            DataGridView grid = TargetGrid();
            if (grid != null && grid.DataSource is DataTable)
            {
                ((DataTable)grid.DataSource).DefaultView.RowFilter = SqlText;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 加入条件面板后重新排列 ResultsPanel 中的面板：从上到下依次排开。
        /// </summary>
        private void ArrangePanels()
        {
            int top = 0;
            foreach (Control row in ResultsPanel.Controls)
            {
                row.Location = new System.Drawing.Point(0, top);
                top += row.Height;
            }
        }

        /// <summary>
        /// 移除条件面板后把其余面板上移。
        /// </summary>
        private void ShiftPanelsUp()
        {
            ArrangePanels();
        }
    }
}
