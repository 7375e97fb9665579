/*
 * Chooses what to download from the platform.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class ChooseDownItems : Form
    {
        public ChooseDownItems()
        {
            InitializeComponent();
        }

        private void ChooseDownItems_Load(object sender, EventArgs e)
        {
            // 默认为当前账户上次下载的数据周期
            int dataType = new Accounts().GetDataTypeByUserName(Config.LoadName);
            cboDataType.SelectedIndex = dataType >= 0 && dataType < cboDataType.Items.Count ? dataType : 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!chkCampaign.Checked && !chkAdGroup.Checked && !chkKeyword.Checked && !chkCreative.Checked)
            {
                lblTip.Text = "请至少选择一项要下载的内容";
                return;
            }
            // 主窗口：Add（CurrentPath）超过两个字符才下载，Other（CurrentKeyword）为数据周期的序号
            MainForm mainForm = (MainForm)Owner;
            mainForm.Add = (chkCampaign.Checked ? "1" : "0") + (chkAdGroup.Checked ? "1" : "0")
                + (chkKeyword.Checked ? "1" : "0") + (chkCreative.Checked ? "1" : "0");
            mainForm.Other = cboDataType.SelectedIndex.ToString();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ((MainForm)Owner).Add = "";
            Close();
        }
    }
}
