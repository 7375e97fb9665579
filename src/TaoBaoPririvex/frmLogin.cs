/*
 * The member login: user name, password, the session id of the member service.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using MelvaVel.webztc;

namespace TaoBaoPririvex
{
    public partial class frmLogin : Form
    {
        /// <summary>
        /// 会员服务的会话ID
        /// </summary>
        public static string sid = string.Empty;

        /// <summary>
        /// 记住的用户名所在的文件
        /// </summary>
        private static readonly string UserFile = Util.GetAppPath() + "LoginUser.txt";

        public frmLogin()
        {
            InitializeComponent();
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            if (File.Exists(UserFile))
            {
                txt_username.Text = File.ReadAllText(UserFile).Trim();
                chk_remember.Checked = true;
            }
        }

        private void frmLogin_Shown(object sender, EventArgs e)
        {
            if (txt_username.Text == "")
            {
                txt_username.Focus();
            }
            else
            {
                txt_password.Focus();
            }
        }

        private void button_login_Click(object sender, EventArgs e)
        {
            if (txt_username.Text.Trim() == "")
            {
                MessageBox.Show(this, "请输入用户名", "警告");
                txt_username.Focus();
                return;
            }
            if (txt_password.Text == "")
            {
                MessageBox.Show(this, "请输入密码", "警告");
                txt_password.Focus();
                return;
            }
            string result;
            try
            {
                WebServiceabc wb = new WebServiceabc();
                result = wb.Login(txt_username.Text.Trim(), txt_password.Text);
            }
            catch
            {
                MessageBox.Show(this, "无法连接到云端服务器，请查看网络配置，确认目前网络正常", "警告");
                return;
            }
            if (string.IsNullOrEmpty(result))
            {
                MessageBox.Show(this, "用户名或密码错误", "警告");
                txt_password.Focus();
                return;
            }
            sid = result;
            Hardware.username = txt_username.Text.Trim();
            Hardware.password = txt_password.Text;
            if (chk_remember.Checked)
            {
                File.WriteAllText(UserFile, Hardware.username);
            }
            else
            {
                File.Delete(UserFile);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
