/*
 * The platform accounts: add one, sign it in and pick the current one.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.SQLite;
using System.Windows.Forms;

using Common.DB;

namespace TaoBaoPririvex
{
    public partial class AccountManage : Form
    {
        /// <summary>
        /// 主窗口见到CurrentPath为这个值时关闭其他窗口并刷新费用
        /// </summary>
        private const string AccountChanged = "100000001";

        public AccountManage()
        {
            InitializeComponent();
        }

        private void AccountManage_Load(object sender, EventArgs e)
        {
            BindAccounts(Config.LoadName);
        }

        private void BindAccounts(string selected)
        {
            ArrayList accounts = new Accounts().GetAllAccout();
            lstAccount.Items.Clear();
            foreach (string account in accounts)
            {
                lstAccount.Items.Add(account);
            }
            lstAccount.SelectedItem = selected;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (name == "")
            {
                lblTip.Text = "请输入账户名";
                txtName.Focus();
                return;
            }
            if (lstAccount.Items.Contains(name))
            {
                lblTip.Text = "账户已存在";
                lstAccount.SelectedItem = name;
                return;
            }
            ArrayList list = new ArrayList();
            list.Add(new SQLiteParameter("@name", name));
            list.Add("insert into tb_account (AccountName) values (@name)");
            DataBase.ExecuteTransForSqlite_Arrylist("DB/system.db", list);
            lblTip.Text = "";
            BindAccounts(name);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (lstAccount.SelectedItem == null)
            {
                lblTip.Text = "请选择账户";
                return;
            }
            GlobalConfig.UserName = lstAccount.SelectedItem.ToString();
            GlobalConfig.Password = txtPassword.Text;
            lblTip.Text = "正在登录……";
            new AccountLoad().LoadTheAccout(GlobalConfig.UserName, GlobalConfig.Password, ref browser);
        }

        private void browser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (!new AccountLoad().AccoutLoadSuccess(browser.DocumentText))
            {
                lblTip.Text = "登录失败，请检查账户名和密码";
                return;
            }
            UseAccount(GlobalConfig.UserName);
        }

        private void btnUse_Click(object sender, EventArgs e)
        {
            if (lstAccount.SelectedItem == null)
            {
                lblTip.Text = "请选择账户";
                return;
            }
            UseAccount(lstAccount.SelectedItem.ToString());
        }

        /// <summary>
        /// 设为当前账户，账户的数据库不存在时创建
        /// </summary>
        private void UseAccount(string name)
        {
            if (name != Config.LoadName)
            {
                Config.LoadName = name;
                Config.DBName = name;
                new DataBaseAndTable().CreateDataBase(Application.StartupPath + "/DB/" + name + ".db");
                MainForm mainForm = Owner as MainForm;
                if (mainForm != null)
                {
                    mainForm.Add = AccountChanged;
                }
            }
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
