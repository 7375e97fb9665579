/*
 * MainForm's handlers run the campaign window. They rebuild the form in the invariant culture,
 * mark the active language item, and fill the campaign edit panel from the grid selection. They
 * also poll spend and balance on timer5 and open the ad-group editor or campaign pages in an
 * external process. The handlers share form state (isLocked, isPlanEditing, isGoTo, CurrentKeyword
 * and the edit controls), and most end by resetting controls through SetControlEnabled, SetTreeRoot or
 * SetEnableFalse.
 */
namespace TaoBaoPririvex
{
	using System;
	using System.Diagnostics;
	using System.Drawing;
	using System.Globalization;
	using System.Windows.Forms;
	using NetServ.Net.Json;
	using Microsoft.Win32;
	using Common;
	using Common.Controls;
	using System.Linq;
	using App.Security;

	public partial class MainForm : Form
	{
		/// <summary>
		/// A non-null image on chineseMenuItem means RefreshMenuItems has marked the default language
		/// as current, so no rebuild is needed.
		/// </summary>
		private void OnChineseMenuClick(object sender, EventArgs e) {
			if (chineseMenuItem.Image != null) {
				return;
			}
			// InitializeComponent resets the form's size, so the size is saved here and restored
			// after the rebuild.
			System.Drawing.Size size = Size;
			Controls.Clear();
			// The MdiClient went with the controls, and the first build's timers and menus go too:
			// InitializeComponent makes new ones.
			IsMdiContainer = false;
			Components.Dispose();
			// The thread culture is set before InitializeComponent so the recreated controls load
			// their resources for that culture.
			SetUICulture(GetCurrentThread(), new CultureInfo(""));
			InitializeComponent();
			Size = new System.Drawing.Size(size.Width, size.Height);
			Refresh();
			SaveLanguage(StringDecryptor.DecryptString2(37632));
			// The rebuilt controls start empty, so the load handler runs again to refill them.
			MainForm_Load(null, null);
		}

		private void RefreshMenuItems() {
			// Exactly one of the two language items carries the check image, depending on whether
			// the saved language equals a stored value.
			bool isDefaultLanguage = (string)GetCurrentLanguage() == StringDecryptor.DecryptString2(37636);
			if (isDefaultLanguage) {
				chineseMenuItem.Image = GetCheckImage();
				englishMenuItem.Image = null;
			} else {
				chineseMenuItem.Image = null;
				englishMenuItem.Image = GetCheckImage();
			}
		}

		private void OpenAdGroupEditor(object sender, EventArgs e) {
			bool found = false;
			// If an owned window with the matching Name is already open, it is restored and
			// activated instead of opening a second editor.
			for (int i = 0; i < OwnedForms.Length; i++) {
				if (OwnedForms[i].Name == StringDecryptor.DecryptString2(37640)) {
					found = true;
					PromotionNewAdGroup adGroupForm = (PromotionNewAdGroup)OwnedForms[i];
					adGroupForm.WindowState = FormWindowState.Normal;
					adGroupForm.Activate();
					break;
				}
			}
			if (found) {
				return;
			}
			// The keyword depends on the depth of the selected row. If the parent's first cell is
			// empty, the keyword is empty. If the grandparent's first cell is empty, the row's own
			// first cell is used. Otherwise the parent's first cell is used.
			TreeGridNode node = (TreeGridNode)treeView1.SelectedRows[0];
			if (node.Parent.Cells[0].Value == null) {
				CurrentKeyword = string.Empty;
			} else if (node.Parent.Parent.Cells[0].Value == null) {
				CurrentKeyword = node.Cells[0].Value.ToString();
			} else {
				CurrentKeyword = node.Parent.Cells[0].Value.ToString();
			}
			// Show(this) makes the editor an owned form, so the OwnedForms search finds it on the
			// next call.
			new PromotionNewAdGroup().Show(this);
		}

		private void OnRefreshClick2(object sender, EventArgs e) {
			UpdateDeleteButtons(null, null);
		}

		private void LoadCampaignInfo(object sender, EventArgs e) {
			// The timer is stopped while the request runs, so a slow reply cannot overlap the next
			// tick. It restarts with refreshIntervalMs on both paths.
			timer5.Stop();
			string token = GetLoginToken();
			string cookie = new AchieveXml().GetCookie(GetLoginUser(), GetLoginAccount(), ref token);
			string[] info = new CampaignWebInfo().GetCostAndBlance(cookie, token);
			// The reply is used only with at least four entries and a non-empty cookie. Entries 1
			// and 2 go into the label, 3 into LastUpdateStamp and 0 into StatusText; anything else
			// falls back to GetCost.
			if (info != null && info.Length >= 4 && cookie != "") {
				StatusLabel.Text = StringDecryptor.DecryptString2(37644) + info[1] + StringDecryptor.DecryptString2(37648) + info[2] + StringDecryptor.DecryptString2(37652);
				LastUpdateStamp = info[3];
				StatusText = info[0];
			} else {
				GetCost();
			}
			timer5.Interval = refreshIntervalMs;
			timer5.Start();
		}

		private void HandleLeftClick(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.Left) {
				LoadSelectedGoodsIntoEditor(null, null);
			}
		}

		private void OnPriceTextChanged2(object sender, EventArgs e) {
			// The enter button is enabled only while the price box has focus and its text differs
			// from SelectedPlan, so text set by code while unfocused leaves it disabled.
			if (text_出价.Focused && text_出价.Text != SelectedPlan) {
				SetControlEnabled(button_keyword_enter, true);
			} else {
				SetControlEnabled(button_keyword_enter, false);
			}
		}

		private void ApplyTabContextMenu(object sender, EventArgs e) {
			try {
				contextmenustrip1.Hide();
				// The menu acts only on the keyword tab; any exception is swallowed.
				if (GetSelectedTab(tabControlMain) == tabPageKeyword) {
					piclabel_price_PicClik(null, null);
				}
			} catch {
			}
		}

		private void NoOpHandler() {
		}

		private void OnCampaignGridCellClick(object sender, DataGridViewCellEventArgs e) {
			// Nothing happens unless isLocked is set.
			if (!isLocked) {
				return;
			}
			try {
				if (grdCampaign.SelectedRows.Count > 0) {
					SetControlEnabled(txt_plan_limit, true);
					SetControlEnabled(txt_plan, true);
					SetControlEnabled(combobox_plan_struts, true);
					SetControlEnabled(linklabel_plan_edit_platform, true);
					if (grdCampaign.Rows.GetRowCount(DataGridViewElementStates.Selected) == 1) {
						if (!txt_plan.Enabled) {
							SetControlEnabled(txt_plan, true);
						}
						DataGridViewRow row = grdCampaign.SelectedRows[0];
						combobox_plan_struts.SelectedIndex = row.Cells[StringDecryptor.DecryptString2(37656)].Value.ToString() == StringDecryptor.DecryptString2(37660) ? 1 : 0;
						combobox_plan_platform.SelectedIndex = row.Cells[StringDecryptor.DecryptString2(37664)].Value.ToString() == StringDecryptor.DecryptString2(37668) ? 0 : 1;
						txt_plan.Text = row.Cells[StringDecryptor.DecryptString2(37672)].Value.ToString();
						string limit = row.Cells[StringDecryptor.DecryptString2(37676)].Value.ToString();
						// A limit such as "30.00" is cut at the dot to "30", and one stored value
						// shows as an empty box.
						if (limit.Contains('.')) {
							txt_plan_limit.Text = limit.Substring(0, limit.IndexOf('.'));
						} else if (limit == StringDecryptor.DecryptString2(37680)) {
							txt_plan_limit.Text = "";
						} else {
							txt_plan_limit.Text = limit;
						}
						FormatCampaignRow(row);
						if (row.Cells[StringDecryptor.DecryptString2(37684)].Value.Equals(StringDecryptor.DecryptString2(37688))) {
							button_plan_restore.Enabled = false;
						} else {
							SetControlEnabled(button_plan_restore, true);
						}
					} else {
						// With several rows selected, the name box is disabled. The limit box
						// shows the common limit, or a stored placeholder if the limits differ.
						txt_plan.Enabled = false;
						SetControlEnabled(button_plan_edit, false);
						object firstLimit = grdCampaign.SelectedRows[0].Cells[StringDecryptor.DecryptString2(37692)].Value;
						object pausedStatus = StringDecryptor.DecryptString2(37696);
						bool limitsDiffer = false;
						bool anyActive = false;
						// The loop can stop early because, once both flags are true, neither can
						// become false again.
						foreach (DataGridViewRow row in grdCampaign.SelectedRows) {
							object status = row.Cells[StringDecryptor.DecryptString2(37700)].Value;
							if (!row.Cells[StringDecryptor.DecryptString2(37704)].Value.Equals(firstLimit)) {
								limitsDiffer = true;
							}
							if (!status.Equals(pausedStatus)) {
								anyActive = true;
							}
							if (limitsDiffer && anyActive) {
								break;
							}
						}
						txt_plan.Text = StringDecryptor.DecryptString2(37708);
						if (limitsDiffer) {
							txt_plan_limit.Text = StringDecryptor.DecryptString2(37712);
						} else {
							string limit = firstLimit.ToString();
							if (limit.Contains('.')) {
								txt_plan_limit.Text = limit.Substring(0, limit.IndexOf('.'));
							} else if (limit == StringDecryptor.DecryptString2(37716)) {
								txt_plan_limit.Text = "";
							} else {
								txt_plan_limit.Text = limit;
							}
						}
						// The restore button is enabled when any selected row's status differs
						// from the stored status, and it is only toggled when its state must
						// change.
						if (anyActive) {
							if (!button_plan_restore.Enabled) {
								SetControlEnabled(button_plan_restore, true);
							}
						} else {
							if (button_plan_restore.Enabled) {
								SetControlEnabled(button_plan_restore, false);
							}
						}
					}
				} else {
					// With no selection, the edit controls are cleared and disabled.
					txt_plan_limit.Text = string.Empty;
					txt_plan.Text = string.Empty;
					SetControlEnabled(txt_plan_limit, false);
					SetControlEnabled(linklabel_plan_edit_platform, false);
					SetControlEnabled(txt_plan, false);
					SetControlEnabled(combobox_plan_struts, false);
				}
				UpdateStatusText(grdCampaign);
			} catch {
			}
		}

		private void OpenCampaignUrl(string url) {
			// isPlanEditing is cleared first, and SetEnableFalse runs on every path below.
			isPlanEditing = false;
			// An empty url, or one equal to a stored value, opens a fixed page instead of asking.
			if (string.IsNullOrEmpty(url) || url == StringDecryptor.DecryptString2(37720)) {
				Common.TechNet.OpenUrlByIE(StringDecryptor.DecryptString2(37752));
			} else if (MessageBox.Show(this, StringDecryptor.DecryptString2(37724) + url + StringDecryptor.DecryptString2(37728), StringDecryptor.DecryptString2(37732), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) {
				SetTreeRoot(User.UName);
			} else {
				try {
					// The campaign host, a stored separator and the url are joined and trimmed
					// into the process argument. A failure to start is only reported.
					Process.Start(new ProcessStartInfo(StringDecryptor.DecryptString2(37736), (GetLoginAccount() + StringDecryptor.DecryptString2(37740) + url).Trim()));
				} catch (Exception) {
					MessageBox.Show(this, StringDecryptor.DecryptString2(37744), StringDecryptor.DecryptString2(37748), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				SetTreeRoot(User.UName);
			}
			SetEnableFalse();
		}

		private void SaveConfigEntry(string campaignId, string campaignName) {
			// The id and name are shown for confirmation; only Yes goes on to start the process
			// built from Config.LoadName and the id.
			string message = StringDecryptor.DecryptString2(37756) + campaignId + StringDecryptor.DecryptString2(37760) + campaignName + StringDecryptor.DecryptString2(37764);
			if (MessageBox.Show(this, message, StringDecryptor.DecryptString2(37768), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes) {
				return;
			}
			try {
				Process.Start(new ProcessStartInfo(StringDecryptor.DecryptString2(37772), (Config.LoadName + StringDecryptor.DecryptString2(37776) + campaignId).Trim()));
			} catch (Exception) {
				MessageBox.Show(this, StringDecryptor.DecryptString2(37780), StringDecryptor.DecryptString2(37784), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void OnRefreshCampaignClick(object sender, EventArgs e) {
			MainForm_Load2(null, null);
		}

		private void OnPlanEditLinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (e.Button != MouseButtons.Left) {
				return;
			}
			// isGoTo is 0 only while SearchAds runs and is set to 1 afterwards; only a left click
			// triggers this.
			isGoTo = 0;
			SearchAds();
			isGoTo = 1;
		}
	}
}
