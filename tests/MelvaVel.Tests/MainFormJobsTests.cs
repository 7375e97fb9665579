using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Common.Controls;
using Common.DB;
using TaoBaoPririvex;
using Xunit;

namespace MelvaVel.Tests
{
    /// <summary>
    /// The main window's jobs, driven through its controls on the test account's database. The
    /// window's load stops early at a hidden file name (see MainFormTests); its controls are there.
    /// </summary>
    [Collection("database")]
    public class MainFormJobsTests : DatabaseTest
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static void WithMainForm(Action<MainForm> job)
        {
            ThreadExceptionEventHandler logged = (sender, e) => { };
            Application.ThreadException += logged;
            try
            {
                // The window's load pumps messages: a window another test left open must not act.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                {
                    open.Dispose();
                }
                using (MainForm form = new MainForm())
                {
                    form.Show();
                    job(form);
                }
            }
            finally
            {
                Application.ThreadException -= logged;
                Config.DBName = "test";
                foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                {
                    open.Close();
                }
            }
        }

        [Fact]
        public void TheKeywordDeleteButtonMarksPublishedKeywordsAndDropsNewOnes()
        {
            DataBase.ExecuteNone("insert into tb_keyword (wordId, A_LocalId, word, LocalStatus) values ('9', 1, '连衣裙', 0), ('', 1, '裙子', 1)", "test");
            WithMainForm(form =>
            {
                Find<TabControl>(form, "tabControlMain").SelectedTab = Find<TabPage>(form, "tabPageKeyword");
                PririVexGridView grid = Find<PririVexGridView>(form, "grdKeyword");
                Button delete = Find<Button>(form, "button_keyword_del");
                delete.Enabled = true;

                // Nothing selected: nothing is deleted.
                delete.PerformClick();
                Assert.Equal(2L, DataBase.ExecuteObject("select count(*) from tb_keyword", "test"));

                foreach (int id in new[] { 1, 2 })
                {
                    int row = grid.Rows.Add();
                    grid.Rows[row].Cells["keywordID"].Value = id;
                    grid.Rows[row].Cells["adgroupID"].Value = 1;
                    grid.Rows[row].Selected = true;
                }
                delete.PerformClick();
            });
            Assert.Equal(4L, DataBase.ExecuteObject("select LocalStatus from tb_keyword where keywordId = 1", "test"));
            Assert.Equal(0L, DataBase.ExecuteObject("select count(*) from tb_keyword where keywordId = 2", "test"));
        }

        [Fact]
        public void SelectingACampaignInTheTreeShowsItsDailyLimit()
        {
            DataBase.ExecuteNone("insert into tb_campaign (campaignid, title, campaignBudget) values ('101', '春季', 30)", "test");
            WithMainForm(form =>
            {
                TreeGridView tree = Find<TreeGridView>(form, "treeView1");
                tree.Nodes.Add("账户");
                tree.Nodes[0].Nodes.Add("春季");
                tree.Nodes[0].Nodes[0].Tag = "1";
                tree.Nodes[0].Expand();
                // As a click on the tree does, the focus leaves the limit box first.
                tree.Focus();
                tree.ClearSelection();
                tree.Nodes[0].Nodes[0].Selected = true;
                Assert.Equal("30", Find<TextBox>(form, "txt_plan_limit").Text);

                tree.ClearSelection();
                tree.Nodes[0].Selected = true;
                Assert.Equal("", Find<TextBox>(form, "txt_plan_limit").Text);
            });
        }
    }
}
