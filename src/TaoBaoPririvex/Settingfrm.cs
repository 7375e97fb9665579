/*
 * Settings-form event handlers that keep two numeric text boxes within set ranges, tick or flip
 * every CheckBox directly inside a panel, and reset the saved column layout. Invalid numeric
 * entries are replaced with a fallback string from StringDecryptor.DecryptString2 and selected so
 * the user can retype. Column reset deletes a file under the startup folder and then reconfigures
 * the owning MainForm, so this form must be shown with a MainForm as its Owner.
 */
using System;
using System.IO;
using System.Windows.Forms;
using App.Security;

namespace TaoBaoPririvex
{
	public partial class Settingfrm : Form
	{
		private void HandleKeywordKeyPress(object sender, KeyPressEventArgs e)
		{
			RestrictToDecimal(PrimaryKeyBox, e, true);
		}

		private void ValidateTitle(object sender, EventArgs e)
		{
			// An empty box gets the fallback and keeps focus, so the user cannot leave it blank
			// without noticing.
			if (ExpiryBox.Text == "")
			{
				ExpiryBox.Text = StringDecryptor.DecryptString2(15236);
				ExpiryBox.Focus();
				ExpiryBox.SelectAll();
				return;
			}
			int value;
			if (!int.TryParse(ExpiryBox.Text, out value))
			{
				ExpiryBox.Text = StringDecryptor.DecryptString2(15232);
				ExpiryBox.Focus();
				ExpiryBox.SelectAll();
				return;
			}
			// Values below 1 and above 100 get separate fallbacks; only the upper case shows
			// HintLabel.
			if (value < 1)
			{
				ExpiryBox.Text = StringDecryptor.DecryptString2(15224);
				HintLabel.Visible = false;
				return;
			}
			if (value > 100)
			{
				ExpiryBox.Text = StringDecryptor.DecryptString2(15228);
				HintLabel.Visible = true;
				Refresh();
				return;
			}
			// For values 1 to 100, the hint appears above 20: 50 shows it, 10 hides it.
			HintLabel.Visible = value > 20;
		}

		private void SelectKeywordCheckboxes(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Only direct children of the panel are visited; CheckBoxes inside nested containers
			// stay unchanged.
			foreach (Control control in FooterPanel.Controls)
			{
				if (control is CheckBox)
				{
					((CheckBox)control).Checked = true;
				}
			}
		}

		private void ConfirmAndLoadColumns(object sender, EventArgs e)
		{
			string path = Application.StartupPath + StringDecryptor.DecryptString2(15240);
			try
			{
				// Anything but OK leaves the file and the main window untouched.
				if (MessageBox.Show(this, StringDecryptor.DecryptString2(15244), StringDecryptor.DecryptString2(15248), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
				{
					return;
				}
				if (File.Exists(path))
				{
					File.Delete(path);
				}
				new AchieveXml().CheckXmlState();
				Close();
				// If Owner is not a MainForm, the cast throws and the catch logs it, but the file
				// has already been deleted.
				MainForm owner = (MainForm)Owner;
				owner.keywordColumn = StringDecryptor.DecryptString2(15252);
				owner.creativeColumn = StringDecryptor.DecryptString2(15256);
				owner.adgroupColumn = StringDecryptor.DecryptString2(15260);
				owner.campaignColumn = StringDecryptor.DecryptString2(15264);
				// With AutoGenerateColumns set, the grids build their columns from their data
				// source again.
				owner.grdKeyword.AutoGenerateColumns = true;
				owner.grdCreative.AutoGenerateColumns = true;
				owner.grdCampaign.AutoGenerateColumns = true;
				owner.grdMyGoods.AutoGenerateColumns = true;
				owner.Text = StringDecryptor.DecryptString2(15268);
				owner.Refresh();
			}
			catch (Exception ex)
			{
				logger.Error(StringDecryptor.DecryptString2(15272), ex);
			}
		}

		private void SelectCampaignCheckboxes(object sender, LinkLabelLinkClickedEventArgs e)
		{
			foreach (Control control in ItemPanel.Controls)
			{
				if (control is CheckBox)
				{
					((CheckBox)control).Checked = true;
				}
			}
		}

		private void ToggleCampaignCheckboxes(object sender, LinkLabelLinkClickedEventArgs e)
		{
			foreach (Control control in ItemPanel.Controls)
			{
				if (control is CheckBox)
				{
					CheckBox checkBox = (CheckBox)control;
					// Each box flips on its own, so a mixed selection stays mixed, only reversed.
					checkBox.Checked = !checkBox.Checked;
				}
			}
		}

		private void ToggleGoodsCheckboxes(object sender, LinkLabelLinkClickedEventArgs e)
		{
			foreach (Control control in FilterPanel.Controls)
			{
				if (control is CheckBox)
				{
					((CheckBox)control).Checked = true;
				}
			}
		}

		private void SelectCreativeCheckboxes(object sender, LinkLabelLinkClickedEventArgs e)
		{
			foreach (Control control in OptionPanel.Controls)
			{
				if (control is CheckBox)
				{
					((CheckBox)control).Checked = true;
				}
			}
		}

		private void ValidateValueInput(object sender, EventArgs e)
		{
			if (DelayBox.Text == "")
			{
				DelayBox.Text = StringDecryptor.DecryptString2(15284);
				DelayBox.Focus();
				DelayBox.SelectAll();
				return;
			}
			int value;
			if (!int.TryParse(DelayBox.Text, out value))
			{
				DelayBox.Text = StringDecryptor.DecryptString2(15276);
				DelayBox.Focus();
				DelayBox.SelectAll();
				return;
			}
			// Only 30 or more is kept; 25, for example, is replaced by the fallback and selected.
			if (value >= 30)
			{
				return;
			}
			DelayBox.Text = StringDecryptor.DecryptString2(15280);
			DelayBox.Focus();
			DelayBox.SelectAll();
		}
	}
}
