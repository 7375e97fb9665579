/*
 * The state of the keyword estimate window and the steps of its rank lookup and bid estimate that
 * are not written yet. KeywordString and CanBeInputWords are the two members MainForm uses when it
 * hands keywords to an open window.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using log4net;

namespace TaoBaoPririvex
{
    public partial class KeywordEstimate : Form
    {
        /// <summary>
        /// 主窗口传入的关键词
        /// </summary>
        public string KeywordString;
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

        private void UpdateResultView()
        {
            throw new NotImplementedException();
        }

        private void UpdateControlStates()
        {
            throw new NotImplementedException();
        }

        private string DownloadWithRetry(string url)
        {
            throw new NotImplementedException();
        }

        private void ProcessKeywordQueue()
        {
            throw new NotImplementedException();
        }

        private void ApplyResultString(string result, string keyword)
        {
            throw new NotImplementedException();
        }

        private void StartEstimate(string[] keywords)
        {
            throw new NotImplementedException();
        }

        private void HandleKeywordResult(string result, string keyword)
        {
            throw new NotImplementedException();
        }

        private void ParseKeywords()
        {
            throw new NotImplementedException();
        }

        private void CollectRows(int scope)
        {
            throw new NotImplementedException();
        }

        private void ReloadRows(int scope)
        {
            throw new NotImplementedException();
        }

        private void ClearNewTempPublishInfo()
        {
            throw new NotImplementedException();
        }

        private void HandleGridClick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void OnGridSelectionChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void HandleKeywordKeyPress(TextBox textBox, KeyPressEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void ProcessSelectedRows()
        {
            throw new NotImplementedException();
        }

        private void BegainEdit(object sender, DoWorkEventArgs e)
        {
            throw new NotImplementedException();
        }

        private bool IsValidPrice(string text, bool isBid)
        {
            throw new NotImplementedException();
        }

        private void SetRowSelection(DataGridViewRow row, bool selected)
        {
            throw new NotImplementedException();
        }
    }
}
