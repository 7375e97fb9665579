using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Common.Controls;
using Common.DB;
using MelvaVel.webztc;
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
        internal static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs a click that opens modal windows: each one is noted (a message box by its text,
        /// another window by its type and whether the main window owns it) and answered.
        /// </summary>
        internal static List<string> Modal(MainForm owner, Action click, Action<Form> answer = null)
        {
            List<string> shown = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f != owner).ToArray())
                {
                    FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    shown.Add(text != null ? (string)text.GetValue(open) : open.GetType().Name + (open.Owner == owner ? " owned" : ""));
                    (answer ?? (f => f.Close()))(open);
                }
            };
            timer.Start();
            try
            {
                click();
            }
            finally
            {
                timer.Dispose();
            }
            return shown;
        }

        /// <summary>
        /// Lets the window's timers run, as they would while the user waits.
        /// </summary>
        internal static void Wait()
        {
            for (int i = 0; i < 30; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        internal static int AddRow(DataGridView grid, params object[] cells)
        {
            int row = grid.Rows.Add();
            for (int i = 0; i < cells.Length; i += 2)
            {
                grid.Rows[row].Cells[(string)cells[i]].Value = cells[i + 1];
            }
            grid.Rows[row].Selected = true;
            return row;
        }

        /// <summary>
        /// The tree with the account's root row, as the start builds it.
        /// </summary>
        internal static TreeGridView Tree(MainForm form)
        {
            TreeGridView tree = Find<TreeGridView>(form, "treeView1");
            tree.Nodes.Add("账户");
            return tree;
        }

        internal static T Field<T>(MainForm form, string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        internal static void WithMainForm(Action<MainForm> job)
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
                TreeGridView tree = Tree(form);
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

        [Fact]
        public void AClickOnAGroupRightAfterItsCampaignIsHandled()
        {
            DataBase.ExecuteNone("insert into tb_campaign (campaignid, title) values ('101', '春季')", "test");
            DataBase.ExecuteNone("insert into tb_adgroup (campaign_id, title) values (1, '连衣裙')", "test");
            WithMainForm(form =>
            {
                // The nodes with the tags the tree's queries give, as InitTreeView sets them.
                TreeGridView tree = Tree(form);
                TreeGridNode campaign = tree.Nodes[0].Nodes.Add("春季");
                campaign.Tag = new Campaigns().BulidTreeViewFristNode().Tables[0].Rows[0]["localcampaignId"].ToString();
                TreeGridNode group = campaign.Nodes.Add("连衣裙");
                group.Tag = new AdGroups().BulidTreeView(string.Empty, 0).Rows[0]["groupId"].ToString();
                tree.Nodes[0].Expand();
                campaign.Expand();
                MethodInfo click = typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance);

                click.Invoke(tree, new object[] { new DataGridViewCellEventArgs(0, campaign.Index) });
                Assert.Same(form.tabControlMain, form.tabPageCampaign.Parent);
                // A group has no campaign tab.
                click.Invoke(tree, new object[] { new DataGridViewCellEventArgs(0, group.Index) });
                Assert.Null(form.tabPageCampaign.Parent);
            });
        }

        [Fact]
        public void TheMenusOpenTheirDialogsAndThePasswordChangeAsksForTheLoginFirst()
        {
            WithMainForm(form =>
            {
                Func<string, ToolStripItem> item = name => Field<ToolStripItem>(form, name);
                Assert.Equal(new[] { "About owned" }, Modal(form, () => item("关于ToolStripMenuItem").PerformClick()));
                Assert.Equal(new[] { "Settingfrm owned" }, Modal(form, () => item("设置ToolStripMenuItem").PerformClick()));
                Assert.Equal(new[] { "frmLogin" }, Modal(form, () => item("会员登录ToolStripMenuItem").PerformClick()));
                Assert.Equal(new[] { "AccountManage owned" }, Modal(form, () => item("直通车账户管理").PerformClick()));

                // Not logged in: a hint, then the login instead of the password window.
                Hardware.username = "";
                Assert.Equal(new[] { "请先登录会员后再修改密码！", "frmLogin" }, Modal(form, () => item("修改会员密码ToolStripMenuItem").PerformClick()));
            });
        }

        [Fact]
        public void TheNewGoodsWindowOpensOwnedByTheMainWindow()
        {
            WithMainForm(form =>
            {
                TreeGridView tree = Tree(form);
                tree.Nodes[0].Selected = true;
                form.tabControlMain.SelectedTab = form.tabPageMyGoods;
                Find<Button>(form, "button_baby_add").PerformClick();
                Assert.Single(form.OwnedForms, f => f is PromotionNewAdGroup);
            });
        }

        [Fact]
        public void ATimeRangeChosenOnOneTabIsTakenByTheOtherTabs()
        {
            WithMainForm(form =>
            {
                form.WindowState = FormWindowState.Normal;
                form.tabControlMain.SelectedTab = form.tabPageKeyword;
                ComboBox keywordRange = Find<ComboBox>(form, "combo_关键词_筛选");
                keywordRange.Focus();
                keywordRange.SelectedIndex = 2;
                Assert.Equal(2, Find<ComboBox>(form, "combobox_ad").SelectedIndex);
                Assert.Equal(2, Find<ComboBox>(form, "combo_推广宝贝_筛选").SelectedIndex);
            });
        }

        [Fact]
        public void RestoringACampaignBringsBackItsSavedPlan()
        {
            DataBase.ExecuteNone("insert into tb_campaign (campaignid, title, PlanPause, mistake) values ('102', '夏', 'JH_自动计划暂停_设置时间段ÿ暂停ÿ夏季ÿ2020-01-02', 1)", "test");
            WithMainForm(form =>
            {
                DataGridViewRow row = form.grdCampaign.Rows[AddRow(form.grdCampaign, "Id", 1L, "campaignid", "102", "marketingpurpose", "轻松推广", "status", "编辑")];
                Button restore = Find<Button>(form, "button_plan_restore");
                restore.Enabled = true;
                restore.PerformClick();

                Assert.Equal("JH_自动计划暂停_设置时间段", row.Cells["Limit"].Value);
                Assert.Equal("夏季", row.Cells["Plan"].Value);
                Assert.Equal("启动", row.Cells["status"].Value);
                Assert.Equal("夏季", Find<TextBox>(form, "txt_plan").Text);
                Assert.Equal("暂停", Find<ComboBox>(form, "combobox_plan_struts").SelectedItem);
                Assert.False(restore.Enabled);
            });
            Assert.Equal(0L, Scalar("select mistake from tb_campaign"));
        }

        [Fact]
        public void RestoringGoodsPutsBackTheBidLastDownloaded()
        {
            DataBase.ExecuteNone("insert into tb_adgroup (AG_ID, campaign_id, title, Price, oldPrice, LocalStatus) values ('201', 1, '连衣裙', 0.9, 0.5, 2), ('202', 1, '裙子', 0.9, 0.5, 2)", "test");
            WithMainForm(form =>
            {
                form.tabControlMain.SelectedTab = form.tabPageMyGoods;
                AddRow(form.grdMyGoods, "adgroupID", "201");
                Button restore = Find<Button>(form, "button_bady_restore");
                restore.Enabled = true;
                restore.PerformClick();
            });
            Assert.Equal(0.5, Scalar("select Price from tb_adgroup where AG_ID = '201'"));
            Assert.Equal(0.9, Scalar("select Price from tb_adgroup where AG_ID = '202'"));
        }

        [Fact]
        public void TheContextMenusDeleteClicksTheDeleteButtonOfTheTabShown()
        {
            DataBase.ExecuteNone("insert into tb_keyword (wordId, A_LocalId, word) values ('9', 1, '连衣裙')", "test");
            WithMainForm(form =>
            {
                form.tabControlMain.SelectedTab = form.tabPageKeyword;
                AddRow(form.grdKeyword, "keywordID", 1, "adgroupID", 1);
                Find<Button>(form, "button_keyword_del").Enabled = true;
                Field<ToolStripItem>(form, "删除").PerformClick();
                Assert.True(Field<ToolStripItem>(form, "还原").Enabled);
            });
            Assert.Equal(4L, Scalar("select LocalStatus from tb_keyword where keywordId = 1"));
        }

        [Fact]
        public void AColumnHiddenFromTheHeaderMenuIsHiddenAndShownAgain()
        {
            WithMainForm(form =>
            {
                form.WindowState = FormWindowState.Normal;
                PririVexGridView grid = form.grdCampaign;
                // The header as the campaign load names it: the menu shows it, the column keeps its name.
                grid.Columns["campaignName"].HeaderText = "计划名称";
                Rectangle header = grid.GetCellDisplayRectangle(grid.Columns["campaignName"].Index, -1, false);
                MouseEventArgs right = new MouseEventArgs(MouseButtons.Right, 1, header.X + 2, header.Y + 2, 0);
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { right });
                ContextMenuStrip menu = Field<ContextMenuStrip>(form, "contextmenustrip2");
                ToolStripItem item = menu.Items.Cast<ToolStripItem>().Single(i => "campaignName".Equals(i.Tag));
                MethodInfo click = typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance);
                click.Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(item) });
                Assert.False(grid.Columns["campaignName"].Visible);
                click.Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(item) });
                Assert.True(grid.Columns["campaignName"].Visible);
            });
        }

        [Fact]
        public void PastingGoodsStopsWhenTheCampaignChoiceIsCancelled()
        {
            WithMainForm(form =>
            {
                TreeGridView tree = Tree(form);
                tree.Nodes[0].Selected = true;
                form.tabControlMain.SelectedTab = form.tabPageMyGoods;
                List<string> shown = Modal(form, () =>
                {
                    Field<ToolStripItem>(form, "粘贴").PerformClick();
                    Wait();
                }, f => ((Button)f.Controls.Find("button_cancel", true).Single()).PerformClick());
                // Nothing after the cancel: no paste and no message.
                Assert.Equal(new[] { "AddAdGroup owned" }, shown);
                Assert.Equal("", form.AddMark);
            });
        }

        internal static void Click(Control label)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(label, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void TheTitleShowsTheMemberLoggedIn()
        {
            WithMainForm(form =>
            {
                Hardware.username = "张三";
                try
                {
                    Thread.Sleep(1100);
                    Wait();
                    Assert.Equal("云帆推广工具 - 已登录", form.Text);
                    Assert.True(Field<ToolStripItem>(form, "修改会员密码ToolStripMenuItem").Enabled);
                }
                finally
                {
                    Hardware.username = string.Empty;
                }
            });
        }

        [Fact]
        public void ReportsOpenInsideTheWindowOnceAnAccountIsChosen()
        {
            WithMainForm(form =>
            {
                Control reports = Find<Control>(form, "piclabel_report");
                Assert.Equal(new[] { "请先在直通车账户管理中登录账户。" }, Modal(form, () => Click(reports)));
                Assert.Empty(form.MdiChildren);

                Config.LoadName = "test";
                try
                {
                    Click(reports);
                    Assert.IsType<ReportManage>(Assert.Single(form.MdiChildren));
                }
                finally
                {
                    Config.LoadName = string.Empty;
                }
            });
        }

        [Fact]
        public void TheEstimateAsksForTheMemberLoginFirst()
        {
            WithMainForm(form =>
            {
                Hardware.username = "";
                Assert.Equal(new[] { "请先登录" }, Modal(form, () => Click(Find<Control>(form, "piclabel_sort"))));
                Assert.Empty(form.MdiChildren);
            });
        }

        [Fact]
        public void TheEstimateWindowTakesTheIdsOfTheSelectedKeywords()
        {
            // The member service's address, as MemberTests sets it; the member signs in.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(MemberTests).TypeHandle);
            new WebServiceabc().Login("demo", "123456");
            WithMainForm(form =>
            {
                Hardware.username = "demo";
                Hardware.password = "123456";
                try
                {
                    AddRow(form.grdKeyword, "keywordID", 1, "GroupName", "");
                    AddRow(form.grdKeyword, "keywordID", 3, "GroupName", "");
                    Click(Find<Control>(form, "piclabel_sort"));
                    KeywordEstimate estimate = Assert.IsType<KeywordEstimate>(Assert.Single(form.MdiChildren));
                    // The load goes on to grid columns under hidden names.
                    Assert.Throws<NullReferenceException>(() => Wait());
                    Hashtable keys = (Hashtable)typeof(KeywordEstimate).GetField("SelectedKeys", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(estimate);
                    Assert.Equal(new[] { "1", "3" }, keys.Keys.Cast<string>().OrderBy(k => k));
                }
                finally
                {
                    Hardware.username = string.Empty;
                    Hardware.password = string.Empty;
                }
            });
        }

        [Fact]
        public void TheKeywordTemplateEditStopsWhenNoFileIsChosen()
        {
            WithMainForm(form =>
            {
                Assert.Equal(new[] { "frmOpenFile", "只有按照模板下载的关键词信息才能批量修改。" }, Modal(form, () => Click(Find<Control>(form, "piclabel_keyword"))));
                Assert.DoesNotContain(form.OwnedForms, f => f is KeywordExtension);
            });
        }

        [Fact]
        public void DoubleClickingACreativeSelectsItsGroupInTheTree()
        {
            WithMainForm(form =>
            {
                TreeGridView tree = Tree(form);
                tree.Nodes[0].Nodes.Add("春季");
                tree.Nodes[0].Nodes[0].Tag = "1";
                tree.Nodes[0].Nodes[0].Nodes.Add("连衣裙");
                tree.Nodes[0].Nodes[0].Nodes[0].Tag = "7";
                tree.Nodes[0].Selected = true;
                form.tabControlMain.SelectedTab = form.tabPageCreative;
                int row = AddRow(form.grdCreative, "title", "新款连衣裙");
                form.grdCreative.Rows[row].Cells[1].Value = "7";

                typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.grdCreative, new object[] { new DataGridViewCellEventArgs(3, row) });
                Assert.True(tree.Nodes[0].Nodes[0].Nodes[0].Selected);
                Assert.False(tree.Nodes[0].Selected);
                Assert.Null(form.tabPageCampaign.Parent);
            });
        }

        [Fact]
        public void CuttingCampaignRowsPutsThemOnTheClipboard()
        {
            WithMainForm(form =>
            {
                AddRow(form.grdCampaign, "campaignName", "Spring 2024");
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.grdCampaign, new object[] { new KeyPressEventArgs((char)24) });
                Wait();
                Assert.Contains("Spring 2024", Clipboard.GetText());
            });
        }
    }
}
