using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common.Controls;
using Common.DB;
using MelvaVel.webztc;
using static MelvaVel.Tests.MainFormJobsTests;
using TaoBaoPririvex;
using Xunit;

namespace MelvaVel.Tests
{
    /// <summary>
    /// The main window's timers, menus and buttons that open its smaller jobs.
    /// </summary>
    [Collection("database")]
    public class MainFormControlsTests : DatabaseTest
    {
        [Fact]
        public void TheForcedLogoutTimerAsksTheMemberServiceWhetherTheSessionEnded()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(MemberTests).TypeHandle);
            new WebServiceabc().Login("demo", "123456");
            Hardware.username = "demo";
            try
            {
                WithMainForm(form =>
                {
                    Timer timer7 = Field<Timer>(form, "timer7");
                    Assert.True(timer7.Enabled);
                    Action tick = () => typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(timer7, new object[] { EventArgs.Empty });
                    Assert.Empty(Modal(form, tick));
                    // A password change on the service ends the session.
                    new WebServiceabc().changePassword("demo", "123456", "123456");
                    Assert.Equal(new[] { "您的账号已被强制退出，请重新验证。" }, Modal(form, tick));
                    // The member now counts as logged out, so the next tick shows no second box.
                    Assert.Empty(Modal(form, tick));
                });
            }
            finally
            {
                Hardware.username = string.Empty;
            }
        }

        [Fact]
        public void AboutShowsTheProgramsVersion()
        {
            WithMainForm(form =>
            {
                string shown = null;
                Modal(form, () => Field<ToolStripItem>(form, "关于ToolStripMenuItem").PerformClick(), f =>
                {
                    shown = ((About)f).lblVersion.Text;
                    f.Close();
                });
                Assert.Equal(typeof(MainForm).Assembly.GetName().Version.ToString(), shown);
            });
        }

        [Fact]
        public void TheToolsMenusKeywordItemsOpenTheWindowsTheyName()
        {
            WithMainForm(form =>
            {
                ToolStripItemCollection tools = Field<ToolStripMenuItem>(form, "工具ToolStripMenuItem").DropDownItems;
                // 拓展 first asks for the keyword template file.
                Assert.Equal(new[] { "frmOpenFile", "只有按照模板下载的关键词信息才能批量修改。" }, Modal(form, () => tools.Cast<ToolStripItem>().Single(i => i.Text == "关键词拓展").PerformClick()));
                tools.Cast<ToolStripItem>().Single(i => i.Text == "关键词组合").PerformClick();
                Assert.Equal("关键词组合", Assert.Single(form.OwnedForms.OfType<KeywordCombine>()).Text);
            });
        }

        [Fact]
        public void GoToRowSelectsTheRowTypedOfTheTabsGrid()
        {
            WithMainForm(form =>
            {
                form.tabControlMain.SelectedTab = form.tabPageKeyword;
                foreach (int id in new[] { 1, 2, 3 })
                {
                    AddRow(form.grdKeyword, "keywordID", id);
                }
                Modal(form, () => Field<ToolStripItem>(form, "转到ToolStripMenuItem").PerformClick(), f =>
                {
                    ((CatchTheRow)f).txtRow.Text = "2";
                    ((CatchTheRow)f).btnOK.PerformClick();
                });
                Assert.Equal(new[] { 1 }, form.grdKeyword.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
            });
        }

        [Fact]
        public void TheCreativeTabsEditButtonReadsTheSelectedCreative()
        {
            WithMainForm(form =>
            {
                form.tabControlMain.SelectedTab = form.tabPageCreative;
                AddRow(form.grdCreative);
                Button edit = Find<Button>(form, "button_ad_editpic");
                edit.Enabled = true;
                // The row's cells are read under hidden column names (MainForm.SortAndNavigate.cs:68), before the
                // edit window opens; the keyword grid, empty here, is not read.
                Assert.Throws<ArgumentException>(() => edit.PerformClick());
                Assert.Same(form.tabPageCreative, form.tabControlMain.SelectedTab);
            });
        }

        [Fact]
        public void ACreativeAddedToTheGroupChosenInTheTreeIsStored()
        {
            DataBase.ExecuteNone("insert into Campaigns (A_LocalId, C_ID) values (70, '7')", "test");
            WithMainForm(form =>
            {
                TreeGridNode group = Tree(form).Nodes[0].Nodes.Add("春季").Nodes.Add("连衣裙");
                group.Tag = "7";
                group.Selected = true;
                form.tabControlMain.SelectedTab = form.tabPageCreative;
                Assert.Equal(new[] { "AddCreative owned" }, Modal(form, () => Find<Button>(form, "button_creative").PerformClick(), f =>
                {
                    ((AddCreative)f).txtTitle.Text = "新款 '上市'";
                    ((AddCreative)f).txtLinkUrl.Text = "Fitem";
                    ((AddCreative)f).btnSubmit.PerformClick();
                }));
                Assert.Equal("1", form.Other);
            });
            DataRow row = DataBase.ExecuteTable("select * from Creatives", "test").Rows.Cast<DataRow>().Single();
            Assert.Equal(7L, row["A_LocalId"]);
            Assert.Equal("70", row["AG_ID"]);
            Assert.Equal("新款 '上市'", row["Title"]);
            Assert.EndsWith("%2Fitem", (string)row["LinkUrl"]);
            Assert.Equal("", row["ImageID"]);
            Assert.Equal(0L, row["Status"]);
            Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), (string)row["Date"]);
        }

        [Fact]
        public void TheRenameButtonIsEnabledOnlyForANewName()
        {
            WithMainForm(form =>
            {
                TextBox name = Find<TextBox>(form, "txt_plan");
                Button rename = Find<Button>(form, "button_plan_edit");
                name.Visible = true;
                name.Text = "春季";
                name.Focus();
                // Typed, as a user's keys mark the box modified before its text changes.
                name.Modified = true;
                name.SelectAll();
                name.SelectedText = "夏季";
                Assert.True(rename.Enabled);
                name.SelectAll();
                name.SelectedText = "春季";
                Assert.False(rename.Enabled);
                // The save reads the campaign row under hidden column names (MainForm.CampaignRename.cs:34).
            });
        }

        [Fact]
        public void ChineseRebuildsTheWindowAndRunsItsLoadAgain()
        {
            WithMainForm(form =>
            {
                PririVexGridView before = form.grdKeyword;
                Timer timer7 = Field<Timer>(form, "timer7");
                // The load stops where it did at the start, at a hidden file name.
                Assert.NotNull(Record.Exception(() => Field<ToolStripItem>(form, "chineseMenuItem").PerformClick()));
                // The first build's timers stop: the rebuild's own run in their place.
                Assert.False(timer7.Enabled);
                Assert.NotSame(before, form.grdKeyword);
                Assert.Null(form.tabPageUser.Parent);
                Assert.Equal(typeof(MainForm).Assembly.GetName().Version.ToString(), Find<Label>(form, "lblVersion").Text);
            });
        }
    }
}
