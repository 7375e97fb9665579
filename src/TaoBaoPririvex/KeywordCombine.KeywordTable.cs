/*
 * A keyword form that builds a four-column table bound to a grid, merges two keyword collections
 * into it and acts on the selected rows. The owner's Tag switches the form between two modes: a
 * multi-select mode that writes the selected keywords into an ad group, and a single-select mode
 * that hands one keyword back through StrValue. HandleAddClick repeats the same Tag test so the
 * button follows the mode chosen at load. Table and control updates go through Invoke so they run
 * on the form's thread. DownloadContent posts a query and, when it gets a code with no content,
 * prompts the user and tries again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using App.Security;
using Common;

namespace TaoBaoPririvex
{
	public partial class KeywordCombine : Form
	{
		#region Instance Methods
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadKeywordGrid(object sender, EventArgs e)
		{
			// The columns must exist before the grid is bound at the end of the try block; the
			// first and last hold object values, the middle two strings.
			KeywordTable.Columns.Add(StringDecryptor.DecryptString2(7672));
			KeywordTable.Columns.Add(StringDecryptor.DecryptString2(7676), typeof(string));
			KeywordTable.Columns.Add(StringDecryptor.DecryptString2(7680), typeof(string));
			KeywordTable.Columns.Add(StringDecryptor.DecryptString2(7684));
			try
			{
				// If Owner is null, this line throws and the catch logs the error, so the grid is
				// never bound.
				bool flag = !((string)Owner.Tag == StringDecryptor.DecryptString2(7688));
				if (!flag)
				{
					ToggleButton.Text = StringDecryptor.DecryptString2(7692);
					PendingText = StringDecryptor.DecryptString2(7696);
					ActionButton.Text = StringDecryptor.DecryptString2(7700);
					KeywordGrid.Columns[0].HeaderText = StringDecryptor.DecryptString2(7704);
					KeywordGrid.MultiSelect = true;
					ContextMenuItem.Text = StringDecryptor.DecryptString2(7708);
					EditCheckBox.Enabled = true;
					KeywordGrid.Columns[StringDecryptor.DecryptString2(7712)].Visible = true;
					KeywordGrid.Columns[StringDecryptor.DecryptString2(7716)].Visible = true;
					KeywordGrid.Columns[StringDecryptor.DecryptString2(7720)].Visible = true;
				}
				else
				{
					ToggleButton.Text = StringDecryptor.DecryptString2(7724);
					PendingText = StringDecryptor.DecryptString2(7728);
					ActionButton.Text = StringDecryptor.DecryptString2(7732);
					KeywordGrid.Columns[0].HeaderText = StringDecryptor.DecryptString2(7736);
					KeywordGrid.MultiSelect = false;
					ContextMenuItem.Text = StringDecryptor.DecryptString2(7740);
					EditCheckBox.Enabled = false;
					KeywordGrid.Columns[StringDecryptor.DecryptString2(7744)].Visible = false;
					KeywordGrid.Columns[StringDecryptor.DecryptString2(7748)].Visible = false;
					KeywordGrid.Columns[StringDecryptor.DecryptString2(7752)].Visible = false;
					KeywordGrid.Columns[StringDecryptor.DecryptString2(7756)].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
					KeywordGrid.Columns[StringDecryptor.DecryptString2(7760)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				}
				// DataPropertyName maps each grid column to a table column, so it is set in both
				// modes before DataSource is assigned.
				KeywordGrid.Columns[StringDecryptor.DecryptString2(7764)].DataPropertyName = StringDecryptor.DecryptString2(7768);
				KeywordGrid.Columns[StringDecryptor.DecryptString2(7772)].DataPropertyName = StringDecryptor.DecryptString2(7776);
				KeywordGrid.Columns[StringDecryptor.DecryptString2(7780)].DataPropertyName = StringDecryptor.DecryptString2(7784);
				KeywordGrid.Columns[StringDecryptor.DecryptString2(7788)].DataPropertyName = StringDecryptor.DecryptString2(7792);
				KeywordGrid.DataSource = KeywordTable;
				KeywordGroupBox.Text = PendingText;
				Text = PendingText;
				// Index 1 needs at least two items in SelectionBox; with fewer, this line throws
				// and the catch logs it.
				SelectionBox.SelectedIndex = 1;
			}
			catch (Exception ex)
			{
				Logger.Error(StringDecryptor.DecryptString2(7796) + ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SyncKeywordsToTable()
		{
			// With the box unchecked, both tables are reset first, so the rows are rebuilt instead
			// of merged into what was there.
			bool flag = FilterCheckBox.Checked;
			if (!flag)
			{
				Invoke(new doTheFoction(ResetTables));
			}
			// The list grows as rows are added, so a keyword found in both collections gets one
			// row. For example, with SelectedKeywords {a, b}, KeywordList {b, c} and an empty
			// table, the rows become a, b, c, and the second b goes to the lookup check instead.
			IList<string> list = GetTableKeywords(KeywordTable);
			int selectedCount = SelectedKeywords.Count;
			int keywordCount = KeywordList.Count;
			for (int i = 0; i < selectedCount; i++)
			{
				string text = SelectedKeywords.ElementAt(i);
				flag = list.Contains(text);
				if (!flag)
				{
					DataRow dataRow = FillKeywordRow(KeywordTable.NewRow(), text);
					Invoke(new setDataRow(AddRowToTable), new object[]
					{
						dataRow
					});
					list.Add(text);
				}
				else
				{
					// A keyword that already has a row but is missing from KeywordLookup is passed
					// to LoadKeywords instead of being given a new row.
					flag = KeywordLookup.Contains(text);
					if (!flag)
					{
						Invoke(new setValue(LoadKeywords), new object[]
						{
							text
						});
					}
				}
			}
			for (int j = 0; j < keywordCount; j++)
			{
				string text2 = KeywordList.ElementAt(j);
				flag = list.Contains(text2);
				if (!flag)
				{
					DataRow dataRow2 = FillKeywordRow(KeywordTable.NewRow(), text2);
					Invoke(new setDataRow(AddRowToTable), new object[]
					{
						dataRow2
					});
					list.Add(text2);
				}
				else
				{
					flag = KeywordLookup.ContainsKey(text2);
					if (!flag)
					{
						Invoke(new setValue(LoadKeywords), new object[]
						{
							text2
						});
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandleAddClick(object sender, EventArgs e)
		{
			try
			{
				bool flag = !((string)Owner.Tag == StringDecryptor.DecryptString2(7800));
				if (!flag)
				{
					flag = (KeywordGrid.SelectedRows.Count <= 0);
					if (!flag)
					{
						// CreativeText is set before the modal dialog opens and is read after it
						// closes. The part after the separator must equal a fixed value, and the
						// part before it is the ad group id. If the separator is absent,
						// Substring(0, -1) below throws and the catch logs it.
						CreativeText = StringDecryptor.DecryptString2(7804);
						AddKeywordAndCreative addKeywordAndCreative = new AddKeywordAndCreative();
						addKeywordAndCreative.Owner = this;
						addKeywordAndCreative.ShowDialog();
						flag = !CreativeText.Substring(CreativeText.IndexOf(StringDecryptor.DecryptString2(7808)) + 1).Equals(StringDecryptor.DecryptString2(7812));
						if (!flag)
						{
							ArrayList list = new ArrayList();
							int num = -1;
							string text = CreativeText.Substring(0, CreativeText.IndexOf(StringDecryptor.DecryptString2(7816)));
							// Keywords already in the group are skipped, and each added keyword is
							// put into the table so that a repeated selection is built only once.
							Hashtable currentKeyword = new Keywords().GetCurrentKeyword(text);
							foreach (DataGridViewRow dataGridViewRow in KeywordGrid.SelectedRows)
							{
								string text2 = dataGridViewRow.Cells[StringDecryptor.DecryptString2(7820)].Value.ToString();
								flag = currentKeyword.Contains(text2.Trim());
								if (!flag)
								{
									// Each keyword yields two statements, which is why list.Count
									// / 2 is the keyword count and the trim copies num2 * 2
									// entries.
									string[] array = new Keywords().BulidTheAddSql(text2, text, ref num);
									list.Add(array[0]);
									list.Add(array[1]);
									currentKeyword.Add(text2.Trim(), "");
								}
							}
							int keywordNumber = new Keywords().GetKeywordNumber(text);
							// Example: with 190 keywords in the group and 15 new ones, 205 is over
							// 200. On Yes, num2 = 10 and the first 20 statements are kept, which
							// are the first 10 keywords in selection order. On No, nothing is
							// written.
							flag = (keywordNumber + list.Count / 2 > 200);
							if (flag)
							{
								flag = (MessageBox.Show(this, StringDecryptor.DecryptString2(7824), StringDecryptor.DecryptString2(7828), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
								if (!flag)
								{
									return;
								}
								int num2 = 200 - keywordNumber;
								ArrayList list2 = new ArrayList();
								for (int i = 0; i < num2 * 2; i++)
								{
									list2.Add(list[i]);
								}
								list = new ArrayList(list2);
							}
							new Keywords().DoTheSqlWithArrayList(list);
							// The cast needs the owner to be a MainForm; any other owner throws
							// here after the keywords are written.
							MainForm mainForm = (MainForm)Owner;
							mainForm.ShowStatus(StringDecryptor.DecryptString2(7832));
							string pidByAdGroupLocalId = new AdGroups().GetPidByAdGroupLocalId(text);
							mainForm.RefreshAdGroupKeywords(pidByAdGroupLocalId);
							MessageBox.Show(this, StringDecryptor.DecryptString2(7836), StringDecryptor.DecryptString2(7840), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
					else
					{
						MessageBox.Show(this, StringDecryptor.DecryptString2(7844), StringDecryptor.DecryptString2(7848), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				else
				{
					flag = (KeywordGrid.SelectedRows.Count <= 0);
					if (!flag)
					{
						// Only the first selected row is used; the caller reads StrValue after the
						// form closes.
						string text3 = KeywordGrid.SelectedRows[0].Cells[StringDecryptor.DecryptString2(7852)].Value.ToString();
						StrValue = text3;
						Close();
					}
					else
					{
						MessageBox.Show(this, StringDecryptor.DecryptString2(7856), StringDecryptor.DecryptString2(7860), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Error(StringDecryptor.DecryptString2(7864) + ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ValidateKeywords()
		{
			try
			{
				// CheckInput runs on the form's thread. Only a true result leads to combining and
				// showing the result, while RefreshControls runs either way unless something
				// throws.
				bool flag = !(bool)Invoke(new checkTheInput(CheckInput));
				if (!flag)
				{
					CombineKeywords();
					Invoke(new doTheFoction(ShowCombineResult));
				}
				Invoke(new doTheFoction(RefreshControls));
			}
			catch (Exception ex)
			{
				Logger.Error(StringDecryptor.DecryptString2(7868) + ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string DownloadContent(string query)
		{
			string result;
			try
			{
				// SettingValue fills the URL template, and the query is appended to a fixed prefix
				// to form the posted data.
				string url = string.Format(StringDecryptor.DecryptString2(7872), SettingValue);
				string data = string.Concat(StringDecryptor.DecryptString2(7876), query);
				object code = null;
				DownloadedContent = TechNet.DownLoadString(url, DownloadPath, data, ref code);
				// With no code, the content is returned as is, even when it is empty. With a code
				// and non-empty content, the content is returned. With a code and empty content,
				// EnterUrl receives the code and the method calls itself, repeating for as long as
				// that case recurs.
				bool flag = code == null;
				if (flag)
				{
					result = DownloadedContent;
				}
				else
				{
					string text = code.ToString();
					flag = !string.IsNullOrEmpty(DownloadedContent);
					if (flag)
					{
						result = DownloadedContent;
					}
					else
					{
						Invoke(new enterCode(EnterUrl), new object[]
						{
							text
						});
						result = DownloadContent(query);
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Error(StringDecryptor.DecryptString2(7880) + ex);
				// Any failure, including one in a nested retry, returns an empty string.
				result = string.Empty;
			}
			return result;
		}
		#endregion
	}
}
