/*
 * Builds new ad groups for a campaign from the grid rows and shows progress along the way, or,
 * when the radio button is checked, only checks the login and starts one of two timers for the
 * other modes. For each grid row, CreateAdGroups copies seven cells into one shared table and
 * builds a three-row strategy table, stores it in adGroupTable, then submits everything in one
 * AddNewAdGroup call. UpdateProgress keeps the bar within its Maximum by falling back to
 * lastProgressValue. FilterNumericKeyPress allows only digits and, where allowed, one decimal
 * point with at most two decimals.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using App.Security;
using Common.Controls;
using log4net;
namespace TaoBaoPririvex
{
	public partial class PromotionConfiguration : Form
	{
		private void CreateAdGroups(object sender, EventArgs e)
		{
			// Keeps the window from being closed while the work runs.
			DisableCloseButton(this.Handle.ToInt32());
			// UpdateProgress shows this value whenever a requested value is above Maximum, so the
			// bar stops at full.
			this.lastProgressValue = this.progressBar.Maximum;
			this.progressBar.Visible = true;
			this.lblMsg.Visible = true;
			this.pic.Visible = true;
			if (this.radioButton.Checked)
			{
				// Sets rather than adds to adTotal: with Maximum 100 this shows 5.
				this.adTotal = Convert.ToInt32((double)(this.progressBar.Maximum * 0.05));
				this.Invoke(new SetProValue(UpdateProgress), new object[] { this.adTotal });
				if (!this.checkBox.Checked)
				{
					// Needs the window to be owned by a form that is in turn owned by MainForm, or
					// the cast throws.
					MainForm mainForm = (MainForm)this.Owner.Owner;
					if (!mainForm.CheckLogin())
					{
						this.timer1.Stop();
						this.progressBar.Value = 0;
						this.progressBar.Visible = false;
						this.lblMsg.Visible = false;
						this.pic.Visible = false;
						return;
					}
					this.statusText = StringDecryptor.DecryptString2(25808);
					ShowOpaqueLayer(this, 125, true);
					this.timer1.Interval = 100;
					this.timer1.Start();
					return;
				}
				MainForm ownerForm = (MainForm)this.Owner.Owner;
				if (!ownerForm.CheckLogin())
				{
					this.timer2.Stop();
					this.progressBar.Visible = false;
					this.progressBar.Value = 0;
					this.lblMsg.Visible = false;
					this.pic.Visible = false;
					return;
				}
				ShowOpaqueLayer(this, 125, true);
				this.timer2.Interval = 100;
				this.timer2.Start();
				return;
			}
			ShowOpaqueLayer(this, 125, true);
			this.actionButton.Enabled = false;
			// Added to whatever adTotal already holds, unlike the radio-button branch.
			this.adTotal += Convert.ToInt32((double)(this.progressBar.Maximum * 0.05));
			this.Invoke(new SetProValue(UpdateProgress), new object[] { this.adTotal });
			PromotionNewAdGroup newAdGroup = (PromotionNewAdGroup)this.Owner;
			this.campaignName = newAdGroup.LocalCampaignId;
			this.campaignId = newAdGroup.campaignId;
			DataTable dt = new DataTable();
			dt.Columns.Add(StringDecryptor.DecryptString2(25812));
			dt.Columns.Add(StringDecryptor.DecryptString2(25816));
			dt.Columns.Add(StringDecryptor.DecryptString2(25820));
			dt.Columns.Add(StringDecryptor.DecryptString2(25824));
			dt.Columns.Add(StringDecryptor.DecryptString2(25828));
			dt.Columns.Add(StringDecryptor.DecryptString2(25832));
			dt.Columns.Add(StringDecryptor.DecryptString2(25836));
			foreach (DataGridViewRow dataGridViewRow in this.adgroupGridView.Rows)
			{
				// The integer division happens before scaling: with Maximum 100 and 4 rows, 100/4
				// = 25, times 0.85 gives 21.25, and Convert.ToInt32 makes it 21. With no rows the
				// loop never runs, so there is no division by zero.
				this.adTotal += Convert.ToInt32((double)(this.progressBar.Maximum / this.adgroupGridView.Rows.Count * 0.85));
				this.Invoke(new SetProValue(UpdateProgress), new object[] { this.adTotal });
				DataTable strategyTable = new DataTable();
				strategyTable.Columns.Add(StringDecryptor.DecryptString2(25840));
				// These column types come from resolved type handles instead of the default string
				// type.
				strategyTable.Columns.Add(StringDecryptor.DecryptString2(25844), Type.GetTypeFromHandle(ArrayHelpers.ModuleResolver.ResolveTypeHandle(16777413)));
				strategyTable.Columns.Add(StringDecryptor.DecryptString2(25848), Type.GetTypeFromHandle(ArrayHelpers.ModuleResolver.ResolveTypeHandle(16777413)));
				strategyTable.Columns.Add(StringDecryptor.DecryptString2(25852), Type.GetTypeFromHandle(ArrayHelpers.ModuleResolver.ResolveTypeHandle(16777413)));
				strategyTable.Columns.Add(StringDecryptor.DecryptString2(25856), Type.GetTypeFromHandle(ArrayHelpers.ModuleResolver.ResolveTypeHandle(16777219)));
				strategyTable.Columns.Add(StringDecryptor.DecryptString2(25860));
				DataRow dataRow = dt.NewRow();
				dataRow[StringDecryptor.DecryptString2(25864)] = dataGridViewRow.Cells[StringDecryptor.DecryptString2(25868)].Value;
				dataRow[StringDecryptor.DecryptString2(25872)] = dataGridViewRow.Cells[StringDecryptor.DecryptString2(25876)].Value;
				dataRow[StringDecryptor.DecryptString2(25880)] = dataGridViewRow.Cells[StringDecryptor.DecryptString2(25884)].Value;
				dataRow[StringDecryptor.DecryptString2(25888)] = dataGridViewRow.Cells[StringDecryptor.DecryptString2(25892)].Value;
				dataRow[StringDecryptor.DecryptString2(25896)] = dataGridViewRow.Cells[StringDecryptor.DecryptString2(25900)].Value;
				dataRow[StringDecryptor.DecryptString2(25904)] = dataGridViewRow.Cells[StringDecryptor.DecryptString2(25908)].Value;
				dataRow[StringDecryptor.DecryptString2(25912)] = dataGridViewRow.Cells[StringDecryptor.DecryptString2(25916)].Value;
				this.lastCellText = dataGridViewRow.Cells[StringDecryptor.DecryptString2(25920)].Value.ToString();
				// The row joins the shared table before the try, so a failure while building its
				// strategy still leaves the row in the batch.
				dt.Rows.Add(dataRow);
				try
				{
					DataRow firstConfigRow = strategyTable.NewRow();
					firstConfigRow[StringDecryptor.DecryptString2(25924)] = dataRow[StringDecryptor.DecryptString2(25928)];
					firstConfigRow[StringDecryptor.DecryptString2(25932)] = dataRow[StringDecryptor.DecryptString2(25936)];
					DataRow secondConfigRow = strategyTable.NewRow();
					secondConfigRow[StringDecryptor.DecryptString2(25940)] = StringDecryptor.DecryptString2(25944);
					secondConfigRow[StringDecryptor.DecryptString2(25948)] = dataRow[StringDecryptor.DecryptString2(25952)];
					secondConfigRow[StringDecryptor.DecryptString2(25956)] = dataRow[StringDecryptor.DecryptString2(25960)];
					DataRow thirdConfigRow = strategyTable.NewRow();
					thirdConfigRow[StringDecryptor.DecryptString2(25964)] = StringDecryptor.DecryptString2(25968);
					thirdConfigRow[StringDecryptor.DecryptString2(25972)] = dataRow[StringDecryptor.DecryptString2(25976)];
					thirdConfigRow[StringDecryptor.DecryptString2(25980)] = dataRow[StringDecryptor.DecryptString2(25984)];
					// The strategy rows are stored in the reverse of the order they were built:
					// third, second, first.
					strategyTable.Rows.Add(thirdConfigRow);
					strategyTable.Rows.Add(secondConfigRow);
					strategyTable.Rows.Add(firstConfigRow);
					this.adGroupTable[dataRow[StringDecryptor.DecryptString2(25988)]] = strategyTable;
				}
				catch (Exception ex)
				{
					// Logs the error and moves on to the next grid row, so one bad row does not
					// stop the batch.
					this.logger.Error(StringDecryptor.DecryptString2(25992) + ex);
				}
			}
			// One call submits all the collected rows and their strategy tables.
			new AdGroups().AddNewAdGroup(dt, this.campaignName, this.campaignId, this.adGroupTable);
			HideOpaqueLayer();
			this.adTotal += Convert.ToInt32((double)(this.progressBar.Maximum * 0.1));
			this.Invoke(new SetProValue(UpdateProgress), new object[] { this.adTotal });
			// Set before OpenSearchWindow runs.
			this.isComplete = true;
			OpenSearchWindow();
		}

		private void FilterNumericKeyPress(TextBox textBox, KeyPressEventArgs e, bool allowDecimal)
		{
			try
			{
				// Backspace is always let through, so a value can still be shortened once it has
				// two decimals.
				if (e.KeyChar == 8)
				{
					e.Handled = false;
					return;
				}
				// Setting Handled to true drops the key. A point is dropped when allowDecimal is
				// false.
				if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '.' || !allowDecimal))
				{
					e.Handled = true;
					return;
				}
				string text = textBox.Text.Trim();
				if (text.Contains('.') && text.Substring(text.IndexOf('.') + 1).Length == 2)
				{
					// With two decimals present, a key typed after the point with no selection is
					// dropped. For "12.34", typing 5 at the end is blocked, but at the start it
					// gives "512.34".
					if (textBox.SelectionStart > textBox.Text.IndexOf('.') && textBox.SelectionLength <= 0)
					{
						e.Handled = true;
					}
					return;
				}
				if (e.KeyChar != '.')
				{
					return;
				}
				// A leading point is refused, so the value always has a digit before the point.
				if (text == "")
				{
					e.Handled = true;
					return;
				}
				string fullText = textBox.Text;
				for (int i = 0; i < fullText.Length; i++)
				{
					// char.IsPunctuation also matches '.', so a second point is refused, as is any
					// point when the text already holds other punctuation.
					if (char.IsPunctuation(fullText[i]))
					{
						e.Handled = true;
						return;
					}
				}
				e.Handled = false;
			}
			catch (Exception ex)
			{
				this.logger.Error(StringDecryptor.DecryptString2(25996) + ex);
			}
		}

		private void UpdateProgress(int value)
		{
			// Values at or below Maximum are shown as they are. Larger ones fall back to
			// lastProgressValue, which CreateAdGroups set to Maximum.
			if (value <= this.progressBar.Maximum)
			{
				this.progressBar.Value = value;
			}
			else
			{
				this.progressBar.Value = this.lastProgressValue;
			}
		}
	}
}
