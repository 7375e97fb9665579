/*
 * Goes to row N of the active grid.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class CatchTheRow : Form
    {
        public CatchTheRow()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int row;
            if (!int.TryParse(txtRow.Text.Trim(), out row) || row < 1)
            {
                lblTip.Text = "请输入大于0的行号";
                txtRow.Focus();
                return;
            }
            // 主窗口以CurrentPath（Add）的长度为行号
            MainForm mainForm = Owner as MainForm;
            if (mainForm != null)
            {
                mainForm.Add = new string('0', row);
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
