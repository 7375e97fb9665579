/*
 * Adds a creative to the selected ad group, or edits one.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class AddCreative : Form
    {
        private const string AddMode = "新增创意";
        private const string EditMode = "修改创意";

        /// <summary>
        /// 推广组的本地ID
        /// </summary>
        private string groupId;

        /// <summary>
        /// 修改的创意的本地ID，新增时为null
        /// </summary>
        private string creativeId;

        public AddCreative()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 主窗口在CurrentPath（Add）里放"推广组ID新增创意"或"推广组ID修改创意创意ID"
        /// </summary>
        private void AddCreative_Load(object sender, EventArgs e)
        {
            string path = ((MainForm)Owner).Add;
            int index = path.IndexOf(EditMode);
            if (index >= 0)
            {
                groupId = path.Substring(0, index);
                creativeId = path.Substring(index + EditMode.Length);
                Text = "修改创意";
            }
            else
            {
                index = path.IndexOf(AddMode);
                groupId = index >= 0 ? path.Substring(0, index) : path;
            }
            cboImage.DisplayMember = "ImagePath";
            cboImage.ValueMember = "ImageId";
            cboImage.DataSource = new AdGroups().GetImageData(groupId);
            if (creativeId == null)
            {
                return;
            }
            DataTable creative = new Creatives().GetCreativeInfoFrombl(creativeId);
            if (creative.Rows.Count > 0)
            {
                txtTitle.Text = creative.Rows[0]["Title"].ToString();
                txtLinkUrl.Text = creative.Rows[0]["LinkUrl"].ToString();
                cboImage.SelectedValue = creative.Rows[0]["ImageId"].ToString();
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            string title = txtTitle.Text.Trim();
            if (title == "")
            {
                lblTip.Text = "请输入创意标题";
                txtTitle.Focus();
                return;
            }
            string imageId = cboImage.SelectedValue == null ? "" : cboImage.SelectedValue.ToString();
            if (creativeId == null)
            {
                new Creatives().AddOneCreative(groupId, title, txtLinkUrl.Text.Trim(), imageId);
                // 主窗口见到"1"时刷新创意列表
                ((MainForm)Owner).Other = "1";
            }
            else
            {
                new Creatives().UpdatePicId(imageId, creativeId, title, "2");
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
