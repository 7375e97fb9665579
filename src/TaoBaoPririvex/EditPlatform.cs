/*
 * A campaign's platforms and regions.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class EditPlatform : Form
    {
        public EditPlatform()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 主窗口在CurrentPath（Add）里放入各计划：条目以'ÿ'分隔，字段以'þ'分隔（本地计划ID、推广地域）
        /// </summary>
        private void EditPlatform_Load(object sender, EventArgs e)
        {
            MainForm mainForm = (MainForm)Owner;
            Campaigns campaigns = new Campaigns();
            foreach (string entry in mainForm.Add.Split('ÿ'))
            {
                string[] parts = entry.Split('þ');
                if (parts[0] == "")
                {
                    continue;
                }
                DataTable campaign = campaigns.GetCampaignInfoFrombl(parts[0]);
                if (campaign.Rows.Count == 0)
                {
                    continue;
                }
                DataRow row = campaign.Rows[0];
                string detail = parts.Length > 1 ? parts[1] : row["platformDetail"].ToString();
                int index = grdPlatform.Rows.Add(parts[0], row["title"], row["platform"], detail);
                grdPlatform.Rows[index].Tag = row["platform"] + "þ" + detail;
            }
        }

        /// <summary>
        /// 改过的计划（平台或地域与打开时不同）存入本地库（状态为修改），并以主窗口读的格式交回：
        /// 本地计划ID þ 本地状态 þ 投放平台 þ 0 þ 推广地域，条目以'ÿ'分隔
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            grdPlatform.EndEdit();
            Campaigns campaigns = new Campaigns();
            StringBuilder entries = new StringBuilder();
            foreach (DataGridViewRow row in grdPlatform.Rows)
            {
                string id = row.Cells[0].Value.ToString();
                string platform = Convert.ToString(row.Cells[2].Value).Trim();
                string detail = Convert.ToString(row.Cells[3].Value).Trim();
                if (platform == "")
                {
                    lblTip.Text = "请填写投放平台";
                    grdPlatform.CurrentCell = row.Cells[2];
                    return;
                }
                if (platform + "þ" + detail == (string)row.Tag)
                {
                    continue;
                }
                campaigns.UpdatePlatform(id, platform, detail, "2");
                entries.Append(id + "þ2þ" + platform + "þ0þ" + detail + "ÿ");
            }
            if (entries.Length > 0)
            {
                entries.Length--;
            }
            ((MainForm)Owner).Add = entries.ToString();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
