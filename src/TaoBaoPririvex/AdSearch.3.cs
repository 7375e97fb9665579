/*
 * The filter search window's constructor, which keeps the campaign, ad group and lookup chosen in
 * the main window, and the state and helpers that MakeUpSQL and the link handler use: the
 * condition text kept per table, the panel flags, and the row, panel and value-list helpers.
 */
using System;
using System.Collections;
using System.Windows.Forms;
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
        private int RowLimit;

        /// <summary>
        /// 主窗口的多条件查询：计划编号、推广组编号、查询类型（下拉框序号）和查询内容。
        /// </summary>
        public AdSearch(string campaignId, string groupId, string lookupType, string lookupText)
        {
            this.campaignId = campaignId;
            this.groupId = groupId;
            this.lookupType = lookupType;
            this.lookupText = lookupText;
            InitializeComponent();
        }

        /// <summary>
        /// 把输入的条件内容拆成值列表。
        /// </summary>
        private ArrayList SplitLines(string content)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 由一行条件（列、运算符、内容）生成查询条件。
        /// </summary>
        private void BuildSearchCriteria(ComboBox columnCombo, ComboBox operatorCombo, TextBox contentBox)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 加入条件面板后重新排列 ResultsPanel 中的面板。
        /// </summary>
        private void ArrangePanels()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 移除条件面板后把其余面板上移。
        /// </summary>
        private void ShiftPanelsUp()
        {
            throw new NotImplementedException();
        }
    }
}
