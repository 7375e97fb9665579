/*
 * Drives a keyword expansion run from a form. InitializeSearch resets the shared tables, lists,
 * counters and web client and writes the queued SQL. ProcessKeywords walks keywordList twice per
 * round, first in searchMode 0 and then in searchMode 1. In mode 1, FillResultRows downloads each
 * keyword's text, splits it into candidate words and adds each unseen one to the grid.
 * keywordTable is the de-duplication set shared across rounds, and pendingSql holds insert
 * statements until InitializeSearch next runs. The copy handlers loosen grid settings only while
 * they put the grid on the clipboard.
 */
using System;
using System.Collections;
using System.Data;
using System.Net;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using App.Security;
using log4net;
namespace TaoBaoPririvex
{
    public partial class KeywordExtension : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnLoadKeywordView(object sender, EventArgs e)
        {
            // Loads the grid from ShowAboutOrSugKeyword with a first argument of 2. While
            // AllowUserToAddRows is true, the Rows.Count reported next also counts the grid's
            // placeholder new row.
            this.resultGrid.DataSource = new Keywords().ShowAboutOrSugKeyword(2, this.GetFilterText());
            this.SetStatusText("关键词 条数 " + this.resultGrid.Rows.Count);
            this.saveMenuItem.Visible = true;
            this.searchMenuItem.Visible = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ValidateEntry(String url)
        {
            // Shows EnterTheCode modally with the given url and blocks until it closes; the method
            // returns true whatever the dialog does.
            EnterTheCode enterTheCode = new EnterTheCode();
            enterTheCode.url = url;
            enterTheCode.ShowDialog(this);
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ConfirmExit(object sender, FormClosingEventArgs e)
        {
            // While CanBeInputWords is true, which InitializeSearch sets after a reset, the form
            // closes without asking.
            if (this.CanBeInputWords)
            {
                return;
            }
            // result is true only when the user answers No; Yes returns early and lets the form
            // close, while No cancels the close.
            bool result = MessageBox.Show(this, StringDecryptor.DecryptString2(39320), StringDecryptor.DecryptString2(39324), MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.No);
            if (!result)
            {
                return;
            }
            e.Cancel = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeView(object sender, EventArgs e)
        {
            this.browseButton.Enabled = false;
            // Invoke runs InitializeSearch to completion before the status label reads
            // resultTable's row count.
            this.Invoke(new doTheFoction(this.InitializeSearch));
            this.statusLabel.Text = "词条数: " + this.resultTable.Rows.Count;
            this.keepOpenCheckBox.Enabled = true;
            this.autoInputCheckBox.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeSearch()
        {
            // An existing worker thread is suspended and aborted before the shared lists below are
            // replaced.
            if (!(this.workerThread == null || !this.workerThread.IsAlive))
            {
                this.workerThread.Suspend();
                this.workerThread.Abort();
            }
            this.searchMode = 0;
            this.browseButton.Enabled = false;
            this.clearButton.Enabled = true;
            this.sortMenuItem.Visible = true;
            this.startButton.Enabled = true;
            this.optionsPanel.Enabled = true;
            this.keepOpenCheckBox.Enabled = true;
            this.autoInputCheckBox.Enabled = true;
            this.contextmenu1.Enabled = true;
            // Insert statements queued by FillResultRows are passed to DoTheSqlWithArrayList here,
            // and then the queue is replaced. Rows found since the last reset therefore reach the
            // database only at this point.
            new Keywords().DoTheSqlWithArrayList(this.pendingSql);
            this.pendingSql = new ArrayList();
            // The client is disposed and recreated only if one exists; a null client stays null.
            if (this.webClient != null)
            {
                this.webClient.Dispose();
                this.webClient = new WebClient();
            }
            // Replacing keywordTable empties the de-duplication set, so words seen in the previous
            // run can be added again.
            this.keywordTable = new Hashtable();
            this.failedKeywords = new ArrayList();
            this.keywordList = new ArrayList();
            this.pendingKeywords = new ArrayList();
            this.CanBeInputWords = true;
            // These updates go through Invoke because InitializeSearch is also reached from
            // ProcessKeywords, not only from the UI thread.
            this.Invoke(new setValue(this.SetStartButtonText), new object[]
            {
                StringDecryptor.DecryptString2(39332)
            });
            this.Invoke(new setValue(this.SetSummaryText), new object[]
            {
                StringDecryptor.DecryptString2(39336)
            });
            this.Invoke(new setValues(this.SetActionButton), new object[]
            {
                StringDecryptor.DecryptString2(39340),
                StringDecryptor.DecryptString2(39344)
            });
            // keywordCount also numbers the rows built in FillResultRows, so the next run numbers
            // its rows from 0.
            this.totalCount = 0;
            this.keywordCount = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CopyGridToClipboard(object sender, EventArgs e)
        {
            try
            {
                // Auto header copy is on only while the copy runs and is set back to Disable
                // afterwards. Adding and deleting rows are off meanwhile, so no placeholder new
                // row is present when the content is taken.
                this.resultGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithAutoHeaderText;
                Clipboard.Clear();
                this.resultGrid.AllowUserToAddRows = false;
                this.resultGrid.AllowUserToDeleteRows = false;
                Clipboard.SetDataObject(this.resultGrid.GetClipboardContent(), true);
                // The plain text just placed on the clipboard is read back and also stored under
                // the custom "HKCPDATA" format.
                Clipboard.SetData("HKCPDATA", Clipboard.GetText(System.Windows.Forms.TextDataFormat.Text));
                this.resultGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
                this.resultGrid.AllowUserToAddRows = true;
                this.resultGrid.AllowUserToDeleteRows = true;
            } catch (ExternalException ex)
            {
                // Clipboard access failures arrive as ExternalException and are logged with their
                // message and error code.
                this.logger.Error(string.Format("操作错误，请联系管理员.\n Remarks:错误原因:{0}，错误代码:{1}", new object[]
				{
					ex.Message,
					ex.ErrorCode
				}));
            } catch (SystemException ex)
            {
                // Other system errors are logged, and adding and deleting grid rows are allowed
                // again.
                this.logger.Error(StringDecryptor.DecryptString2(39356), ex);
                this.resultGrid.AllowUserToAddRows = true;
                this.resultGrid.AllowUserToDeleteRows = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetStatusText(string text)
        {
            this.statusLabel.Text = text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private String DownloadPage(String url)
        {
            String page;
            try
            {
                // One fixed prefix is removed from the downloaded text. The shared webClient is
                // disposed after a successful download. Any failure is logged, and the result is
                // then an empty string.
                page = this.webClient.DownloadString(url).Replace("rc4.helpConfirm (function() {", "");
                this.webClient.Dispose();
            }
            catch (Exception ex)
            {
                this.logger.Error("在DownloadHtmlByTbUrl方法中:" + ex);
                page = string.Empty;
            }
            return page;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private String[] ParseKeywordList(String content)
        {
            String[] result;
            try
            {
                // After the replacement, the text is split on 'ÿ' and the second piece is cleaned
                // and split on 'ÿ' again to give the result. Fewer than two pieces, or null
                // content, throw into the catch, which returns an empty array.
                String replacedContent = content.Replace(StringDecryptor.DecryptString2(39368), StringDecryptor.DecryptString2(39372));
                String[] words = replacedContent.Split(new char[]
				{
					'ÿ'
				})[1].Replace(StringDecryptor.DecryptString2(39376), "").Replace(StringDecryptor.DecryptString2(39380), StringDecryptor.DecryptString2(39384)).Split(new char[]
				{
					'ÿ'
				});
                result = words;
            }
            catch
            {
                result = new String[0];
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CopyGridWithHeaders(object sender, EventArgs e)
        {
            try
            {
                this.resultGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithAutoHeaderText;
                Clipboard.Clear();
                this.resultGrid.AllowUserToAddRows = false;
                this.resultGrid.AllowUserToDeleteRows = false;
                // The four columns become writable only while the copy is taken. Both the success
                // path and the SystemException path set them back to read-only.
                this.resultGrid.Columns["NumId"].ReadOnly = false;
                this.resultGrid.Columns["Price"].ReadOnly = false;
                this.resultGrid.Columns["SoldQuantity"].ReadOnly = false;
                this.resultGrid.Columns["CommentCount"].ReadOnly = false;
                Clipboard.SetDataObject(this.resultGrid.GetClipboardContent(), true);
                // The text just copied is read back and set again as the standard Text format.
                Clipboard.SetData(DataFormats.Text, Clipboard.GetText(System.Windows.Forms.TextDataFormat.Text));
                this.resultGrid.AllowUserToAddRows = true;
                this.resultGrid.AllowUserToDeleteRows = true;
                this.resultGrid.Columns["NumId"].ReadOnly = true;
                this.resultGrid.Columns["Price"].ReadOnly = true;
                this.resultGrid.Columns["SoldQuantity"].ReadOnly = true;
                this.resultGrid.Columns["CommentCount"].ReadOnly = true;
                this.resultGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            } catch (ExternalException ex)
            {
                this.logger.Error(string.Format(StringDecryptor.DecryptString2(39424), ex.Message, ex.ErrorCode));
            } catch (SystemException ex)
            {
                this.logger.Error(StringDecryptor.DecryptString2(39428), ex);
                this.resultGrid.AllowUserToAddRows = true;
                this.resultGrid.AllowUserToDeleteRows = true;
                this.resultGrid.Columns["NumId"].ReadOnly = true;
                this.resultGrid.Columns["Price"].ReadOnly = true;
                this.resultGrid.Columns["SoldQuantity"].ReadOnly = true;
                this.resultGrid.Columns["CommentCount"].ReadOnly = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnNoOpClick(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ProcessKeywords()
        {
            try
            {
                // Mode 0 calls FillCurrentKeywordRows once per keywordList entry. It then switches
                // the client encoding, moves to mode 1 and calls itself again.
                if (this.searchMode == 0)
                {
                    int step = 0;
                    while (step < this.keywordList.Count)
                    {
                        this.FillCurrentKeywordRows();
                        // itemIndex, not step, is what picks the keyword in the called methods; it
                        // is reset to 0 before each pass.
                        this.itemIndex++;
                        step++;
                    }
                    this.webClient.Encoding = Encoding.GetEncoding(StringDecryptor.DecryptString2(39448));
                    this.searchMode = 1;
                    this.itemIndex = 0;
                    this.ProcessKeywords();
                }
                else
                {
                    if (this.searchMode == 1)
                    {
                        int step = 0;
                        while (step < this.keywordList.Count)
                        {
                            this.FillResultRows();
                            this.itemIndex++;
                            step++;
                        }
                        // One round is one mode 0 pass plus one mode 1 pass. If pageCounter starts
                        // at 0 and maxPages is 2, the rounds end when the third round raises it to
                        // 3, since 3 > 2.
                        this.pageCounter++;
                        bool finished = this.pageCounter > this.maxPages;
                        if (finished)
                        {
                            // Past the limit, isSearching or isPaused leads to FinishSearch
                            // and mode 2, which neither branch here handles, so the recursion
                            // stops. Otherwise InitializeSearch resets the run on the UI thread.
                            bool cancelled = this.isSearching || this.isPaused;
                            if (cancelled)
                            {
                                this.FinishSearch();
                                this.searchMode = 2;
                            }
                            else
                            {
                                this.Invoke(new doTheFoction(this.InitializeSearch));
                            }
                        }
                        else
                        {
                            // Below the limit, StartNextRound runs, the encoding goes back to
                            // Encoding.Default and the cycle restarts in mode 0.
                            this.StartNextRound();
                            this.webClient.Encoding = Encoding.Default;
                            this.searchMode = 0;
                            this.itemIndex = 0;
                            this.ProcessKeywords();
                        }
                    }
                }
            } catch (Exception ex)
            {
                // An exception from any nested round comes back out through every recursive call,
                // is logged once here and ends the whole cycle.
                this.logger.Error("异常:" + ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillResultRows()
        {
            // Control updates in this method are passed to the UI thread through Invoke.
            this.Invoke(new setValue(this.SetSummaryText), new object[]
			{
				"解析:" + this.keywordList[this.itemIndex].ToString()
			});
            // The request URL comes from BuildSuggestUrl with the current keyword and the
            // current searchMode.
            string url = this.BuildSuggestUrl(this.keywordList[this.itemIndex].ToString(), this.searchMode);
            string response = this.webClient.DownloadString(url).Replace(StringDecryptor.DecryptString2(39460), "");
            // An empty response skips this keyword. A response with no second 'ÿ' piece throws out
            // to the catch in ProcessKeywords.
            if (string.IsNullOrEmpty(response))
            {
                return;
            }
            string content = response.Replace(StringDecryptor.DecryptString2(39464), StringDecryptor.DecryptString2(39468));
            string section = content.Split(new char[]
			{
				'ÿ'
			})[1].Replace(StringDecryptor.DecryptString2(39472), StringDecryptor.DecryptString2(39476));
            string[] entries = section.Split(new char[]
			{
				'ÿ'
			})[0].ToLower().Trim().Replace(StringDecryptor.DecryptString2(39480), StringDecryptor.DecryptString2(39484)).Split(new char[]
			{
				'ÿ'
			});
            for (int i = 0; i < entries.Length; i++)
            {
                // Each entry keeps only its trimmed text before the first comma. The section was
                // lowercased before splitting, so words that differ only in case share one key.
                string searchWords = entries[i].Split(new char[]
				{
					','
				})[0].Trim();
                // keywordTable is the set of seen words: a word already present is skipped, so
                // each word is added once per run across keywords, modes and rounds.
                bool exists = this.keywordTable.ContainsKey(searchWords);
                if (exists)
                {
                    continue;
                }
                this.keywordTable.Add(searchWords, "");
                this.failedKeywords.Add(searchWords);
                // When isSearching is set, the word is only queued in pendingKeywords with a mode
                // 2 value from BuildSuggestUrl, and no grid row or SQL is produced.
                if (this.isSearching)
                {
                    this.pendingKeywords.Add(searchWords + StringDecryptor.DecryptString2(39492) + this.BuildSuggestUrl(searchWords, 2));
                    continue;
                }
                // Columns 0 to 3 get the word, 0, searchMode and keywordCount. After a reset, the
                // fourth new word found in mode 1 gets (word, 0, 1, 3).
                DataRow dataRow = this.resultTable.NewRow();
                dataRow.SetField<String>(0, searchWords);
                dataRow.SetField<int>(1, 0);
                dataRow.SetField<int>(2, this.searchMode);
                dataRow.SetField<int>(3, this.keywordCount);
                this.FillRowFigures(dataRow, searchWords);
                // The row is added through Invoke, and its insert statement is then queued for the
                // next InitializeSearch to write.
                this.Invoke(new setDataRow(this.AddResultRow), new object[]
				{
					dataRow
				});
                this.pendingSql.Add(new Keywords().BulidTheAddSql(dataRow));
                this.keywordCount++;
                this.Invoke(new setValue(this.SetStatusText), new object[]
				{
					StringDecryptor.DecryptString2(39488) + this.keywordCount
				});
            }
        }
    }
}
