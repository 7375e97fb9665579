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
			if (!this.autoCheckBox.Checked)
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
			if (!this.TryHideFile())
			{
				MessageBox.Show(this, StringDecryptor.DecryptString2(11644), StringDecryptor.DecryptString2(11648), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				// An empty name lets the user choose a file in a dialog that starts at
				// WorkVar.InitPath. Any name for which File.Exists is false ends at the not-found
				// message below.
				if (fileName == "")
				{
					fileName = SysTools.OpenFileDia(this, StringDecryptor.DecryptString2(11576), WorkVar.InitPath);
				}
				if (System.IO.File.Exists(fileName))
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
						if (lineItems[0] == StringDecryptor.DecryptString2(11592) && this.statusLink.Text == StringDecryptor.DecryptString2(11596))
						{
							this.ArrangeControls(null, null);
							this.countTextBox.Text = Convert.ToInt32(lineItems[2]).ToString();
						}
						else
						{
							if (lineItems[0] == StringDecryptor.DecryptString2(11600) && this.statusLink.Text == StringDecryptor.DecryptString2(11604))
							{
								this.ArrangeControls(null, null);
								this.countTextBox.Text = StringDecryptor.DecryptString2(11608);
							}
						}
						// lineItems[1] is read whichever branch ran above, so field 1 needs at
						// least two '|' parts.
						this.priceTextBox2.Text = SysTools.GetInt(lineItems[1]).ToString();
						if (fileItems[2] == StringDecryptor.DecryptString2(11612))
						{
							this.fuzzyRadio.Checked = true;
						}
						else
						{
							this.exactRadio.Checked = true;
						}
						// Any value of field 3 other than the expected one turns auto off and
						// resets SelectionBox. Field 4 is parsed only when auto is on.
						if (fileItems[3] != StringDecryptor.DecryptString2(11616))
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
							if (curLine.Trim() != "")
							{
								string[] priceItems = curLine.Split(new char[]
								{
									'/'
								});
								LocalId = new Keywords().GetLocalIdFromKeywordId(priceItems[0]);
								if (LocalId != "")
								{
									this.keywordLookup.Add(LocalId, "");
									if (this.autoModeEnabled)
									{
										string[] idItems = priceItems[1].Split(new char[]
										{
											'-'
										});
										// If the low, high or price part is blank, a fixed marker
										// string is stored instead of the joined values.
										if (idItems[0].Trim() != "" && idItems[1].Trim() != "" && priceItems[2].Trim() != "")
										{
											Hashtable PriceHash = this.ItemCodes;
											string key = LocalId;
											string[] valueParts = new string[5];
											valueParts[0] = SysTools.GetInt(idItems[0]).ToString();
											valueParts[1] = StringDecryptor.DecryptString2(11628);
											valueParts[2] = SysTools.GetInt(idItems[1]).ToString();
											valueParts[3] = StringDecryptor.DecryptString2(11632);
											valueParts[4] = SysTools.GetDouble(priceItems[2]).ToString();
											PriceHash.Add(key, string.Concat(valueParts));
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
						// stays as it is.
						MessageBox.Show(this, StringDecryptor.DecryptString2(11636), StringDecryptor.DecryptString2(11640), MessageBoxButtons.OK, MessageBoxIcon.Hand);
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
				if (TempStr == "")
				{
					return;
				}
				if (SysTools.GetInt(TempStr) <= 101)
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
				if (valueNode == null)
				{
					// When the value node is missing, CheckNodes is called and the query is run
					// again.
					achieveXml.CheckNodes(StringDecryptor.DecryptString2(11668), StringDecryptor.DecryptString2(11672));
					valueNode = xmlDoc.SelectSingleNode(StringDecryptor.DecryptString2(11676));
				}
				// autoCheckBox2 chooses which of two fixed strings is stored. Any exception during
				// the save is ignored, so the setting can go unsaved without any message.
				if (this.autoCheckBox2.Checked)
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
