/*
 * Handles four toolbar buttons on the main window, each of which opens a child window for keyword
 * work. Three handlers first ask the remote service to confirm the stored login, then build a
 * pipe-separated keyword list from the selected rows or tree node in the shared CurrentKeyword
 * field. They then either reuse a matching open child window, found by its Name, or create a new
 * one under this form. The price, search and report handlers also call CheckLoadPassword and stop
 * if it returns false.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;
using Common;
using NetServ.Net.Json;
using System.Web.Services;
using Common.Controls;
using MelvaVel.webztc;
using System.Data.SQLite;

namespace TaoBaoPririvex
{
	public partial class MainForm : System.Windows.Forms.Form
	{
        private void piclabel_sort_PicClik(object sender, EventArgs e)
        {
            try
            {
                // An empty username means nobody is logged in, so the handler warns and stops
                // before any service call is made.
                if (Hardware.username != "")
                {
                    WebServiceabc webserviceabc = new WebServiceabc();
                    // When the service replies "ClearSession", the password has changed on the
                    // server, so the handler warns the user and stops.
                    string myStr = webserviceabc.charuPwd(Hardware.username, Hardware.password);

                    if (myStr == "ClearSession")
                    {
                        MessageBox.Show(this, Resource.PwdChange, Resource.ALERT);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(this, "请先登录", Resource.ALERT);
                    return;
                }
            }
            catch
            {
                // A failed service call only shows an error; the handler still goes on to collect
                // keywords and open the window.
                MessageBox.Show(this, Resource.ALERT_Error, Resource.ALERT);
            }
            CurrentKeyword = string.Empty;
            StringBuilder keywordlist = new StringBuilder(CurrentKeyword);
            // Only rows with an empty group name are taken, and each keyword gets a trailing pipe:
            // selecting "a" and "b" gives "a|b|".
            foreach (DataGridViewRow dgvr in grdKeyword.SelectedRows)
            {
                if (dgvr.Cells[Resource.GroupName].Value.ToString() == "")
                {
                    keywordlist.Append(dgvr.Cells[Resource.Keyword].Value.ToString() + "|");
                }
            }
            CurrentKeyword = keywordlist.ToString();
            KeywordEstimate estimateForm = null;
            bool Isfind = false;
            // The loop does not break, so if several children share the name, the last one found
            // is used.
            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                if (this.MdiChildren[i].Name == "KeywordEstimate")
                {
                    Isfind = true;
                    estimateForm = (KeywordEstimate)this.MdiChildren[i];
                }
            }
            // With no estimate window open and no eligible keyword, there is nothing to show, so
            // the handler stops.
            if (!Isfind && CurrentKeyword == "")
            {
                MessageBox.Show(this, Resource.sort_error, Resource.sorry, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (Isfind)
            {
                // An open window that cannot accept words refuses a new non-empty list; an empty
                // list still just brings that window forward.
                if (!estimateForm.CanBeInputWords && !string.IsNullOrEmpty(CurrentKeyword))
                {
                    MessageBox.Show(this, Resource.normal_select_no_package, Resource.sorry, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                estimateForm.Show();
                estimateForm.WindowState = FormWindowState.Normal;
                estimateForm.KeywordString = CurrentKeyword;
            }
            else
            {
                // A new window is given no keyword directly here; the list stays in CurrentKeyword
                // on this form.
                estimateForm = new KeywordEstimate();
                estimateForm.MdiParent = this;
                estimateForm.Show();
            }
        }


        private void piclabel_price_PicClik(object sender, EventArgs e)
        {
            // This check needs no login, so it runs before the session check and stops early when
            // there is no network.
            if (!NetworkInterface.GetIsNetworkAvailable())
            {
                MessageBox.Show(this, "网络连接不可用", Resource.ALERT, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                if (Hardware.username != "")
                {
                    WebServiceabc webserviceabc = new WebServiceabc();
                    string myStr = webserviceabc.charuPwd(Hardware.username, Hardware.password);

                    if (myStr == "ClearSession")
                    {
                        MessageBox.Show(this, Resource.PwdChange, Resource.ALERT);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(this, "请先登录", Resource.ALERT);
                    return;
                }
            }
            catch
            {
            }
            frmAutoPrice priceForm = null;
            CurrentKeyword = string.Empty;
            StringBuilder CodeList = new StringBuilder(CurrentKeyword);
            int countrow = 0;
            foreach (DataGridViewRow row in grdKeyword.SelectedRows)
            {
                // Rows marked Deleted never count toward the list or the limit.
                if (row.Cells["Status"].Value.Equals("Deleted")) continue;
                string statusPerson = row.Cells[Resource.GroupName].Value.ToString();
                string bidWord = row.Cells[Resource.BidWord].Value.ToString();
                // A row is taken when its group is the personal-guarantee group, or when it has no
                // group and its bid word is not "Default".
                if (statusPerson == Resource.personguarantee
                    || (statusPerson == "" && bidWord != "Default"))
                {
                    CodeList.Append(row.Cells[Resource.Keyword].Value.ToString() + "|");
                    countrow++;
                }
            }
            // At most 1000 keywords may be handed over: with 1001 qualifying rows the handler
            // warns and returns, leaving CurrentKeyword empty.
            if (countrow <= 1000)
            {
                CurrentKeyword = CodeList.ToString();
            }
            else
            {
                MessageBox.Show(this, Resource.AutoForNum, Resource.sorry, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            bool Isfind = false;
            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                if (MdiChildren[i].Name == "AutoPrice")
                {
                    priceForm = (frmAutoPrice)MdiChildren[i];
                    Isfind = true;
                }
            }
            if (!Isfind && CurrentKeyword == "")
            {
                MessageBox.Show(this, Resource.AUTOERROR, Resource.AUTOERROR, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            if (!CheckLoadPassword())
            {
                return;
            }
            closeAuto = false;
            // While the automatic pricing status reads Running or Stopping, its toolbar picture
            // and label are disabled.
            if (lblMsgForAutoPrice.Text == "Running" || lblMsgForAutoPrice.Text == "Stopping")
            {
                picForAutoPrice.Enabled = false;
                lblMsgForAutoPrice.Enabled = false;
            }
            if (Isfind)
            {
                priceForm.Show();
                priceForm.WindowState = FormWindowState.Normal;
                // Keywords are passed on only when the open window accepts words; an empty list is
                // also passed, and the call uses CurrentKeyword as it stands.
                if (priceForm.CanBeInputWords || string.IsNullOrEmpty(CurrentKeyword))
                {
                    priceForm.StartForAuto(CurrentKeyword);
                }
            }
            else
            {
                priceForm = new frmAutoPrice();
                priceForm.MdiParent = this;
                priceForm.Show();
            }
        }

        private void piclabel_send_PicClik(object sender, EventArgs e)
        {
            try
            {
                if (Hardware.username != "")
                {
                    WebServiceabc webserviceabc = new WebServiceabc();
                    string myStr = webserviceabc.charuPwd(Hardware.username, Hardware.password);

                    if (myStr == "ClearSession")
                    {
                        MessageBox.Show(this, Resource.PwdChange, Resource.ALERT);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(this, "请先登录", Resource.ALERT);
                    return;
                }
            }
            catch
            {
                MessageBox.Show(this, Resource.ALERT_Error, Resource.ALERT);
            }
            string keywordNames = string.Empty;
            // With no tree row selected, there is nothing to search for.
            if (((TreeGridView)this.treeView1).SelectedRows.Count < 1)
            {
                return;
            }
            TreeGridNode node = (TreeGridNode)((TreeGridView)this.treeView1).SelectedRows[0];
            // The key depends on depth: four or more levels down uses the parent's Tag and text,
            // three levels uses the node's own Tag and text, and higher nodes use only their Tag.
            if (node.Parent.Parent != null)
            {
                if (node.Parent.Parent.Parent != null)
                {
                    keywordNames = node.Parent.Tag.ToString() + "|" + node.Parent.Cells[0].Value.ToString();
                }
                else
                {
                    keywordNames = node.Tag.ToString() + "|" + node.Cells[0].Value.ToString();
                }
            }
            else
            {
                keywordNames = node.Tag.ToString();
            }
            if (!CheckLoadPassword())
            {
                return;
            }
            CurrentKeyword = keywordNames;
            // CurrentPath is set to "AllSearch" before the search window is created, and
            // StartPublicProcess runs after it is shown unless CurrentPath then reads "Public".
            CurrentPath = "AllSearch";
            Public KWForm = new Public();
            KWForm.MdiParent = this;
            KWForm.Show();
            if (CurrentPath != "Public")
            {
                StartPublicProcess();
            }
        }


        private void piclabel_report_PicClik(object sender, EventArgs e)
        {
            ReportManage formReportCtrl;
            // Reports need only the stored password check, with no remote session check, and each
            // click opens a new window.
            if (CheckLoadPassword())
            {

                formReportCtrl = new ReportManage();
                formReportCtrl.MdiParent = this;
                formReportCtrl.Show();
            }
            else
            {
                return;
            }
        }

	}
}
