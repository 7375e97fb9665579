/*
 * The verification code dialog: shows the image at url and takes the typed code.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class EnterTheCode : Form
    {
        /// <summary>
        /// 验证码图片的地址
        /// </summary>
        public string url;

        /// <summary>
        /// 输入的验证码
        /// </summary>
        public string Code
        {
            get { return txtCode.Text.Trim(); }
        }

        public EnterTheCode()
        {
            InitializeComponent();
        }

        private void EnterTheCode_Load(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(url))
            {
                return;
            }
            try
            {
                picCode.Load(url);
            }
            catch (Exception)
            {
                lblTip.Text = "验证码图片读取失败";
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtCode.Text.Trim() == "")
            {
                lblTip.Text = "请输入验证码";
                txtCode.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
