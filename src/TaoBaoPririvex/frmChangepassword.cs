/*
 * Collects the old password, a new password and its confirmation in masked boxes, then asks a
 * remote web service to change the signed-in user's password. The Enter handler validates locally,
 * makes one blocking service call and shows its reply. The form closes on the exact success reply
 * or on any exception; other replies leave it open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public class frmChangepassword : Form
    {
        private IContainer components = null;
        private TextBox txt_enpassword;
        private Label label2;
        private Button button_cancel;
        private Button button_enter;
        private TextBox txt_password;
        private Label label1;
        private Label label3;
        private TextBox txt_old_password;

        public frmChangepassword()
        {
            InitializeComponent();
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmChangepassword));
            this.txt_enpassword = new TextBox();
            this.label2 = new Label();
            this.button_cancel = new Button();
            this.button_enter = new Button();
            this.txt_password = new TextBox();
            this.label1 = new Label();
            this.label3 = new Label();
            this.txt_old_password = new TextBox();
            this.SuspendLayout();
            // 
            // txt_enpassword
            // 
            this.txt_enpassword.Location = new Point(89, 96);
            this.txt_enpassword.MaxLength = 1000;
            this.txt_enpassword.Name = "";
            this.txt_enpassword.Size = new Size(181, 21);
            this.txt_enpassword.TabIndex = 56;
            this.txt_enpassword.UseSystemPasswordChar = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(29, 99);
            this.label2.Name = "";
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 57;
            this.label2.Text = "";
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = DialogResult.Cancel;
            this.button_cancel.Location = new Point(197, 133);
            this.button_cancel.Name = "";
            this.button_cancel.Size = new Size(74, 23);
            this.button_cancel.TabIndex = 53;
            this.button_cancel.Text = "";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new EventHandler(this.button_cancel_Click);
            // 
            // button_enter
            // 
            this.button_enter.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.button_enter.Location = new Point(117, 133);
            this.button_enter.Name = "";
            this.button_enter.Size = new Size(74, 23);
            this.button_enter.TabIndex = 52;
            this.button_enter.Text = "";
            this.button_enter.UseVisualStyleBackColor = true;
            this.button_enter.Click += new EventHandler(this.button_enter_Click);
            // 
            // txt_password
            // 
            this.txt_password.Location = new Point(89, 65);
            this.txt_password.MaxLength = 1000;
            this.txt_password.Name = "";
            this.txt_password.Size = new Size(181, 21);
            this.txt_password.TabIndex = 51;
            this.txt_password.UseSystemPasswordChar = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(29, 68);
            this.label1.Name = "";
            this.label1.Size = new Size(41, 12);
            this.label1.TabIndex = 55;
            this.label1.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(29, 38);
            this.label3.Name = "";
            this.label3.Size = new Size(41, 12);
            this.label3.TabIndex = 54;
            this.label3.Text = "";
            // 
            // txt_old_password
            // 
            this.txt_old_password.Location = new Point(89, 35);
            this.txt_old_password.MaxLength = 1000;
            this.txt_old_password.Name = "";
            this.txt_old_password.Size = new Size(181, 21);
            this.txt_old_password.TabIndex = 58;
            this.txt_old_password.UseSystemPasswordChar = true;
            // 
            // frmChangepassword
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(304, 186);
            this.Controls.Add(this.txt_old_password);
            this.Controls.Add(this.txt_enpassword);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_enter);
            this.Controls.Add(this.txt_password);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new EventHandler(this.frmChangepassword_Load);
            this.Shown += new EventHandler(this.frmChangepassword_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button_enter_Click(object sender, EventArgs e)
        {
            // Checks run in order and stop at the first failure; the old password is only checked
            // for emptiness.
            if (txt_old_password.Text == "")
            {
                MessageBox.Show(this,"请输入老密码", "警告");
                txt_old_password.Focus();
                return;
            }
            if (txt_password.Text == "")
            {
                MessageBox.Show(this, "请输入新密码", "警告");
                txt_password.Focus();
                return;
            }
            if (txt_password.Text != txt_enpassword.Text)
            {
                MessageBox.Show(this, "确认密码与新密码不相同", "警告");
                return;
            }
            try
            {
                MelvaVel.webztc.WebServiceabc wb = new MelvaVel.webztc.WebServiceabc();
                string sentence = "";
                // Hardware.username supplies the account; the call runs on the UI thread until the
                // service answers.
                sentence = wb.changePassword(Hardware.username, txt_old_password.Text, txt_password.Text);
                // Only an exact match with this fixed reply counts as success; any other reply is
                // shown as a warning.
                if (sentence == "修改密码成功")
                {
                    MessageBox.Show(this, sentence, "确认");
                    this.Close();
                }
                else
                {
                    MessageBox.Show(this, sentence, "警告");
                }
            }
            catch
            {
                // Any exception in the try block, including one from creating the service object,
                // ends here and closes the dialog.
                MessageBox.Show(this, "无法连接到云端服务器，请查看网络配置，确认目前网络正常", "警告");
                this.Close();
            }
        }

        private void frmChangepassword_Load(object sender, EventArgs e)
        {

        }

        private void frmChangepassword_Shown(object sender, EventArgs e)
        {
            // txt_old_password has TabIndex 58, so without this focus would start in txt_password
            // (51).
            txt_old_password.Focus();
        }

    }
}
