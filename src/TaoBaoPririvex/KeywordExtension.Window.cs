/*
 * The constructor that runs InitializeComponent, the run state that KeywordExtension.Search.cs reads
 * and writes, the delegates its Invoke calls use, and the members whose work is not written yet:
 * the handlers the designer wires, the steps of an expansion round, and UpdateGrd, through which
 * MainForm hands over more seed words.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using log4net;

namespace TaoBaoPririvex
{
    public partial class KeywordExtension
    {
        /// <summary>
        /// True while no expansion run is going on: MainForm then hands over seed words, and the
        /// window closes without asking. InitializeSearch sets it after a reset.
        /// </summary>
        public bool CanBeInputWords = true;
        private bool isSearching;
        private bool isPaused;
        /// <summary>
        /// 0 or 1 for the two passes of a round; 2 once the rounds have stopped.
        /// </summary>
        private int searchMode;
        /// <summary>
        /// Index into keywordList of the keyword the current step works on.
        /// </summary>
        private int itemIndex;
        /// <summary>
        /// Rows added since the last reset; also numbers the new rows.
        /// </summary>
        private int keywordCount;
        private int totalCount;
        private int pageCounter;
        private int maxPages;
        /// <summary>
        /// Every word found in this run, as keys with empty values.
        /// </summary>
        private Hashtable keywordTable = new Hashtable();
        private ArrayList failedKeywords = new ArrayList();
        private ArrayList keywordList = new ArrayList();
        private ArrayList pendingKeywords = new ArrayList();
        /// <summary>
        /// Insert statements for the found words, written by InitializeSearch.
        /// </summary>
        private ArrayList pendingSql = new ArrayList();
        private DataTable resultTable = new DataTable();
        private WebClient webClient = new WebClient();
        private Thread workerThread;
        private ILog logger = LogManager.GetLogger(typeof(KeywordExtension));

        /// <summary>
        /// 构造函数
        /// </summary>
        public KeywordExtension()
        {
            this.InitializeComponent();
        }

        private delegate void setValue(string value);

        private delegate void setValues(string value1, string value2);

        private delegate void doTheFoction();

        private delegate void setDataRow(DataRow row);

        /// <summary>
        /// Takes further seed words from MainForm (CRLF-separated) into the window.
        /// </summary>
        public void UpdateGrd(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            inputTextBox.Text = inputTextBox.Text.Trim().Length == 0 ? value : inputTextBox.Text.TrimEnd() + "\r\n" + value;
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            resultTable = new DataTable();
            resultTable.Columns.Add("word", typeof(string));
            resultTable.Columns.Add("flag", typeof(int));
            resultTable.Columns.Add("searchMode", typeof(int));
            resultTable.Columns.Add("sortNo", typeof(int));
            resultTable.Columns.Add("Date", typeof(string));
            Keyword.DataPropertyName = "word";
            resultGrid.DataSource = resultTable;
            startButton.Enabled = inputTextBox.Text.Trim().Length > 0;
        }

        private void OnSortClick(object sender, EventArgs e)
        {
            ListSortDirection direction = resultGrid.SortOrder == SortOrder.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
            resultGrid.Sort(Keyword, direction);
        }

        /// <summary>
        /// 把选中的词加入种子词
        /// </summary>
        private void OnExtraMenuClick(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in resultGrid.SelectedRows)
            {
                UpdateGrd(Convert.ToString(row.Cells[Keyword.Index].Value));
            }
        }

        private void OnSaveClick(object sender, EventArgs e)
        {
            new Keywords().DoTheSqlWithArrayList(pendingSql);
            pendingSql = new ArrayList();
            SetStatusText("保存成功，词条数: " + resultGrid.Rows.Count);
        }

        private void OnSearchClick(object sender, EventArgs e)
        {
            OnLoadKeywordView(sender, e);
        }

        private void OnOptionMenuClick(object sender, EventArgs e)
        {
            optionMenuItem.Checked = !optionMenuItem.Checked;
            optionsPanel.Visible = !optionMenuItem.Checked;
        }

        private void OnClearClick(object sender, EventArgs e)
        {
            resultTable.Clear();
            keywordTable = new Hashtable();
            keywordCount = 0;
            clearButton.Enabled = false;
            SetStatusText("词条数: 0");
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            Close();
        }

        private void OnInputTextChanged(object sender, EventArgs e)
        {
            startButton.Enabled = CanBeInputWords && inputTextBox.Text.Trim().Length > 0;
        }

        /// <summary>
        /// 读入种子词，开始拓展
        /// </summary>
        private void OnStartClick(object sender, EventArgs e)
        {
            keywordList = new ArrayList();
            foreach (string line in inputTextBox.Lines)
            {
                string word = line.Trim().ToLower();
                if (word.Length == 0 || keywordTable.ContainsKey(word))
                {
                    continue;
                }
                keywordTable.Add(word, "");
                keywordList.Add(word);
            }
            if (keywordList.Count == 0)
            {
                return;
            }
            maxPages = (int)countUpDown.Value;
            pageCounter = 0;
            itemIndex = 0;
            searchMode = 0;
            isSearching = false;
            isPaused = false;
            CanBeInputWords = false;
            startButton.Enabled = false;
            optionsPanel.Enabled = false;
            actionButton.Enabled = true;
            browseButton.Enabled = true;
            workerThread = new Thread(ProcessKeywords);
            workerThread.IsBackground = true;
            workerThread.Start();
        }

        private void OnFilterEnter(object sender, EventArgs e)
        {
            if (filterTextBox.Text == Convert.ToString(filterTextBox.Tag))
            {
                filterTextBox.Text = string.Empty;
            }
        }

        private void OnFilterLeave(object sender, EventArgs e)
        {
            if (filterTextBox.Text.Trim().Length == 0)
            {
                filterTextBox.Text = Convert.ToString(filterTextBox.Tag);
            }
        }

        /// <summary>
        /// 停止拓展：这一轮做完后不再开始下一轮
        /// </summary>
        private void OnActionClick(object sender, EventArgs e)
        {
            isPaused = true;
            actionButton.Enabled = false;
        }

        private void OnGridMouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                contextmenu1.Show(resultGrid, e.Location);
            }
        }

        /// <summary>
        /// The text that the saved words shown by OnLoadKeywordView must contain.
        /// </summary>
        private string GetFilterText()
        {
            if (!filterCheckBox.Checked || filterTextBox.Text == Convert.ToString(filterTextBox.Tag))
            {
                return string.Empty;
            }
            return filterTextBox.Text.Trim();
        }

        private void SetStartButtonText(string text)
        {
            startButton.Text = text;
        }

        private void SetSummaryText(string text)
        {
            summaryLabel.Text = text;
        }

        private void SetActionButton(string text1, string text2)
        {
            actionButton.Text = text1;
            actionButton.Tag = text2;
        }

        /// <summary>
        /// The mode 0 step for the keyword at itemIndex.
        /// </summary>
        private void FillCurrentKeywordRows()
        {
            try
            {
                FillResultRows();
            }
            catch (Exception ex)
            {
                logger.Error("拓展关键词出错：" + keywordList[itemIndex] + " " + ex.Message);
            }
        }

        /// <summary>
        /// The address to download for a keyword in the given search mode.
        /// </summary>
        private string BuildSuggestUrl(string keyword, int mode)
        {
            return GlobalConfig.BaseUrl + "suggest?q=" + HttpUtility.UrlEncode(keyword) + "&mode=" + mode;
        }

        /// <summary>
        /// Runs between two rounds, before the next mode 0 pass: the words found become the seeds.
        /// </summary>
        private void StartNextRound()
        {
            keywordList = failedKeywords;
            failedKeywords = new ArrayList();
        }

        /// <summary>
        /// Runs when the rounds end while isSearching or isPaused is set.
        /// </summary>
        private void FinishSearch()
        {
            this.Invoke(new MethodInvoker(delegate
            {
                CanBeInputWords = true;
                actionButton.Enabled = false;
                browseButton.Enabled = true;
                SetStatusText("词条数: " + resultTable.Rows.Count);
            }));
        }

        /// <summary>
        /// Fills a new result row's figures for the word.
        /// </summary>
        private void FillRowFigures(DataRow row, string word)
        {
            row["Date"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Shows a new result row in the grid; called through Invoke.
        /// </summary>
        private void AddResultRow(DataRow row)
        {
            resultTable.Rows.Add(row);
            clearButton.Enabled = true;
        }
    }
}
