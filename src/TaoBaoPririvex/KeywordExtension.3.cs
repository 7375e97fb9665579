/*
 * The constructor that runs InitializeComponent, the run state that KeywordExtension.2.cs reads
 * and writes, the delegates its Invoke calls use, and the members whose work is not written yet:
 * the handlers the designer wires, the steps of an expansion round, and UpdateGrd, through which
 * MainForm hands over more seed words.
 */
using System;
using System.Collections;
using System.Data;
using System.Net;
using System.Threading;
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
            throw new NotImplementedException();
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void OnSortClick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void OnExtraMenuClick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void OnSaveClick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void OnSearchClick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void OnOptionMenuClick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void OnClearClick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void OnInputTextChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void OnStartClick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void OnFilterEnter(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void OnFilterLeave(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void OnActionClick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void OnGridMouseClick(object sender, MouseEventArgs e)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The text that the saved words shown by OnLoadKeywordView must contain.
        /// </summary>
        private string x10035bcfb0e06f7e()
        {
            throw new NotImplementedException();
        }

        private void xe43c61228e8fc12b(string text)
        {
            throw new NotImplementedException();
        }

        private void x2ea69c3d5eba46e3(string text)
        {
            throw new NotImplementedException();
        }

        private void x149a9cfb984fe329(string text1, string text2)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The mode 0 step for the keyword at itemIndex.
        /// </summary>
        private void x26603da920dbafff()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The address to download for a keyword in the given search mode.
        /// </summary>
        private string x5bcf1ec21da2dba7(string keyword, int mode)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Runs between two rounds, before the next mode 0 pass.
        /// </summary>
        private void x6ee9eb39069151ed()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Runs when the rounds end while isSearching or isPaused is set.
        /// </summary>
        private void xcf3dba88f475fdc2()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Fills a new result row's figures for the word.
        /// </summary>
        private void x025f9776730b7bc3(DataRow row, string word)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Shows a new result row in the grid; called through Invoke.
        /// </summary>
        private void x259e4e4d7b08d5b5(DataRow row)
        {
            throw new NotImplementedException();
        }
    }
}
