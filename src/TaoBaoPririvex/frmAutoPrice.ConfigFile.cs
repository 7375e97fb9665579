/*
 * Loads a saved bid settings file into the form and rebuilds the keyword tables. The file is split
 * on '%': field 0 is the price, field 1 is a '|' list, fields 2 to 4 hold the match mode and auto
 * options, and field 5 lists the keywords that fill keywordLookup and, when autoModeEnabled is
 * set, ItemCodes. RefreshKeywordGrid and FillResultRows then redraw the grid. Other handlers tie
 * SelectionBox and IsBusy to autoCheckBox, keep priceTextBox2 in range, hide contextmenu2 and
 * write autoCheckBox2's state to an XML file under the startup folder.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using App.Security;

namespace TaoBaoPririvex
{
	public partial class frmAutoPrice: Form
	{
		private void UpdateComboState(object sender, EventArgs e)
		{
			// SelectionBox can be edited only while autoCheckBox is checked. Checking it also sets
			// IsBusy and shows a warning, and unchecking it clears IsBusy.
			this.SelectionBox.Enabled = this.autoCheckBox.Checked;
			bool flag3 = !this.autoCheckBox.Checked;
			if (flag3)
			{
				this.IsBusy = false;
			}
			else
			{
				this.IsBusy = true;
				MessageBox.Show(this, StringDecryptor.DecryptString2(11568), StringDecryptor.DecryptString2(11572), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		private void LoadConfigFile(string fileName)
		{
			// Nothing is loaded when TryHideFile returns false; a warning is shown instead.
			bool flag_upper = !this.TryHideFile();
			if (flag_upper)
			{
				MessageBox.Show(this, StringDecryptor.DecryptString2(11644), StringDecryptor.DecryptString2(11648), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				// An empty name lets the user choose a file in a dialog that starts at
				// WorkVar.InitPath. Any name for which File.Exists is false ends at the not-found
				// message below.
				bool flag2 = fileName == "";
				if (flag2)
				{
					fileName = SysTools.OpenFileDia(this, StringDecryptor.DecryptString2(11576), WorkVar.InitPath);
				}
				bool flag4 = System.IO.File.Exists(fileName);
				if (flag4)
				{
					try
					{
						System.IO.StreamReader fileReader = new System.IO.StreamReader(fileName, Encoding.GetEncoding(StringDecryptor.DecryptString2(11588)));
						string fileContent = fileReader.ReadToEnd();
						// Fields 0 to 5 are indexed directly, so a file with fewer than six '%'
						// fields throws and ends in the catch below.
						string[] fileItems = fileContent.Split(new char[]
						{
							'%'
						});
						fileReader.Close();
						this.priceTextBox.Text = Convert.ToDouble(fileItems[0]).ToString();
						string[] lineItems = fileItems[1].Split(new char[]
						{
							'|'
						});
						// ArrangeControls runs only when the first sub-field and statusLink's text
						// match one of two pairs. lineItems[2] is read only in the first case.
						bool flag5 = lineItems[0] == StringDecryptor.DecryptString2(11592) && this.statusLink.Text == StringDecryptor.DecryptString2(11596);
						if (flag5)
						{
							this.ArrangeControls(null, null);
							this.countTextBox.Text = Convert.ToInt32(lineItems[2]).ToString();
						}
						else
						{
							bool flag6 = lineItems[0] == StringDecryptor.DecryptString2(11600) && this.statusLink.Text == StringDecryptor.DecryptString2(11604);
							if (flag6)
							{
								this.ArrangeControls(null, null);
								this.countTextBox.Text = StringDecryptor.DecryptString2(11608);
							}
						}
						// lineItems[1] is read whichever branch ran above, so field 1 needs at
						// least two '|' parts.
						this.priceTextBox2.Text = SysTools.GetInt(lineItems[1]).ToString();
						bool flag_upper2 = fileItems[2] == StringDecryptor.DecryptString2(11612);
						if (flag_upper2)
						{
							this.fuzzyRadio.Checked = true;
						}
						else
						{
							this.exactRadio.Checked = true;
						}
						// Any value of field 3 other than the expected one turns auto off and
						// resets SelectionBox. Field 4 is parsed only when auto is on.
						bool flag7 = fileItems[3] != StringDecryptor.DecryptString2(11616);
						if (flag7)
						{
							this.autoCheckBox.Checked = false;
							this.SelectionBox.Text = StringDecryptor.DecryptString2(11620);
						}
						else
						{
							this.autoCheckBox.Checked = true;
							this.SelectionBox.Text = SysTools.GetInt(fileItems[4]).ToString();
						}
						// Both tables are created anew, so a load replaces any earlier entries
						// instead of merging with them.
						this.keywordLookup = new Hashtable();
						string[] changeIdItems = fileItems[5].Split(new char[]
						{
							'|'
						});
						this.ItemCodes = new Hashtable();
						string LocalId = "";
						// Each non-blank entry has the form id/low-high/price. For example,
						// "k1/3-8/1.5" stores 3, 8 and 1.5 joined by two fixed separators under
						// k1's local id. Ids that give an empty local id are skipped. A local id
						// that appears twice makes Hashtable.Add throw, which aborts the load.
						for (int j = 0; j < changeIdItems.Length; j++)
						{
							string curLine = changeIdItems[j];
							bool flag9 = curLine.Trim() != "";
							if (flag9)
							{
								string[] priceItems = curLine.Split(new char[]
								{
									'/'
								});
								LocalId = new Keywords().GetLocalIdFromKeywordId(priceItems[0]);
								bool flag11 = LocalId != "";
								if (flag11)
								{
									this.keywordLookup.Add(LocalId, "");
									bool flag12 = this.autoModeEnabled;
									if (flag12)
									{
										string[] idItems = priceItems[1].Split(new char[]
										{
											'-'
										});
										// If the low, high or price part is blank, a fixed marker
										// string is stored instead of the joined values.
										bool flag13 = idItems[0].Trim() != "" && idItems[1].Trim() != "" && priceItems[2].Trim() != "";
										if (flag13)
										{
											Hashtable PriceHash = this.ItemCodes;
											string key = LocalId;
											string[] array = new string[5];
											array[0] = SysTools.GetInt(idItems[0]).ToString();
											array[1] = StringDecryptor.DecryptString2(11628);
											array[2] = SysTools.GetInt(idItems[1]).ToString();
											array[3] = StringDecryptor.DecryptString2(11632);
											array[4] = SysTools.GetDouble(priceItems[2]).ToString();
											PriceHash.Add(key, string.Concat(array));
										}
										else
										{
											this.ItemCodes.Add(LocalId, StringDecryptor.DecryptString2(11624));
										}
									}
								}
							}
						}
						this.RefreshKeywordGrid(false);
						this.FillResultRows();
					}
					catch
					{
						// The form keeps whatever fields were set before the failure, and the file
						// is then removed with SysTools.DelFile.
						MessageBox.Show(this, StringDecryptor.DecryptString2(11636), StringDecryptor.DecryptString2(11640), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						SysTools.DelFile(fileName);
					}
				}
				else
				{
					MessageBox.Show(this, StringDecryptor.DecryptString2(11580), StringDecryptor.DecryptString2(11584), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}
		private void ValidateCountInput(object sender, EventArgs e)
		{
			try
			{
				// Empty input is left as it is. Text whose GetInt value is 101 or less is
				// rewritten as that number, and a larger value is replaced by a fixed string. Any
				// exception is ignored.
				string TempStr = this.priceTextBox2.Text.Trim();
				bool flag2 = TempStr == "";
				if (flag2)
				{
					return;
				}
				bool flag9 = SysTools.GetInt(TempStr) <= 101;
				if (flag9)
				{
					this.priceTextBox2.Text = SysTools.GetInt(TempStr).ToString();
				}
				else
				{
					this.priceTextBox2.Text = StringDecryptor.DecryptString2(11652);
				}
			}
			catch
			{
			}
		}
		private void HideContextMenu(object sender, EventArgs e)
		{
			this.contextmenu2.Hide();
		}
		private void SaveXmlSettings(object sender, EventArgs e)
		{
			try
			{
				string xmlPath = Application.StartupPath + StringDecryptor.DecryptString2(11656);
				AchieveXml achieveXml = new AchieveXml();
				achieveXml.CheckXmlState();
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.Load(xmlPath);
				XmlNode rootNode = xmlDoc.SelectSingleNode(StringDecryptor.DecryptString2(11660));
				XmlNode valueNode = xmlDoc.SelectSingleNode(StringDecryptor.DecryptString2(11664));
				bool flag = valueNode == null;
				if (flag)
				{
					// When the value node is missing, CheckNodes is called and the query is run
					// again.
					achieveXml.CheckNodes(StringDecryptor.DecryptString2(11668), StringDecryptor.DecryptString2(11672));
					valueNode = xmlDoc.SelectSingleNode(StringDecryptor.DecryptString2(11676));
				}
				// autoCheckBox2 chooses which of two fixed strings is stored. Any exception during
				// the save is ignored, so the setting can go unsaved without any message.
				bool flag2 = this.autoCheckBox2.Checked;
				if (flag2)
				{
					valueNode.InnerText = StringDecryptor.DecryptString2(11680);
				}
				else
				{
					valueNode.InnerText = StringDecryptor.DecryptString2(11684);
				}
				rootNode.AppendChild(valueNode);
				xmlDoc.AppendChild(rootNode);
				xmlDoc.Save(xmlPath);
			}
			catch
			{
			}
		}
	}
}
