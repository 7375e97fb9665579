using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Common.DB;
using TaoBaoPririvex;
using Xunit;

namespace MelvaVel.Tests
{
    /// <summary>
    /// The dialogs as the main window opens them: it sets Add/Other (CurrentPath/CurrentKeyword)
    /// and the Owner, the dialog is clicked through, and what the main window reads is checked.
    /// </summary>
    [Collection("database")]
    public class DialogsTests : DatabaseTest
    {
        private static T Open<T>(T dialog, MainForm owner) where T : Form
        {
            dialog.Owner = owner;
            dialog.Show();
            return dialog;
        }

        [Fact]
        public void AboutShowsTheVersionTheMainWindowPassed()
        {
            using (MainForm main = new MainForm())
            {
                main.Add = "版本 2.1";
                About about = Open(new About(), main);
                Assert.Equal("版本 2.1", about.lblVersion.Text);
                about.btnOK.PerformClick();
                Assert.True(about.IsDisposed);
            }
        }

        [Fact]
        public void CatchTheRowHandsBackTheRowAsThePathsLengthAndRefusesRowZero()
        {
            using (MainForm main = new MainForm())
            {
                main.Add = "";
                CatchTheRow dialog = Open(new CatchTheRow(), main);
                dialog.txtRow.Text = "0";
                dialog.btnOK.PerformClick();
                Assert.NotEqual("", dialog.lblTip.Text);
                Assert.Equal("", main.Add);

                dialog.txtRow.Text = "3";
                dialog.btnOK.PerformClick();
                Assert.Equal(3, main.Add.Length);
                Assert.True(dialog.IsDisposed);
            }
        }

        [Fact]
        public void EnterTheCodeShowsTheImageAndWantsACode()
        {
            string image = Path.Combine(Path.GetTempPath(), "code.png");
            using (Bitmap bitmap = new Bitmap(40, 20))
            {
                bitmap.Save(image);
            }
            EnterTheCode dialog = new EnterTheCode();
            dialog.url = image;
            dialog.Show();
            Assert.NotNull(dialog.picCode.Image);

            dialog.btnOK.PerformClick();
            Assert.NotEqual("", dialog.lblTip.Text);
            Assert.False(dialog.IsDisposed);

            dialog.txtCode.Text = "ab12";
            dialog.btnOK.PerformClick();
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            Assert.True(dialog.IsDisposed);
        }

        [Fact]
        public void ProgressFormFollowsTheWorkerAndClosesWhenItIsDone()
        {
            // StartExport hooks these two handlers to LoadWorker's events; the worker reports the
            // rows done so far
            ProgressForm progress = new ProgressForm();
            progress.MaxValue = 4;
            progress.IsShowFuzzy = false;
            progress.Show();
            progress.OnProgressChanged(null, new ProgressChangedEventArgs(2, null));
            Assert.Equal(2, progress.progressBar1.Value);
            Assert.Equal("已完成2/4", progress.lblMsg.Text);
            progress.OnProcessCompleted(null, new RunWorkerCompletedEventArgs(null, null, false));
            Assert.True(progress.IsDisposed);
        }

        [Fact]
        public void DropDownFormIsOneWindowUntilItIsClosed()
        {
            Control dropDown = DropDownForm.GetInstance();
            dropDown.Visible = true;
            Assert.Same(dropDown, DropDownForm.GetInstance());
            ((Form)dropDown).Close();
            Assert.NotSame(dropDown, DropDownForm.GetInstance());
        }

        /// <summary>
        /// SelectFile is modal: a timer fills and clicks the dialog once it is open.
        /// </summary>
        private static bool SelectFileTyping(string path, bool cancelAfter)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    frmOpenFile dialog = form as frmOpenFile;
                    if (dialog == null)
                    {
                        continue;
                    }
                    timer.Stop();
                    dialog.txtFile.Text = path;
                    dialog.btnOK.PerformClick();
                    if (cancelAfter)
                    {
                        Assert.NotEqual("", dialog.lblTip.Text);
                        dialog.CancelButton.PerformClick();
                    }
                    return;
                }
            };
            timer.Start();
            try
            {
                return frmOpenFile.SelectFile();
            }
            finally
            {
                timer.Dispose();
            }
        }

        [Fact]
        public void SelectFileAcceptsAnExistingFileOnly()
        {
            string file = Path.Combine(Path.GetTempPath(), "words.txt");
            File.WriteAllText(file, "关键词");
            Assert.True(SelectFileTyping(file, false));
            Assert.False(SelectFileTyping(file + ".missing", true));
        }

        [Fact]
        public void ChooseDownItemsHandsBackTheItemsAndTheAccountsPeriod()
        {
            File.Delete("DB/system.db");
            new DataBaseAndTable().CreateDataBase("DB/system.db");
            new Accounts().UpdateAccoutDataType("acc", 2);
            Config.LoadName = "acc";
            try
            {
                using (MainForm main = new MainForm())
                {
                    main.Add = "";
                    ChooseDownItems dialog = Open(new ChooseDownItems(), main);
                    Assert.Equal(2, dialog.cboDataType.SelectedIndex);
                    dialog.chkCampaign.Checked = false;
                    dialog.chkAdGroup.Checked = false;
                    dialog.chkKeyword.Checked = false;
                    dialog.chkCreative.Checked = false;
                    dialog.btnOK.PerformClick();
                    Assert.NotEqual("", dialog.lblTip.Text);
                    Assert.Equal("", main.Add);

                    dialog.chkKeyword.Checked = true;
                    dialog.cboDataType.SelectedIndex = 3;
                    dialog.btnOK.PerformClick();
                    Assert.Equal("0010", main.Add);
                    Assert.Equal("3", main.Other);

                    main.Add = "0010";
                    dialog = Open(new ChooseDownItems(), main);
                    dialog.btnCancel.PerformClick();
                    Assert.Equal("", main.Add);
                }
            }
            finally
            {
                Config.LoadName = string.Empty;
            }
        }

        [Fact]
        public void AccountManageAddsAnAccountAndMakesItTheCurrentOne()
        {
            File.Delete("DB/system.db");
            new DataBaseAndTable().CreateDataBase("DB/system.db");
            File.Delete(Application.StartupPath + "/DB/新账户.db");
            try
            {
                using (MainForm main = new MainForm())
                {
                    main.Add = "";
                    AccountManage dialog = Open(new AccountManage(), main);
                    dialog.txtName.Text = " ";
                    dialog.btnAdd.PerformClick();
                    Assert.NotEqual("", dialog.lblTip.Text);
                    Assert.Empty(new Accounts().GetAllAccout());

                    dialog.txtName.Text = "新账户";
                    dialog.btnAdd.PerformClick();
                    Assert.Equal(new object[] { "新账户" }, new Accounts().GetAllAccout().ToArray());
                    Assert.Equal("新账户", dialog.lstAccount.SelectedItem);

                    dialog.btnUse.PerformClick();
                    Assert.Equal("新账户", Config.LoadName);
                    Assert.Equal("100000001", main.Add);
                    Assert.True(File.Exists(Application.StartupPath + "/DB/新账户.db"));
                    Assert.True(new Accounts().CanBeUse());
                }
            }
            finally
            {
                Config.LoadName = string.Empty;
                Config.DBName = "test";
            }
        }

        [Fact]
        public void EditPlatformSavesTheChangedCampaignsAndHandsThemBack()
        {
            DataBase.ExecuteNone("insert into tb_campaign (title, platform, platformDetail) values ('春季', '站内', '北京'), ('夏季', '站内', '上海')", "test");
            using (MainForm main = new MainForm())
            {
                main.Add = "1þ北京ÿ2þ上海";
                EditPlatform dialog = Open(new EditPlatform(), main);
                Assert.Equal(2, dialog.grdPlatform.Rows.Count);
                Assert.Equal("春季", dialog.grdPlatform.Rows[0].Cells[1].Value);

                dialog.grdPlatform.Rows[0].Cells[2].Value = "";
                dialog.btnSave.PerformClick();
                Assert.NotEqual("", dialog.lblTip.Text);
                Assert.Equal("站内", Scalar("select platform from tb_campaign where campaign_id = 1"));

                dialog.grdPlatform.Rows[0].Cells[2].Value = "站外";
                dialog.grdPlatform.Rows[0].Cells[3].Value = "广州";
                dialog.btnSave.PerformClick();
                Assert.Equal("1þ2þ站外þ0þ广州", main.Add);
                Assert.Equal("站外广州2", Scalar("select platform || platformDetail || LocalStatus from tb_campaign where campaign_id = 1"));
                Assert.Equal(0L, Scalar("select LocalStatus from tb_campaign where campaign_id = 2"));
            }
        }

        [Fact]
        public void AddKeywordAddsTheNewWordsToTheGroupUpToTwoHundred()
        {
            DataBase.ExecuteNone("insert into tb_adgroup (A_LocalId, campaign_id, title, defaultPrice) values (1, 1, '组', 0.5)", "test");
            DataBase.ExecuteNone("insert into tb_keyword (A_LocalId, word) values (1, '旧词')", "test");
            using (MainForm main = new MainForm())
            {
                main.Add = "1";
                main.Other = "";
                AddKeyword dialog = Open(new AddKeyword(), main);
                dialog.txtKeywords.Lines = new string[] { "旧词", "" };
                dialog.btnSubmit.PerformClick();
                Assert.NotEqual("", dialog.lblTip.Text);

                dialog.txtKeywords.Lines = new string[] { "新词", "旧词", " 新词 ", "" };
                dialog.btnSubmit.PerformClick();
                Assert.Equal("1", main.Other);
                Assert.Equal(2L, Scalar("select count(*) from tb_keyword where A_LocalId = 1"));
                Assert.Equal(0.5, Scalar("select price from tb_keyword where word = '新词' and LocalStatus = 1"));

                DataBase.ExecuteNone("insert into tb_keyword (A_LocalId, word) with recursive n(i) as (select 1 union all select i + 1 from n where i < 197) select 1, 'w' || i from n", "test");
                main.Other = "";
                dialog = Open(new AddKeyword(), main);
                dialog.txtKeywords.Lines = new string[] { "甲", "乙" };
                dialog.btnSubmit.PerformClick();
                Assert.NotEqual("", dialog.lblTip.Text);
                Assert.Equal("", main.Other);
                Assert.Equal(0L, Scalar("select count(*) from tb_keyword where word = '甲'"));
            }
        }

        [Fact]
        public void AddCreativeInEditModeSavesTheTitleAndThePicture()
        {
            DataBase.ExecuteNone("insert into Creatives (A_LocalId, ImageID, Title, LinkUrl) values (1, 'img1', '旧标题', 'http://a')", "test");
            DataBase.ExecuteNone("insert into Images (A_LocalId, ImageId, ImagePath) values (1, 'img1', 'a.jpg'), (1, 'img2', 'b.jpg')", "test");
            using (MainForm main = new MainForm())
            {
                main.Add = "1修改创意1";
                AddCreative dialog = new AddCreative();
                dialog.btnSubmit.Text = "保存(&S)";
                Open(dialog, main);
                Assert.Equal("旧标题", dialog.txtTitle.Text);
                Assert.Equal("img1", dialog.cboImage.SelectedValue);

                dialog.txtTitle.Text = "";
                dialog.btnSubmit.PerformClick();
                Assert.NotEqual("", dialog.lblTip.Text);

                dialog.txtTitle.Text = "新标题";
                dialog.cboImage.SelectedValue = "img2";
                dialog.btnSubmit.PerformClick();
                Assert.Equal("img22", Scalar("select ImageID || LocalStatus from Creatives where C_LocalId = 1"));
                Assert.True(dialog.IsDisposed);
            }
        }

        [Fact]
        public void AddKeywordAndCreativeHandsBackTheChosenGroup()
        {
            DataBase.ExecuteNone("insert into tb_campaign (title) values ('春季'), ('夏季')", "test");
            DataBase.ExecuteNone("insert into tb_adgroup (A_LocalId, campaign_id, title) values (1, 1, '甲'), (2, 2, '乙'), (3, 2, '丙')", "test");
            using (MainForm main = new MainForm())
            {
                main.Add = "Campaign";
                AddKeywordAndCreative dialog = Open(new AddKeywordAndCreative(), main);
                dialog.cboCampaign.SelectedIndex = 1;
                Assert.Equal(2, dialog.cboAdGroup.Items.Count);
                dialog.cboAdGroup.SelectedIndex = 1;
                dialog.btnOK.PerformClick();
                Assert.Equal("3", main.Add);
            }
        }

        [Fact]
        public void ASecondPublishWindowTellsTheMainWindowNotToStartAgain()
        {
            // MDI children load only in a shown main window; its load stops at a hidden name (see
            // MainFormTests), which is logged as the program does
            ThreadExceptionEventHandler logged = (sender, e) => { };
            Application.ThreadException += logged;
            try
            {
                using (MainForm main = new MainForm())
                {
                    main.Show();
                    main.Other = "5|春季";
                    main.Add = "AllSearch";
                    Public first = new Public();
                    first.MdiParent = main;
                    first.Show();
                    Assert.Equal("AllSearch", main.Add);
                    Assert.Equal("发布：春季", first.lblNode.Text);

                    Public second = new Public();
                    second.MdiParent = main;
                    second.Show();
                    Assert.Equal("Public", main.Add);
                }
            }
            finally
            {
                Application.ThreadException -= logged;
                foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                {
                    open.Close();
                }
            }
        }
    }
}
