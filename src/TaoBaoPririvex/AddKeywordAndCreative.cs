/*
 * Adds keywords and creatives, picking the ad group first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class AddKeywordAndCreative : Form
    {
        public AddKeywordAndCreative()
        {
            InitializeComponent();
        }

        private void AddKeywordAndCreative_Load(object sender, EventArgs e)
        {
            cboCampaign.DisplayMember = "title";
            cboCampaign.ValueMember = "localcampaignId";
            cboCampaign.DataSource = new Campaigns().LocalCampaignData();
        }

        private void cboCampaign_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboAdGroup.DataSource = null;
            if (cboCampaign.SelectedValue == null)
            {
                return;
            }
            cboAdGroup.DisplayMember = "groupname";
            cboAdGroup.ValueMember = "groupId";
            cboAdGroup.DataSource = new AdGroups().BulidTreeView(cboCampaign.SelectedValue.ToString(), 0);
        }

        /// <summary>
        /// 选中的推广组的本地ID交回主窗口的CurrentPath（Add）
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cboAdGroup.SelectedValue == null)
            {
                lblTip.Text = "请选择推广组";
                return;
            }
            MainForm mainForm = Owner as MainForm;
            if (mainForm != null)
            {
                mainForm.Add = cboAdGroup.SelectedValue.ToString();
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
