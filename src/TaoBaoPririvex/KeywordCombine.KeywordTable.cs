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
				if ((string)Owner.Tag == StringDecryptor.DecryptString2(7688))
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
			if (!FilterCheckBox.Checked)
			{
				Invoke(new doTheFoction(ResetTables));
			}
			// tableKeywords grows as rows are added, so a keyword in both collections gets one
			// row. For example, with SelectedKeywords {a, b}, KeywordList {b, c} and an empty
			// table, the rows become a, b, c, and the second b goes to the lookup check instead.
			IList<string> tableKeywords = GetTableKeywords(KeywordTable);
			int selectedCount = SelectedKeywords.Count;
			int keywordCount = KeywordList.Count;
			for (int i = 0; i < selectedCount; i++)
			{
				string keyword = SelectedKeywords.ElementAt(i);
				if (!tableKeywords.Contains(keyword))
				{
					DataRow newRow = FillKeywordRow(KeywordTable.NewRow(), keyword);
					Invoke(new setDataRow(AddRowToTable), new object[]
					{
						newRow
					});
					tableKeywords.Add(keyword);
				}
				else
				{
					// A keyword that already has a row but is missing from KeywordLookup is passed
					// to LoadKeywords instead of being given a new row.
					if (!KeywordLookup.Contains(keyword))
					{
						Invoke(new setValue(LoadKeywords), new object[]
						{
							keyword
						});
					}
				}
			}
			for (int j = 0; j < keywordCount; j++)
			{
				string keyword = KeywordList.ElementAt(j);
				if (!tableKeywords.Contains(keyword))
				{
					DataRow newRow = FillKeywordRow(KeywordTable.NewRow(), keyword);
					Invoke(new setDataRow(AddRowToTable), new object[]
					{
						newRow
					});
					tableKeywords.Add(keyword);
				}
				else
				{
					if (!KeywordLookup.ContainsKey(keyword))
					{
						Invoke(new setValue(LoadKeywords), new object[]
						{
							keyword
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
				if ((string)Owner.Tag == StringDecryptor.DecryptString2(7800))
				{
					if (KeywordGrid.SelectedRows.Count > 0)
					{
						// CreativeText is set before the modal dialog opens and is read after it
						// closes. The part after the separator must equal a fixed value, and the
						// part before it is the ad group id. If the separator is absent,
						// Substring(0, -1) below throws and the catch logs it.
						CreativeText = StringDecryptor.DecryptString2(7804);
						AddKeywordAndCreative addKeywordAndCreative = new AddKeywordAndCreative();
						addKeywordAndCreative.Owner = this;
						addKeywordAndCreative.ShowDialog();
						if (CreativeText.Substring(CreativeText.IndexOf(StringDecryptor.DecryptString2(7808)) + 1).Equals(StringDecryptor.DecryptString2(7812)))
						{
							ArrayList statements = new ArrayList();
							int num = -1;
							string adGroupId = CreativeText.Substring(0, CreativeText.IndexOf(StringDecryptor.DecryptString2(7816)));
							// Keywords already in the group are skipped, and each added keyword is
							// put into the table so that a repeated selection is built only once.
							Hashtable currentKeyword = new Keywords().GetCurrentKeyword(adGroupId);
							foreach (DataGridViewRow dataGridViewRow in KeywordGrid.SelectedRows)
							{
								string keyword = dataGridViewRow.Cells[StringDecryptor.DecryptString2(7820)].Value.ToString();
								if (!currentKeyword.Contains(keyword.Trim()))
								{
									// Each keyword yields two statements, which is why
									// statements.Count / 2 is the keyword count and the trim
									// copies room * 2 entries.
									string[] addSql = new Keywords().BulidTheAddSql(keyword, adGroupId, ref num);
									statements.Add(addSql[0]);
									statements.Add(addSql[1]);
									currentKeyword.Add(keyword.Trim(), "");
								}
							}
							int keywordNumber = new Keywords().GetKeywordNumber(adGroupId);
							// Example: with 190 keywords in the group and 15 new ones, 205 is over
							// 200. On Yes, room = 10 and the first 20 statements are kept, which
							// are the first 10 keywords in selection order. On No, nothing is
							// written.
							if (keywordNumber + statements.Count / 2 > 200)
							{
								if (MessageBox.Show(this, StringDecryptor.DecryptString2(7824), StringDecryptor.DecryptString2(7828), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
								{
									return;
								}
								int room = 200 - keywordNumber;
								ArrayList keptStatements = new ArrayList();
								for (int i = 0; i < room * 2; i++)
								{
									keptStatements.Add(statements[i]);
								}
								statements = new ArrayList(keptStatements);
							}
							new Keywords().DoTheSqlWithArrayList(statements);
							// The cast needs the owner to be a MainForm; any other owner throws
							// here after the keywords are written.
							MainForm mainForm = (MainForm)Owner;
							mainForm.ShowStatus(StringDecryptor.DecryptString2(7832));
							string pidByAdGroupLocalId = new AdGroups().GetPidByAdGroupLocalId(adGroupId);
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
					if (KeywordGrid.SelectedRows.Count > 0)
					{
						// Only the first selected row is used; the caller reads StrValue after the
						// form closes.
						string keyword = KeywordGrid.SelectedRows[0].Cells[StringDecryptor.DecryptString2(7852)].Value.ToString();
						StrValue = keyword;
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
				if ((bool)Invoke(new checkTheInput(CheckInput)))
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
				if (code == null)
				{
					result = DownloadedContent;
				}
				else
				{
					string codeText = code.ToString();
					if (!string.IsNullOrEmpty(DownloadedContent))
					{
						result = DownloadedContent;
					}
					else
					{
						Invoke(new enterCode(EnterUrl), new object[]
						{
							codeText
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
