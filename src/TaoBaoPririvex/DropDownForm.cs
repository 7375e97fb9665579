/*
 * The drop-down list shown under the new ad group window's campaign box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class DropDownForm : Form
    {
        private static DropDownForm instance;

        public DropDownForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 整个程序只用一个下拉窗口，关闭后再取时重新创建
        /// </summary>
        public static Control GetInstance()
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new DropDownForm();
            }
            return instance;
        }

        private void DropDownForm_Deactivate(object sender, EventArgs e)
        {
            Hide();
        }
    }
}
