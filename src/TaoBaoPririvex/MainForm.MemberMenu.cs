/*
 * Main window handlers for a keyword-ad tool: the picture buttons open the keyword-edit and
 * keyword-combine windows or launch the external statistics helper, and the context-menu items
 * handle login, password change and account management. MainForm_Load runs startup in a fixed
 * order with menus disabled until it ends. Two timers poll state: one sets the title and menu from
 * Hardware.username, the other asks the web service whether the user must be logged out. Selected
 * keywords reach owned windows through the shared CurrentKeyword field, and child windows are
 * found by form Name in OwnedForms.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Common;
using Common.Controls;
using System.Text;
using NetServ.Net.Json;
using System.Web;
using MelvaVel.webztc;
using MelvaVel;

namespace TaoBaoPririvex
{
    public partial class MainForm : Form
    {
        private void piclabel_keyword_PicClik(object sender, EventArgs e)
        {
            tabControlMain.SelectedTab = tabPageKeyword;
            // Stops unless frmOpenFile.SelectFile reports a template-based file, so no window
            // opens for other files.
            bool flag = frmOpenFile.SelectFile();
            if (!flag)
            {
                MessageBox.Show(this, "只有按照模板下载的关键词信息才能批量修改。", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            CurrentKeyword = string.Empty;
            int count = 0;
            StringBuilder combKeyWord = new StringBuilder(CurrentKeyword);
            foreach (DataGridViewRow row in this.grdKeyword.SelectedRows)
            {
                // Rows with an empty wordinfo cell are skipped and do not count toward the limit.
                if (row.Cells["wordinfo"].Value.ToString() == "")
                {
                    continue;
                }
                combKeyWord.Append(row.Cells["wordinfo"].Value.ToString() + "\r\n");
                count++;
                // count is raised before this test, so the 998th appended keyword makes count 998
                // and ends the loop; at most 998 lines of CurrentKeyword are built, each ending in
                // CRLF.
                if (count > 997)
                {
                    MessageBox.Show(this, "一次最多只能批量修改998个关键词。", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                }
            }
            CurrentKeyword = combKeyWord.ToString();

            bool notFound = true;
            for (int i = 0; i < this.OwnedForms.Length; i++)
            {
                if (this.OwnedForms[i].Name != "FormKeywordExtension")
                {
                    continue;
                }
                notFound = false;
                KeywordExtension frmext = (KeywordExtension)this.OwnedForms[i];
                // A busy extension window is skipped only when there are keywords to pass; with an
                // empty CurrentKeyword it is still shown and given the empty text.
                if (!frmext.CanBeInputWords && !string.IsNullOrEmpty(CurrentKeyword))
                {
                    MessageBox.Show(this, "关键词扩展窗口正忙，暂时不能导入关键词。", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    continue;
                }
                frmext.WindowState = FormWindowState.Normal;
                frmext.Show();
                frmext.UpdateGrd(CurrentKeyword);
            }
            if (notFound)
            {
                KeywordExtension frmNew = new KeywordExtension();
                frmNew.Owner = this;
                frmNew.Show();
            }
        }

        //统计
        private void piclabel_stats_PicClik(object sender, EventArgs e)
        {
            // The helper is looked for one directory above the application path.
            string programPath = Util.GetAppPath() + @"..\LW_Help.exe";
            if (!System.IO.File.Exists(programPath))
            {
                MessageBox.Show(this, "云帆帮助文件不存在或者已经损坏，请联系客服。", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The process name has no .exe suffix; every running instance is killed on Yes, so
            // only one helper runs afterwards.
            Process[] lp = Process.GetProcessesByName("LW_Help");
            if (lp.Length > 0)
            {
                DialogResult dr = MessageBox.Show(this, "统计程序已经在运行，是否重新启动？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr != DialogResult.Yes)
                {
                    return;
                }
                for (int i = 0; i < lp.Length; i++)
                {
                    lp[i].Kill();
                }
            }

            // The session id and username go to the helper as one query-style argument string.
            Process.Start(programPath, "sid=" + frmLogin.sid + "&" + "uname=" + Hardware.username + "&type=stats");
        }

        private void piclabel_keyword_Load(object sender, EventArgs e)
        {


        }

        private void piclabel_keywords_PicClik(object sender, EventArgs e)
        {
            tabControlMain.SelectedTab = tabPageKeyword;
            bool notFound = true;
            foreach (Form form in this.OwnedForms)
            {
                if (form.Name == "frmKeywordCombine")
                {
                    notFound = false;
                    // Every owned window named frmKeywordCombine is restored; a new one is created
                    // only when none exists.
                    KeywordCombine frmText = (KeywordCombine)form;
                    frmText.WindowState = FormWindowState.Normal;
                    frmText.Show();
                }
            }
            if (!notFound)
            {
                return;
            }
            KeywordCombine frmNew = new KeywordCombine();
            frmNew.Owner = this;
            frmNew.Show();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            //先禁用所有的菜单
            util.setMenuEnabled(this, false);
            lblVersion.Text = typeof(MainForm).Assembly.GetName().Version.ToString();
            // The window stays minimized while the logo shows; DoEvents lets the logo paint before
            // the blocking Sleep on the UI thread.
            this.WindowState = FormWindowState.Minimized;

            frmLogo _logo = new frmLogo();
            _logo.Show();

            Application.DoEvents();

            Thread.Sleep(2000);

            //搜索出来的关键词才能看的页签
            this.tabPageUser.Parent = null;

            // The cookie file is removed and the user database set up before column styles and
            // settings are loaded.
            new AchieveXml().DelCookieFile();
            InitializeUserDatabase();
            ResetColumnStyles();

            tabControlMain.SelectedTab = tabPageCampaign;

            LoadColumnSettings();
            new AchieveXml().CheckXml();
            new AchieveXml().CkXml();
            new AchieveXml().CreateAutofrmNode();

            GetCost();
            CheckDatabaseVersion();

            // Menus are enabled again only after every startup step has returned.
            this.WindowState = FormWindowState.Maximized;
            util.setMenuEnabled(this, true);

            Thread.Sleep(1000);

            try
            {
                // File.Delete does not throw for a missing file, so the Temp path is tried only
                // when this delete fails for another reason.
                File.Delete(Util.GetAppPath() + "update.tmp");
            }
            catch
            {
                try
                {
                    File.Delete(Util.GetAppPath() + @"Temp\update.tmp");
                }
                catch
                {
                }
            }
        }

        #region 在MainForm界面显示登录状态为"已登录"

        //鼠标悬浮hover事件
        private void button_ref_MouseHover(object sender, EventArgs e)
        {
            InitializeToolTips();
        }

        //鼠标移开leave事件
        private void button_ref_MouseLeave(object sender, EventArgs e)
        {
            this.tooltip1.Hide(this.button_ref);
        }

        #endregion

        #region  右键菜单 会员登录 修改会员密码

        private void 修改会员密码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty username means not logged in; then the login dialog is shown and the
            // password dialog is not opened afterwards.
            if (Hardware.username != "")
            {
                frmChangepassword pd = new frmChangepassword();
                pd.ShowDialog();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(this, "请先登录会员后再修改密码！", "提醒");
                frmLogin fl = new frmLogin();
                fl.ShowDialog();
            }

        }



        #endregion

        #region 定时器控制 菜单的enabled属性

        /// <summary>
        /// 开启定时器控制主界面的右键菜单的enabled属性
        /// </summary>
        private void timer6_Tick(object sender, EventArgs e)
        {

            // This tick only ever enables the password menu item; the else branch changes just the
            // title.
            if (Hardware.username != "")
            {
                this.Text = "云帆推广工具 - " + "已登录";

                修改会员密码ToolStripMenuItem.Enabled = true;
            }
            else
            {
                this.Text = "云帆推广工具 - " + "亲！您还没有登录，请登陆以后使用完整功能";
            }
        }

        #endregion

        #region 右键菜单 会员登录
        private void 会员登录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLogin fl = new frmLogin();
            fl.ShowDialog();
        }

        #endregion

        #region 右键菜单 直通车账户管理
        private void 直通车账户管理_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentPath is the first cell of the first selected row, or empty when nothing
                // is selected.
                if (treeView1.SelectedRows.Count <= 0)
                {
                    CurrentPath = "";
                }
                else
                {
                    CurrentPath = ("" + treeView1.SelectedRows[0].Cells[0].Value.ToString());
                }
                CurrentKeyword = "";

                AccountManage am = new AccountManage();
                am.Owner = this;
                am.ShowDialog();

                // Tested after ShowDialog returns, so it sees any value CurrentPath holds once the
                // dialog closes.
                if (CurrentPath == "100000001")
                {
                    timer5.Start();
                    // Iterates backwards because closing an owned form removes it from OwnedForms.
                    for (int i = this.OwnedForms.Length - 1; i >= 0; i--)
                    {
                        this.OwnedForms[i].Close();
                    }
                }

                // The search timer is restarted with SearchTimerInterval every time the dialog
                // closes, whatever path was chosen.
                SearchState = 1;
                timer4.Interval = SearchTimerInterval;
                timer4.Start();
            }
            catch { }
        }

        #endregion

        #region 退出菜单
        private void 退出_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        private void piclabel_send_Load(object sender, EventArgs e)
        {

        }
        private void piclabel_sort_Load(object sender, EventArgs e)
        {

        }

        #region 定时向服务器查询是否强制退出用户

        private void timer7_Tick(object sender, EventArgs e)
        {

            try
            {
                WebServiceabc ws = new WebServiceabc();

                // The stored username and password are sent on every tick; only a reply of exactly
                // "1" means a forced logout.
                string result = ws.CheckIfUseridExist(Hardware.username, Hardware.password);

                if (result != "1")
                {
                    return;
                }

                // The username is cleared, so the user counts as logged out and later ticks stay
                // quiet until the next login.
                string uname = Hardware.username;
                Hardware.username = "";

                MessageBox.Show(this, "您的账号已被强制退出，请重新验证。", "提醒");

                // The encoded session id and username are passed to a verification page opened in
                // the default browser.
                Process.Start("http://verify.yunfan.example/?sid=" + HttpUtility.UrlEncode(frmLogin.sid) + "&uname=" + HttpUtility.UrlEncode(uname));
            }
            catch
            {
            }




        }

        #endregion

        private void piclabel_suport_PicClik(object sender, EventArgs e)
        {
            // Runs the same save routine as the save button, passing null sender and event
            // arguments.
            OnSaveClicked(null, null);
        }
    }
}
