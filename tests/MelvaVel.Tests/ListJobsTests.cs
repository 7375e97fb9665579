using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Common.Controls;
using Common.DB;
using TaoBaoPririvex;
using Xunit;
using static MelvaVel.Tests.MainFormJobsTests;

namespace MelvaVel.Tests
{
    /// <summary>
    /// Jobs that read the lists by the columns their queries give: the goods copy and paste, the
    /// report's item list and the ranking window's Delete.
    /// </summary>
    [Collection("database")]
    public class ListJobsTests : DatabaseTest
    {
        [Fact]
        public void CopiedGoodsArePastedIntoTheCampaignChosenAndAGoodsIdIsCopiedByItsLink()
        {
            DataBase.ExecuteNone("insert into tb_campaign (campaignid, title) values ('101', '春季'), ('102', '夏季')", "test");
            DataBase.ExecuteNone("insert into tb_adgroup (campaign_id, NumId, title, marked) values (1, '5001', '连衣裙', 0), (1, '5002', '裙子', 1)", "test");
            DataBase.ExecuteNone("insert into tb_keyword (A_LocalId, campaign_id, word) select A_LocalId, 1, '长裙' from tb_adgroup where NumId = '5001'", "test");
            WithMainForm(form =>
            {
                TreeGridView tree = Tree(form);
                tree.Nodes[0].Nodes.Add("夏季");
                tree.Nodes[0].Nodes[0].Tag = "2";
                form.tabControlMain.SelectedTab = form.tabPageMyGoods;
                // The goods list as its loader's query gives it.
                form.grdMyGoods.DataSource = new AdGroups().LocalAdGroupData("root", "", 0, "", "", "");
                form.grdMyGoods.ClearSelection();
                form.grdMyGoods.Rows[0].Selected = true;

                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.grdMyGoods, new object[] { new DataGridViewCellEventArgs(form.grdMyGoods.Columns["copy_goods_id"].Index, 0) });
                Assert.Equal("5001", Clipboard.GetText());

                Field<ToolStripItem>(form, "复制").PerformClick();
                Wait();
                tree.Nodes[0].Expand();
                tree.ClearSelection();
                tree.Nodes[0].Nodes[0].Selected = true;
                form.tabControlMain.SelectedTab = form.tabPageMyGoods;
                // No message: the paste has goods to take.
                Assert.Empty(Modal(form, () =>
                {
                    Field<ToolStripItem>(form, "粘贴").PerformClick();
                    Wait();
                }));
            });
            Assert.Equal("连衣裙", Scalar("select group_concat(title) from tb_adgroup where campaign_id = 2"));
            Assert.Equal("长裙", Scalar("select group_concat(word) from tb_keyword where campaign_id = 2"));
        }

        [Fact]
        public void TheReportListsTheCampaignsOnThePlatform()
        {
            DataBase.ExecuteNone("insert into tb_campaign (campaignid, title) values ('101', '春季'), ('', '新计划'), ('102', '夏季')", "test");
            WithMainForm(form =>
            {
                Config.LoadName = "test";
                try
                {
                    Click(Find<Control>(form, "piclabel_report"));
                    ReportManage report = Assert.IsType<ReportManage>(Assert.Single(form.MdiChildren));
                    ComboBox items = (ComboBox)typeof(ReportManage).GetField("ItemComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(report);
                    // After the "No Data" entry, each campaign on the platform by name and platform id.
                    Assert.Equal(new[] { "春季:101", "夏季:102" }, items.Items.Cast<ClsItemObject>().Skip(1).Select(i => i.Text + ":" + i.Value));
                }
                finally
                {
                    Config.LoadName = string.Empty;
                }
            });
        }

        [Fact]
        public void AReportExportThatWritesNoFileSaysSoAndReportsNothingDone()
        {
            WithMainForm(form =>
            {
                Config.LoadName = "test";
                try
                {
                    Click(Find<Control>(form, "piclabel_report"));
                    ReportManage report = (ReportManage)form.MdiChildren.Single();
                    ((RadioButton)typeof(ReportManage).GetField("rangeRadio", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(report)).Checked = true;
                    DataSet set = new DataSet();
                    set.Tables.Add("春季").Columns.Add("日期");
                    // The sheet is written through Jet, which this machine lacks.
                    MethodInfo export = typeof(ReportManage).GetMethod("ExportReport", BindingFlags.NonPublic | BindingFlags.Instance);
                    Assert.Equal(new[] { "报表导出失败。" }, Modal(form, () => export.Invoke(report, new object[] { set })));
                }
                finally
                {
                    Config.LoadName = string.Empty;
                }
            });
        }

        [Fact]
        public void DeleteInTheRankingWindowKeepsTheIdsOfTheOtherKeywords()
        {
            DataBase.ExecuteNone("insert into tb_keyword (word) values ('男鞋'), ('女鞋'), ('童鞋')", "test");
            // Shown, the window's reload stops at a filter under a hidden name; the keywords come
            // as the main window hands them to an open window.
            using (KeywordRanking ranking = new KeywordRanking())
            {
                ranking.UpdateGrd("1\u00ff3\u00ff");
                DataGridView grid = (DataGridView)typeof(KeywordRanking).GetField("resultGrid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ranking);
                grid.ClearSelection();
                grid.Rows[0].Selected = true;

                // 从列表中移除 in the list's menu.
                ((ToolStripItem)typeof(KeywordRanking).GetField("copyMenuItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ranking)).PerformClick();
                Hashtable kept = (Hashtable)typeof(KeywordRanking).GetField("KeywordCache", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ranking);
                // The list keeps the local id of the keyword left.
                DataGridViewRow left = Assert.Single(grid.Rows.Cast<DataGridViewRow>());
                Assert.Equal(new[] { left.Cells["keywordId"].Value.ToString() }, kept.Keys.Cast<string>());
            }
        }
    }
}
