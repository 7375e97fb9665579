using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class frmLogin
    {
        private IContainer components = null;
        private Label label1;
        private Label label2;
        private TextBox txt_username;
        private TextBox txt_password;
        private CheckBox chk_remember;
        private Button button_login;
        private Button button_cancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.txt_username = new TextBox();
            this.txt_password = new TextBox();
            this.chk_remember = new CheckBox();
            this.button_login = new Button();
            this.button_cancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(29, 38);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "用户名：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(29, 68);
            this.label2.Name = "label2";
            this.label2.Size = new Size(41, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "密码：";
            // 
            // txt_username
            // 
            this.txt_username.Location = new Point(89, 35);
            this.txt_username.MaxLength = 50;
            this.txt_username.Name = "txt_username";
            this.txt_username.Size = new Size(181, 21);
            this.txt_username.TabIndex = 1;
            // 
            // txt_password
            // 
            this.txt_password.Location = new Point(89, 65);
            this.txt_password.MaxLength = 1000;
            this.txt_password.Name = "txt_password";
            this.txt_password.Size = new Size(181, 21);
            this.txt_password.TabIndex = 3;
            this.txt_password.UseSystemPasswordChar = true;
            // 
            // chk_remember
            // 
            this.chk_remember.AutoSize = true;
            this.chk_remember.Location = new Point(89, 96);
            this.chk_remember.Name = "chk_remember";
            this.chk_remember.Size = new Size(84, 16);
            this.chk_remember.TabIndex = 4;
            this.chk_remember.Text = "记住用户名";
            this.chk_remember.UseVisualStyleBackColor = true;
            // 
            // button_login
            // 
            this.button_login.Location = new Point(117, 133);
            this.button_login.Name = "button_login";
            this.button_login.Size = new Size(74, 23);
            this.button_login.TabIndex = 5;
            this.button_login.Text = "登录";
            this.button_login.UseVisualStyleBackColor = true;
            this.button_login.Click += new System.EventHandler(this.button_login_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = DialogResult.Cancel;
            this.button_cancel.Location = new Point(197, 133);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new Size(74, 23);
            this.button_cancel.TabIndex = 6;
            this.button_cancel.Text = "取消";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // frmLogin
            // 
            this.AcceptButton = this.button_login;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new Size(304, 186);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_username);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_password);
            this.Controls.Add(this.chk_remember);
            this.Controls.Add(this.button_login);
            this.Controls.Add(this.button_cancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "会员登录";
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.Shown += new System.EventHandler(this.frmLogin_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
