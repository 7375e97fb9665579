/*
 * Picks a file to import.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class frmOpenFile : Form
    {
        public frmOpenFile()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选好一个存在的文件并确定时为true
        /// </summary>
        public static bool SelectFile()
        {
            using (frmOpenFile form = new frmOpenFile())
            {
                return form.ShowDialog() == DialogResult.OK;
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "文本文件(*.txt;*.csv)|*.txt;*.csv|所有文件(*.*)|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    txtFile.Text = dialog.FileName;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!File.Exists(txtFile.Text.Trim()))
            {
                lblTip.Text = "请选择要导入的文件";
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
