/*
 * The publish window: starts the publishing of the local changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class Public : Form
    {
        public Public()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 主窗口在CurrentKeyword（Other）里放要发布的节点（"ID|名称"或ID）。已有一个发布窗口时，
        /// 把CurrentPath（Add）设为"Public"，主窗口就不再开始发布，并回到已有的窗口
        /// </summary>
        private void Public_Load(object sender, EventArgs e)
        {
            MainForm mainForm = (MainForm)MdiParent;
            foreach (Form child in mainForm.MdiChildren)
            {
                if (child != this && child is Public)
                {
                    mainForm.Add = "Public";
                    child.Activate();
                    BeginInvoke(new MethodInvoker(Close));
                    return;
                }
            }
            string node = mainForm.Other;
            lblNode.Text = "发布：" + node.Substring(node.IndexOf('|') + 1);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
