/*
 * The program's about box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
        }

        private void About_Load(object sender, EventArgs e)
        {
            // 主窗口打开前把版本标签的文字放在CurrentPath（Add）里
            MainForm mainForm = Owner as MainForm;
            if (mainForm != null)
            {
                lblVersion.Text = mainForm.Add;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
