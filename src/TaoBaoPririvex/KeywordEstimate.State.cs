/*
 * The state of the keyword estimate window and the steps of its rank lookup and bid estimate that
 * are not written yet. KeywordString and CanBeInputWords are the two members MainForm uses when it
 * hands keywords to an open window.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Net;
using System.Text;
using System.Web;
using System.Windows.Forms;
using log4net;

namespace TaoBaoPririvex
{
    public partial class KeywordEstimate : Form
    {
        private string keywordString;

        /// <summary>
        /// 主窗口向已打开的窗口传入的关键词（本地ID，以"|"隔开）；列表里没有的加入表格
        /// </summary>
        public string KeywordString
        {
            get
            {
                return keywordString;
            }
            set
            {
                keywordString = value;
                foreach (string id in value.Split('|'))
                {
                    if (id != string.Empty && !SelectedKeys.ContainsKey(id))
                    {
                        SelectedKeys.Add(id, "");
                        selectedIds.Add(id);
                    }
                }
                if (selectedIds.Count > 0)
                {
                    LoadEstimateGrid();
                }
            }
        }
        /// <summary>
        /// 主窗口可否向本窗口传入关键词
        /// </summary>
        public bool CanBeInputWords;

        private ILog log;
        private WebClient webClient;
        private WebBrowser browser;
        private HtmlDocument browserDocument;
        private BackgroundWorker editWorker;

        private bool IsCancelled;
        private bool isSearching;
        private bool stopRequested;

        private int ErrorThreshold;
        /// <summary>
        /// 处理范围：0 全部行，1 指定状态的行，2 选中行
        /// </summary>
        private int retryCount;
        private int timerInterval;
        private int refreshInterval;
        private int currentIndex;
        private int ResultIndex;
        private int selectedRowLimit;

        private string DownloadedText;
        private string SearchText;
        private string currentSortKey;
        private string DownloadToken;

        private ArrayList KeywordList;
        private ArrayList selectedIds;
        private ArrayList RowKeywords;
        private ArrayList pendingItems;

        private Hashtable SelectedKeys;
        private Hashtable KeywordIndex;
        private Hashtable rowCache;

        /// <summary>
        /// 一次查询或预估结束后恢复按钮
        /// </summary>
        private void UpdateResultView()
        {
            CanBeInputWords = true;
            BrowseButton.Enabled = true;
            ExecuteButton.Enabled = true;
            ExportButton.Enabled = true;
            searchButton.Enabled = keywordTextBox.Text.Trim() != string.Empty;
            PauseButton.Enabled = false;
            ScanProgress.Value = 0;
        }

        /// <summary>
        /// 开始查询或预估前锁住按钮
        /// </summary>
        private void UpdateControlStates()
        {
            CanBeInputWords = false;
            isSearching = false;
            BrowseButton.Enabled = false;
            ExecuteButton.Enabled = false;
            ExportButton.Enabled = false;
            searchButton.Enabled = false;
            PauseButton.Enabled = true;
            StatusLabel.Visible = false;
        }

        private string DownloadWithRetry(string url)
        {
            for (int i = 0; i < 3; i++)
            {
                try
                {
                    using (WebClient client = new WebClient())
                    {
                        client.Encoding = Encoding.UTF8;
                        client.Headers.Add("Cookie", DownloadToken);
                        string text = client.DownloadString(url);
                        if (!string.IsNullOrEmpty(text))
                        {
                            return text;
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.Error("下载页面失败：" + url + " " + ex.Message);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 排名查询的下一步：停止、结束或由timer1查下一个关键词
        /// </summary>
        private void ProcessKeywordQueue()
        {
            if (isSearching || currentIndex >= KeywordList.Count)
            {
                timer2.Stop();
                StatusLabel.Visible = true;
                UpdateSelectionSummary();
                UpdateResultView();
                isSearching = false;
                return;
            }
            ScanProgress.Maximum = KeywordList.Count;
            ScanProgress.Value = currentIndex;
            timer1.Interval = timerInterval;
            timer1.Start();
        }

        /// <summary>
        /// 从预估结果中取出当前行出价的三个预估值写入行
        /// </summary>
        private void ApplyResultString(string result, string keyword)
        {
            DataGridViewRow row = resultGrid.Rows[Convert.ToInt32(RowKeywords[currentIndex])];
            string firstValue = "0";
            string secondValue = "0";
            string thirdValue = "0";
            ExpandPriceRange(result, Convert.ToString(row.Cells["price"].Value), ref firstValue, ref secondValue, ref thirdValue);
            WriteRowValues(row, firstValue, secondValue, thirdValue);
            RefreshKeywordList();
        }

        /// <summary>
        /// 预估全部完成
        /// </summary>
        private void StartEstimate(string[] keywords)
        {
            timer2.Stop();
            StatusLabel.Visible = true;
            LoadKeywords(keywords);
            UpdateSelectionSummary();
        }

        /// <summary>
        /// 当前关键词的预估已写入，转到下一个
        /// </summary>
        private void HandleKeywordResult(string result, string keyword)
        {
            KeywordList[currentIndex] = result;
            ResultIndex++;
            currentIndex++;
            ScanProgress.Maximum = KeywordList.Count;
            ScanProgress.Value = Math.Min(currentIndex, KeywordList.Count);
            statusLabel.Text = "预估：" + keyword + " " + ResultIndex + "/" + KeywordList.Count;
            RefreshKeywordList();
        }

        /// <summary>
        /// 重新载入表格后恢复选中数和按钮
        /// </summary>
        private void ParseKeywords()
        {
            if (resultGrid.Rows.Count > 0)
            {
                UpdateButtonStates();
            }
            HandleGridClick(null, null);
        }

        /// <summary>
        /// 排名查询的队列：每项为"页面地址ÿ关键词"
        /// </summary>
        private void CollectRows(int scope)
        {
            KeywordList = new ArrayList();
            RowKeywords = new ArrayList();
            ResultIndex = 0;
            foreach (DataGridViewRow row in resultGrid.Rows)
            {
                if (!InScope(row, scope))
                {
                    continue;
                }
                string word = Convert.ToString(row.Cells["word"].Value);
                KeywordList.Add(GlobalConfig.BaseUrl + "rank?q=" + HttpUtility.UrlEncode(word) + "\u00ff" + word);
                RowKeywords.Add(row.Index);
            }
        }

        /// <summary>
        /// 出价预估的队列：每项为"关键词ÿ预估地址"
        /// </summary>
        private void ReloadRows(int scope)
        {
            KeywordList = new ArrayList();
            RowKeywords = new ArrayList();
            ResultIndex = 0;
            foreach (DataGridViewRow row in resultGrid.Rows)
            {
                if (!InScope(row, scope))
                {
                    continue;
                }
                string word = Convert.ToString(row.Cells["word"].Value);
                KeywordList.Add(word + "\u00ff" + GlobalConfig.BaseUrl + "estimate?word=" + HttpUtility.UrlEncode(word) + "&price=" + Convert.ToString(row.Cells["price"].Value));
                RowKeywords.Add(row.Index);
            }
        }

        /// <summary>
        /// 0 全部行，1 本地改过的行，2 选中行
        /// </summary>
        private bool InScope(DataGridViewRow row, int scope)
        {
            if (scope == 1)
            {
                return Convert.ToString(row.Cells["LocalStatus"].Value) != "0";
            }
            return scope != 2 || row.Selected;
        }

        /// <summary>
        /// 关闭时停止计时器并清空队列
        /// </summary>
        private void ClearNewTempPublishInfo()
        {
            timer1.Stop();
            timer2.Stop();
            timer3.Stop();
            KeywordList = new ArrayList();
            RowKeywords = new ArrayList();
            pendingItems = new ArrayList();
            SelectedKeys = new Hashtable();
        }

        /// <summary>
        /// 显示选中数，按选中行设置按钮
        /// </summary>
        private void HandleGridClick(object sender, EventArgs e)
        {
            int selectedCount = resultGrid.Rows.GetRowCount(DataGridViewElementStates.Selected);
            statusLabel.Text = "已选择 " + selectedCount + " 个，共 " + resultGrid.Rows.Count + " 个";
            bool enabled = selectedCount != 0 && CanBeInputWords;
            BrowseButton.Enabled = enabled;
            searchButton.Enabled = enabled && keywordTextBox.Text.Trim() != string.Empty;
        }

        private void OnGridSelectionChanged(object sender, EventArgs e)
        {
            HandleGridClick(sender, e);
            UpdateSelectionSummary();
        }

        /// <summary>
        /// 出价框只收数字、一个小数点和退格，回车即修改出价
        /// </summary>
        private void HandleKeywordKeyPress(TextBox textBox, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                if (searchButton.Enabled)
                {
                    searchButton.PerformClick();
                }
                return;
            }
            if (char.IsDigit(e.KeyChar) || e.KeyChar == (char)Keys.Back)
            {
                return;
            }
            e.Handled = e.KeyChar != '.' || textBox.Text.Contains(".");
        }

        /// <summary>
        /// 把出价框的价格写给选中的关键词
        /// </summary>
        private void ProcessSelectedRows()
        {
            if (!IsValidPrice(keywordTextBox.Text, true))
            {
                MessageBox.Show(this, "请输入0.05到99.99之间的价格！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string price = FormatRatio(Convert.ToDouble(keywordTextBox.Text.Trim()));
            foreach (DataGridViewRow row in resultGrid.SelectedRows)
            {
                pendingItems.Add(row);
            }
            foreach (DataGridViewRow row in pendingItems)
            {
                SearchText = string.Empty;
                UpdateRowKeywordStatus(row, price);
            }
            pendingItems = new ArrayList();
            UpdateSelectionSummary();
        }

        private void BegainEdit(object sender, DoWorkEventArgs e)
        {
            this.Invoke(new MethodInvoker(ProcessSelectedRows));
        }

        private bool IsValidPrice(string text, bool isBid)
        {
            double value;
            if (string.IsNullOrEmpty(text) || !double.TryParse(text.Trim(), out value))
            {
                return false;
            }
            return isBid ? value >= 0.05 && value <= 99.99 : value > 0;
        }

        private void SetRowSelection(DataGridViewRow row, bool selected)
        {
            row.Selected = selected;
        }

        private void OnExportClick(object sender, EventArgs e)
        {
            UpdateClipboardCopyMode();
        }

        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            SearchText = Convert.ToString(resultGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value).Trim();
        }

        private void OnCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = resultGrid.Rows[e.RowIndex];
            UpdateRowKeywordStatus(row, row.Cells[e.ColumnIndex].Value ?? string.Empty);
        }

        /// <summary>
        /// 开始查询排名或预估出价
        /// </summary>
        private void OnQueueTimerTick(object sender, EventArgs e)
        {
            timer2.Stop();
            if (IsCancelled)
            {
                UpdateEstimate();
            }
            else
            {
                ResetEstimate();
            }
        }

        private void OnMinimizedTimerTick(object sender, EventArgs e)
        {
            timer3.Stop();
            LoadKeywords(null);
        }
    }
}
