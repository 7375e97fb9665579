/*
 * Adds one advertising group for one item row on the paid-search service and records the outcome
 * locally. PubAddAdgroup first checks that the group has a stored keyword and creative, then
 * submits the item through ParseSearchResults and LoadVerifyImage. It polls FetchPageValue until
 * the service returns the new group id, pauses the group if the row asks for it, and reads the
 * publisher and entry pages. It then optionally sets a keyword price and marks the ad group,
 * creative, category and keywords as completed. EnterCode halts workerThread while the user types
 * a verification code into a modal dialog.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using App.Security;
using Common;
using Common.Controls;
using log4net;

namespace TaoBaoPririvex
{
    public partial class PublicProcess : Form
    {
        private Button actionButton;
        private int adCount;
        private int keywordCount;
        private ArrayList adGroupCampaignIds;
        private int retryCount;
        private Label StatusLabel;
        private Label ResultLabel;
        private Button CancelButton;
        private Label CountLabel;
        private Stopwatch elapsedTimer;
        private Label ProgressTextLabel;
        private Hashtable groupTable;
        private DataTable resultTable;
        private Hashtable campaignTable;
        private Label ItemLabel;
        private Label TitleLabel;
        private int maxRetries;
        private int deleteCount;
        /// <summary>
        /// Starts empty and is passed, together with keywordPriceTable, to
        /// KeywordWebInfo.PubKeywordPrice during the price step.
        /// </summary>
        private string accountId;
        private Label HeaderLabel;
        private int delayMs;
        private int completedCount;
        private int totalCount;
        private DataTable keywordTable;
        private string cookieValue;
        private HtmlDocument pageDocument;
        private int createdCount;
        private Label SubtitleLabel;
        private ProgressBar LoadProgress;
        private ILog logger;
        /// <summary>
        /// EnterCode suspends and resumes this thread, so it must be assigned before EnterCode is
        /// called or a NullReferenceException follows.
        /// </summary>
        private Thread workerThread;
        private DateTime startTime;
        private int adGroupIndex;
        private GroupBox DetailsGroup;
        private string responseText;
        /// <summary>
        /// Handed to KeywordWebInfo.PubKeywordPrice with index 0 whenever the stored keyword asks
        /// for a price step.
        /// </summary>
        private Hashtable keywordPriceTable;
        private Label ValueLabel;
        private Label DetailLabel;
        private Label NoteLabel;
        private int currentIndex;
        private string accountId2;
        private string categoryName;
        private Label SummaryLabel;
        private System.ComponentModel.IContainer components;
        private int nameChangeCount;
        private int firstCount;
        private int createdCount2;
        private Label MessageLabel;
        private Label FileLabel;
        private int loadStage;
        private string lastMessage;
        private Hashtable adGroupTable;
        private string sessionToken;
        private GroupBox MainGroup;
        private PririVexWebClient webClient;
        private WebBrowser browser;
        private Label ErrorLabel;
        private Label FooterLabel;
        private int pauseSeconds;

        /// <summary>
        /// Collections, web helpers and the font are set up before InitializeComponent runs, so
        /// designer code never sees these fields as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PublicProcess()
        {
            this.adGroupCampaignIds = new ArrayList();
            this.elapsedTimer = new Stopwatch();
            this.groupTable = new Hashtable();
            this.resultTable = new DataTable();
            this.campaignTable = new Hashtable();
            this.accountId = string.Empty;
            this.keywordTable = new DataTable();
            this.logger = LogManager.GetLogger(StringDecryptor.DecryptString2(5816));
            this.startTime = default(DateTime);
            this.keywordPriceTable = new Hashtable();
            this.accountId2 = StringDecryptor.DecryptString2(5820);
            this.categoryName = "";
            this.components = null;
            this.lastMessage = "";
            this.adGroupTable = new Hashtable();
            this.sessionToken = "";
            this.webClient = new PririVexWebClient();
            this.browser = new WebBrowser();
            this.Font = new Font(StringDecryptor.DecryptString2(5824), 9f);
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ShowDialog blocks until EnterTheCode closes, so workerThread stays suspended for as long
        /// as the user is typing; the typed code is kept in responseText for the next post. The
        /// method always returns true, whatever the dialog's outcome.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool EnterCode(string url)
        {
            this.workerThread.Suspend();
            this.Activate();
            EnterTheCode enterTheCode = new EnterTheCode();
            enterTheCode.Owner = this;
            enterTheCode.url = url;
            enterTheCode.ShowDialog();
            this.responseText = enterTheCode.Code;
            this.workerThread.Resume();
            return true;
        }

        /// <summary>
        /// Returns an empty string on success. Any non-empty return is a message for the user,
        /// usually a prefix plus numIid plus a suffix, or the message from ParseSearchResults.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string PubAddAdgroup(DataRow row, string camId, string token, string cookie)
        {
            string webResponse = "";
            string onlineState = row[StringDecryptor.DecryptString2(5828)].ToString();
            string itemUrl = row[StringDecryptor.DecryptString2(5832)].ToString();
            // Takes the value of the "id" query parameter, else the text after the first '=' up to
            // the next '&'. For example, "...item.htm?id=123" gives "123". A URL with no '=' throws
            // IndexOutOfRangeException.
            string itemId = itemUrl.Split(new char[]
            {
                '='
            })[1].Split(new char[]
            {
                '&'
            })[0];
            foreach (string itemParam in itemUrl.Substring(itemUrl.IndexOf('?') + 1).Split(new char[] { '&' }))
            {
                if (itemParam.StartsWith("id="))
                {
                    itemId = itemParam.Substring(3);
                    break;
                }
            }
            string itemTitle = row[StringDecryptor.DecryptString2(5836)].ToString();
            string numIid = row[StringDecryptor.DecryptString2(5840)].ToString();
            string critterName = row[StringDecryptor.DecryptString2(5844)].ToString();
            string groupId = row[StringDecryptor.DecryptString2(5848)].ToString();
            // The stored keyword and creative come back as fields joined by 'ÿ'. An empty string
            // means the group has none, and the guards below handle that case.
            string firstKeywordFromGroupId = new Keywords().GetFirstKeywordFromGroupId(groupId);
            string creativeId = new Creatives().GetFirstCreativeFromGroupId(groupId);
            // Keeps its default value unless the first row of the group's category status has the
            // one status value that swaps it for the other flag.
            string categoryFlag = StringDecryptor.DecryptString2(5852);
            bool matchFlag = true;
            DataTable categoryStatusFromGroupId = new Keywords().GetCategoryStatusFromGroupId(groupId);
            if (categoryStatusFromGroupId != null && categoryStatusFromGroupId.Rows.Count > 0)
            {
                if (categoryStatusFromGroupId.Rows[0][StringDecryptor.DecryptString2(5856)].ToString() == StringDecryptor.DecryptString2(5860))
                {
                    categoryFlag = StringDecryptor.DecryptString2(5864);
                }
            }
            // These guards run before the splits, because indexing [1] or [2] on an empty record
            // would throw.
            if (firstKeywordFromGroupId == "")
            {
                webResponse = StringDecryptor.DecryptString2(5868) + numIid + StringDecryptor.DecryptString2(5872);
                return webResponse;
            }
            if (creativeId == "")
            {
                webResponse = StringDecryptor.DecryptString2(5876) + numIid + StringDecryptor.DecryptString2(5880);
                return webResponse;
            }
            // Field [0] is the local keyword key used in keywordValues, [1] is the word sent with
            // the search, and [2] decides whether the price step runs.
            string[] firstKeywordArray = firstKeywordFromGroupId.Split(new char[]
            {
                'ÿ'
            });
            string[] creativeArray = creativeId.Split(new char[]
            {
                'ÿ'
            });
            // Creative fields [2] and [1] go to the search call. Field [0] is kept for
            // CompletedPubAddCreative at the end.
            string[] searchResults = this.ParseSearchResults(itemId, itemUrl, itemTitle, numIid, camId, token, cookie, creativeArray[2], creativeArray[1], categoryFlag, new string[]
            {
                firstKeywordArray[1]
            }, critterName);
            string searchKey = searchResults[0];
            string searchMessage = searchResults[1];
            // An empty key with a message passes the service's own message through. An empty key
            // with no message returns a generic failure for numIid.
            if (searchKey == "")
            {
                if (searchMessage != "")
                {
                    webResponse = searchMessage;
                    return webResponse;
                }
                webResponse = StringDecryptor.DecryptString2(5884) + numIid + StringDecryptor.DecryptString2(5888);
                return webResponse;
            }
            string verifyUrl = string.Format(StringDecryptor.DecryptString2(5892), token, camId);
            this.LoadVerifyImage(verifyUrl, cookie, searchKey);
            string adgroupCreateTime = "";
            // Polls at most 4 times and sleeps 500 ms before each try, so it waits about 2 s plus
            // call time. The loop stops at the first non-empty id.
            for (int i = 0; i < 4 && adgroupCreateTime == ""; i++)
            {
                Thread.Sleep(500);
                adgroupCreateTime = this.FetchPageValue(camId, numIid, token, cookie);
            }
            if (adgroupCreateTime == "")
            {
                webResponse = StringDecryptor.DecryptString2(5896) + numIid + StringDecryptor.DecryptString2(5900);
                return webResponse;
            }
            // The pause result table is thrown away, so a failed pause does not stop the add.
            if (onlineState == StringDecryptor.DecryptString2(5904))
            {
                Hashtable pauseTable = new Hashtable();
                pauseTable[adgroupCreateTime] = "";
                Hashtable pauseResult = new Hashtable();
                new AdGroupWebInfo().PubAdGroupPauseOnOff(pauseTable, pauseResult, camId, token, cookie);
            }
            bool isPublisher = false;
            string publisherText = StringDecryptor.DecryptString2(5908);
            Hashtable publisherTable = new Hashtable();
            // Uses the same up-to-4 retry pattern. ReadPublisherPage also fills isPublisher and
            // publisherText through ref.
            for (int i = 0; publisherTable.Count == 0 && i < 4; i++)
            {
                publisherTable = this.ReadPublisherPage(camId, adgroupCreateTime, token, cookie, ref isPublisher, ref publisherText);
                if (publisherTable.Count == 0)
                {
                    Thread.Sleep(500);
                }
            }
            string creativeKey = "";
            // Only the first key is used. Hashtable enumeration order is not defined, so if
            // several entries come back, which key is chosen is not fixed. An empty table leaves
            // creativeKey empty.
            foreach (DictionaryEntry dictionaryEntry in publisherTable)
            {
                creativeKey = dictionaryEntry.Key.ToString();
                break;
            }
            Hashtable entryTable = new Hashtable();
            for (int i = 0; entryTable.Count == 0 && i < 4; i++)
            {
                entryTable = this.ParseEntries(camId, adgroupCreateTime, token, cookie, ref matchFlag);
                if (entryTable.Count == 0)
                {
                    Thread.Sleep(500);
                }
            }
            Hashtable keywordValues = new Hashtable();
            string adCatText = "";
            // Entries under the special key are appended to adCatText. Every other entry writes to
            // the same keywordValues slot, keyed by firstKeywordArray[0], so the last one
            // enumerated wins.
            foreach (DictionaryEntry dictionaryEntry in entryTable)
            {
                if (dictionaryEntry.Key.ToString() == StringDecryptor.DecryptString2(5912))
                {
                    adCatText += dictionaryEntry.Value.ToString();
                }
                else
                {
                    keywordValues[firstKeywordArray[0]] = dictionaryEntry.Value.ToString();
                }
            }
            // The price step runs only when the keyword's third field is non-empty and differs
            // from the one excluded value. The price URL and code that PubKeywordPrice returns are
            // then loaded like the verify page.
            if (firstKeywordArray[2] != StringDecryptor.DecryptString2(5916) && firstKeywordArray[2] != "")
            {
                string priceUrl = "";
                string priceCode = "";
                new KeywordWebInfo().PubKeywordPrice(this.keywordPriceTable, 0, camId, adgroupCreateTime, this.accountId, ref priceUrl, ref priceCode);
                this.LoadVerifyImage(priceUrl, cookie, priceCode);
            }
            // AddAdCat below reads [0] and [1], so it runs only when adCatText holds at least one
            // 'ÿ', and is skipped when no category entry arrived.
            string[] adCatArray = adCatText.Split(new char[]
            {
                'ÿ'
            });
            // The ad group is marked completed first, with its new id, before the image, creative,
            // category and keyword records are written.
            new AdGroups().CompletedPubAddAdgroup(adgroupCreateTime, groupId, camId, itemId);
            // Any exception from fetching item images is swallowed, so the creative, category and
            // keyword completion steps still run.
            try
            {
                new ImageWebInfo().GetImagesFromItem(token, cookie, itemId, camId, groupId, searchMessage);
            }
            catch
            {
            }
            new Creatives().CompletedPubAddCreative(creativeArray[0], creativeKey);
            if (adCatArray.Length > 1)
            {
                new Keywords().AddAdCat(adCatArray[0], adCatArray[1], false, groupId, critterName, categoryStatusFromGroupId);
            }
            new Keywords().CompletedpubAddKeyword(keywordValues);
            // An empty string tells the caller the group was added and recorded.
            webResponse = "";
            return webResponse;
        }
    }
}
