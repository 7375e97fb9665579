/*
 * Part of the main form of the campaign tool. RestoreSelectedCampaigns rebuilds restored grid rows
 * from the saved PlanPause text and hands the collected SQL parameters to Campaigns. Other
 * handlers copy grid rows to the clipboard, map Ctrl-key characters to form actions, paste ad
 * groups into the selected group and start a background worker. The plan-edit button depends on
 * SelectedPlan, which OnTitleChanged keeps equal to txtTitle.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Common;
using Common.Controls;

namespace TaoBaoPririvex
{
	public partial class MainForm : Form
	{
		private void HandleEmptyEvent(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Mouse events on grdMyGoods go to ShowGridContextMenu for that grid.
		/// </summary>
		private void OnGoodsGridMouse(object sender, MouseEventArgs e)
		{
			ShowGridContextMenu(grdMyGoods, e);
		}

		private void RestoreSelectedCampaigns()
		{
			try
			{
				// Both parameter arrays are sized by the selection count, so unused slots stay
				// null.
				int selectedCount = grdCampaign.Rows.GetRowCount(DataGridViewElementStates.Selected);
				object deletedStatus = "删除";
				object pausedStatus = "暂停";
				ArrayList restoreParameters = new ArrayList();
				SQLiteParameter[] removedIds = new SQLiteParameter[selectedCount];
				SQLiteParameter[] lookupIds = new SQLiteParameter[selectedCount];
				int removedCount = 0;
				int lookupCount = 0;
				// The first pass keeps only the ids of rows that match either the marketingpurpose
				// literal or the status literal, so the PlanPause lookup is limited to them.
				foreach (DataGridViewRow dataGridViewRow in grdCampaign.SelectedRows)
				{
					if (dataGridViewRow.Cells["marketingpurpose"].Value.Equals("轻松推广") || dataGridViewRow.Cells["status"].Value.Equals("检验中"))
					{
						lookupIds[lookupCount] = new SQLiteParameter("@id", dataGridViewRow.Cells["campaignid"].Value);
						lookupCount++;
					}
				}
				DataTable campaignInfoFrombl = new Campaigns().GetCampaignInfoFrombl(lookupIds);
				Hashtable planPauseById = new Hashtable();
				foreach (DataRow dataRow in campaignInfoFrombl.Rows)
				{
					// Hashtable.Add throws on a duplicate Id; the outer catch then shows the error
					// and abandons the whole restore.
					planPauseById.Add(dataRow["Id"], dataRow["PlanPause"]);
				}
				lookupIds = null;
				bool singleSelection = grdCampaign.Rows.GetRowCount(DataGridViewElementStates.Selected) == 1;
				// Rows whose status equals deletedStatus are left untouched. Rows equal to
				// pausedStatus are queued by Id and removed. All other rows are rebuilt from the
				// saved plan.
				foreach (DataGridViewRow campaignRow in grdCampaign.SelectedRows)
				{
					string status = campaignRow.Cells["status"].Value.ToString();
					if (!deletedStatus.Equals(status))
					{
						if (pausedStatus.Equals(status))
						{
							removedIds[removedCount] = new SQLiteParameter("@PlanPause", campaignRow.Cells["Id"].Value);
							removedCount++;
							RemoveGridRow(grdCampaign, campaignRow);
						}
						else
						{
							object campaignId = campaignRow.Cells["campaignid"].Value;
							string[] planParts = planPauseById[campaignRow.Cells["Id"].Value].ToString().Split('\u00ff');
							if (planParts[0].Contains('.'))
							{
								campaignRow.Cells["Limit"].Value = planParts[0].Substring(0, planParts[0].IndexOf('.'));
							}
							else
							{
								campaignRow.Cells["Limit"].Value = planParts[0];
							}
							campaignRow.Cells["marketingplansid"].Value = planParts[1];
							campaignRow.Cells["Plan"].Value = planParts[2];
							campaignRow.Cells["creationtime"].Value = planParts[3];
							campaignRow.Cells["status"].Value = "启动";
							campaignRow.Cells["OP_Pause"].Value = "自动计划设置方案:";
							if (singleSelection)
							{
								string savedLimit = planParts[0];
								// Example: a saved limit of "30.5" shows as "30" in
								// txt_plan_limit.
								if (savedLimit.Contains('.'))
								{
									txt_plan_limit.Text = savedLimit.Substring(0, savedLimit.IndexOf('.'));
								}
								else if (savedLimit.Equals("JH_自动计划暂停_始终暂停"))
								{
									txt_plan_limit.Text = "";
								}
								else
								{
									txt_plan_limit.Text = savedLimit;
								}
								combobox_plan_struts.SelectedItem = planParts[1];
								txt_plan.Text = planParts[2];
							}
							restoreParameters.Add(new SQLiteParameter("@id", campaignId));
							restoreParameters.Add(new SQLiteParameter("@campaignid", campaignId));
							// Both parameters for this campaign are added before BuildMistakeSql,
							// which takes the list by ref.
							new Campaigns().BuildMistakeSql(ref restoreParameters);
							campaignRow.Cells[0].Value = null;
							campaignRow.Cells[1].Value = null;
							FormatRowCells(campaignRow, 2);
						}
					}
					if (treeView1.Nodes.Count > 0)
					{
						for (int i = 0; i < treeView1.Nodes[0].Nodes.Count; i++)
						{
							if (treeView1.Nodes[0].Nodes[i].Tag.ToString() == campaignRow.Cells["groupname"].Value.ToString())
							{
								treeView1.Nodes[0].Nodes[i].Cells[0].Value = campaignRow.Cells["platform"].Value;
							}
						}
					}
				}
				// removedCount tells ResCampaign how many leading slots of removedIds are filled.
				new Campaigns().ResCampaign(removedIds, removedCount, restoreParameters);
				UpdateStatusText(grdCampaign);
				button_plan_restore.Enabled = false;
				// The restore finishes by setting progress to 100 and restarting timer2.
				ProgressPercent = 100;
				timer2.Interval = timerInterval;
				timer2.Start();
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void ConfigureGridClipboard(DataGridView view)
		{
			try
			{
				view.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithAutoHeaderText;
				Clipboard.Clear();
				// The first three columns are hidden so GetClipboardContent leaves them out. They
				// are shown again afterwards, and also when any non-clipboard exception occurs.
				view.Columns[0].Visible = false;
				view.Columns[1].Visible = false;
				view.Columns[2].Visible = false;
				Clipboard.SetDataObject(view.GetClipboardContent(), true);
				// Plain text is read back from the clipboard and stored again under the "Text"
				// format.
				Clipboard.SetData("Text", Clipboard.GetText(TextDataFormat.Text));
				view.Columns[0].Visible = true;
				view.Columns[1].Visible = true;
				view.Columns[2].Visible = true;
				view.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
			}
			catch (ExternalException)
			{
			}
			catch
			{
				view.Columns[0].Visible = true;
				view.Columns[1].Visible = true;
				view.Columns[2].Visible = true;
			}
		}

		private object[] BuildPairArray(string path, string savePath)
		{
			// Both arguments are ignored; the two slots are always null.
			object[] array = new object[2];
			return array;
		}

		private void OnPlanTextChanged2(object sender, EventArgs e)
		{
			if (!txt_plan.Modified)
			{
				button_plan_edit.Enabled = false;
				return;
			}
			// The button is enabled only for a user edit whose text is non-empty and differs
			// from a non-blank SelectedPlan.
			if (string.IsNullOrEmpty(txt_plan.Text) || SelectedPlan.Equals(txt_plan.Text) || string.IsNullOrWhiteSpace(SelectedPlan))
			{
				button_plan_edit.Enabled = false;
				return;
			}
			button_plan_edit.Enabled = true;
		}

		private void OnKeyPressShortcut(object sender, KeyPressEventArgs e)
		{
			try
			{
				// KeyChar values are Ctrl-key control characters: Ctrl+Z, Ctrl+X, Ctrl+C, Ctrl+V
				// and Ctrl+A, in that order below.
				if (e.KeyChar == '\u001a' && button_bady_restore.Enabled)
				{
					ButtonBadyRestore_Click(null, null);
				}
				if (e.KeyChar == '\u0018')
				{
					UseWaitCursor = true;
					ProgressPercent = 114;
					timer2.Interval = timerInterval;
					timer2.Start();
				}
				if (e.KeyChar == '\u0003')
				{
					MainForm_Load2(null, null);
				}
				// Ctrl+V acts only when myClipboard begins with "$". Any exception is swallowed
				// and the key does nothing.
				if (e.KeyChar == '\u0016' && myClipboard.Substring(0, 1).Equals("$"))
				{
					OnMainFormTimerSetup(null, null);
				}
				if (e.KeyChar == '\u0001')
				{
					LoadSelectedGoodsIntoEditor(null, null);
				}
			}
			catch
			{
			}
		}

		private void PasteAdGroupsFromClipboard()
		{
			string idAdgroup = GetSelectedGroupName();
			// When the dialog was cancelled, this call only resets AddMark and pastes nothing.
			if (addMark.Equals("cancel"))
			{
				AddMark = "";
				return;
			}
			int markedCount = 0;
			DataTable dataTable = new AdGroups().GetAdGroupInfoByPid(idAdgroup, ref markedCount);
			if (dataTable.Rows.Count == 0)
			{
				MessageBox.Show(this, "您没有使用粘贴功能的权限", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			// When the counts differ, the user is warned but the paste still runs.
			if (markedCount != dataTable.Rows.Count)
			{
				MessageBox.Show(this, "无法继续复制宝贝！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			new AdGroups().PasteAdGroup(dataTable, idAdgroup);
			// The tree and list are rebuilt so the pasted groups appear.
			InitTreeView(idAdgroup);
			InitListData(null);
		}

		private void OnBadyRestoreClick(object sender, EventArgs e)
		{
			button_bady_restore.PerformClick();
		}

		private void ClearTitleText()
		{
			txtTitle.Text = "";
		}

		private void OnTitleChanged(object sender, EventArgs e)
		{
			SelectedPlan = txtTitle.Text;
		}

		private void InitializeEmptyState()
		{
		}

		private void InitializeWorker()
		{
			// A new worker is created on each call. Both handlers are attached before
			// RunWorkerAsync so completion is not missed.
			dataWorker = new BackgroundWorker();
			dataWorker.DoWork += new DoWorkEventHandler(TimeControlProgram);
			dataWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnWorkerCompleted2);
			dataWorker.RunWorkerAsync();
		}
	}
}
