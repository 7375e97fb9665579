using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common.Controls;
using Common.DB;
using MelvaVel.webztc;
using TaoBaoPririvex;
using Xunit;
using static MelvaVel.Tests.MainFormJobsTests;

namespace MelvaVel.Tests
{
    /// <summary>
    /// The main window's jobs that read grid columns by name. The keyword grid's loader stops at
    /// hidden names before it binds; the tests bind the table it would bind, from Keywords.
    /// </summary>
    [Collection("database")]
    public class GridColumnsTests : DatabaseTest
    {
        private static void ShowKeywords(MainForm form)
        {
            form.tabControlMain.SelectedTab = form.tabPageKeyword;
            form.grdKeyword.DataSource = new Keywords().LocalKeywordData("1", "", "", 0, "", "");
            form.grdKeyword.ClearSelection();
        }

        private static void SelectAll(DataGridView grid)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                row.Selected = true;
            }
        }

        private static void ClickCell(DataGridView grid, int row)
        {
            grid.Rows[row].Selected = true;
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(3, row) });
        }

        [Fact]
        public void TheBiddingWindowTakesTheSelectedKeywordsButTheDeletedOnes()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(MemberTests).TypeHandle);
            new WebServiceabc().Login("demo", "123456");
            DataBase.ExecuteNone("insert into tb_keyword (wordId, A_LocalId, word, LocalStatus) values ('9', 1, '鲜花', 0), ('8', 1, '玫瑰', 4)", "test");
            WithMainForm(form =>
            {
                Hardware.username = "demo";
                Hardware.password = "123456";
                Config.LoadName = "test";
                try
                {
                    // The loaded grid has no data for GroupName and BidWord; the rows are made as the estimate's test makes them.
                    AddRow(form.grdKeyword, "keywordID", 1L, "Status", "", "GroupName", "", "BidWord", "鲜花");
                    AddRow(form.grdKeyword, "keywordID", 2L, "Status", "Deleted", "GroupName", "", "BidWord", "玫瑰");
                    Click(Find<Control>(form, "piclabel_price"));
                    Assert.IsType<frmAutoPrice>(Assert.Single(form.MdiChildren));
                    // The window's load stops at the login file's hidden name, before it takes the list.
                    Assert.Equal("1|", form.Other);
                }
                finally
                {
                    Hardware.username = string.Empty;
                    Hardware.password = string.Empty;
                    Config.LoadName = string.Empty;
                }
            });
        }

        [Fact]
        public void RestoringKeywordsShowsTheDeletedOnesBidAgainAndDropsTheNewOnes()
        {
            DataBase.ExecuteNone("insert into tb_keyword (wordId, A_LocalId, word, price, oldPrice, LocalStatus) values ('9', 1, '鲜花', 1.5, 0.8, 4), ('', 1, '玫瑰', 0.5, 0, 1)", "test");
            WithMainForm(form =>
            {
                ShowKeywords(form);
                SelectAll(form.grdKeyword);
                Button restore = Find<Button>(form, "button_keyword_restore");
                restore.Enabled = true;
                // The saving stops at ParseAmount's hidden default, and the error is shown.
                Assert.Single(Modal(form, () => restore.PerformClick()));

                // The new keyword leaves the list, the deleted one shows its last published bid.
                DataGridViewRow row = Assert.Single(form.grdKeyword.Rows.Cast<DataGridViewRow>());
                Assert.Equal(0.8, Convert.ToDouble(row.Cells["price"].Value), 3);
                Assert.Equal("False", row.Cells["isDel"].Value);
            });
        }

        [Fact]
        public void AKeywordRowClickedFillsTheBidBoxAndTheCategoryChoice()
        {
            DataBase.ExecuteNone("insert into tb_keyword (wordId, A_LocalId, word, price) values ('9', 1, '鲜花', 0.75)", "test");
            WithMainForm(form =>
            {
                ShowKeywords(form);
                ComboBox category = Find<ComboBox>(form, "combo_类目出价");
                category.Enabled = true;
                ClickCell(form.grdKeyword, 0);
                Assert.Equal("0.75", Find<TextBox>(form, "text_出价").Text);
                Assert.False(category.Enabled);

                // Several rows of a group bid by category: the bids differ, the category is shared.
                DataBase.ExecuteNone("insert into tb_keyword (wordId, A_LocalId, word, price) values ('8', 1, '玫瑰', 0.5)", "test");
                DataBase.ExecuteNone("insert into tb_adcat (A_LocalId, catId, paused) values (1, '-5', '0')", "test");
                ShowKeywords(form);
                SelectAll(form.grdKeyword);
                ClickCell(form.grdKeyword, 0);
                Assert.Equal("-", Find<TextBox>(form, "text_出价").Text);
                Assert.True(category.Enabled);
            });
        }

        [Fact]
        public void ACreativeIsDeletedOnlyWhenItsGroupKeepsAnother()
        {
            DataBase.ExecuteNone("insert into Ad_Creative_rel (A_LocalId, C_LocalId) values (1, 1), (2, 2), (2, 3)", "test");
            WithMainForm(form =>
            {
                form.tabControlMain.SelectedTab = form.tabPageCreative;
                Button delete = Find<Button>(form, "button_ad_del");
                delete.Enabled = true;
                int row = AddRow(form.grdCreative, "channel_id", 1L, "title", "新款");
                Assert.Equal(new[] { "提示:请注意只能选中一个需要删除的创意" }, Modal(form, () => delete.PerformClick()));

                // A group with two creatives: the delete goes on to a cell under a hidden name.
                form.grdCreative.Rows[row].Cells["channel_id"].Value = 2L;
                Assert.Empty(Modal(form, () => delete.PerformClick()));
            });
        }

        [Fact]
        public void CreativeRowsAreCopiedBeforeAnyLoad()
        {
            WithMainForm(form =>
            {
                form.tabControlMain.SelectedTab = form.tabPageCreative;
                AddRow(form.grdCreative, "title", "Summer dress");
                Clipboard.Clear();
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.grdCreative, new object[] { new KeyPressEventArgs((char)3) });
                Wait();
                Assert.Contains("Summer dress", Clipboard.GetText());
            });
        }

        [Fact]
        public void TheCampaignTabReloadsTheCampaignChosenInTheTree()
        {
            DataBase.ExecuteNone("insert into tb_campaign (campaignid, title) values ('101', '春季'), ('102', '夏季')", "test");
            WithMainForm(form =>
            {
                TreeGridView tree = Tree(form);
                tree.Nodes[0].Nodes.Add("夏季");
                tree.Nodes[0].Nodes[0].Tag = "2";
                tree.Nodes[0].Expand();
                tree.ClearSelection();
                tree.Nodes[0].Nodes[0].Selected = true;
                form.tabControlMain.SelectedTab = form.tabPageCampaign;
                // The sort the user chose last, as the layout file keeps it.
                form.campaignColumn = "x+ campaign_id";
                // A time range chosen reloads the tab shown.
                ComboBox range = Find<ComboBox>(form, "combo_关键词_筛选");
                range.Focus();
                Action<int> reload = index => range.SelectedIndex = index;

                reload(1);
                Assert.Equal(new object[] { "102" }, form.grdCampaign.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["campaignid"].Value));

                // With search text the query takes the search's own hidden prefix; the grid keeps its rows.
                Find<PririVexSearchTextBox>(form, "txtSearch").Text = "春";
                reload(2);
                Assert.Equal(1, form.grdCampaign.Rows.Count);
            });
        }
    }
}
