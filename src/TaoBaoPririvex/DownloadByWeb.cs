/*
 * Runs the web-page side of a campaign download. GetPic posts a request built from one ad-group
 * row, loads the returned HTML into a document on the UI thread, collects the image ids shown on
 * the page and deletes the stored records whose ids are absent. InitDownLoadInfo ends a job: it
 * records the job on the account, forces the progress bar to its final value, stops both timers,
 * drops the tables and zeroes the counters. It then refreshes the button, caption and tooltip
 * through Invoke, because it can run off the UI thread. OnWorkerCompleted calls it only while
 * isDownloading is still set, a key handler shows a progress tooltip, and a handler reports fatal
 * errors and closes the form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net;
using log4net;
using System.Threading;
using App.Security;


namespace TaoBaoPririvex
{
    public partial class DownloadByWeb : Form
    {
        #region //初始化全局变量

        private System.ComponentModel.IContainer componentContainer;
        /// <summary>
        /// Set while a job runs. InitDownLoadInfo clears it, and OnWorkerCompleted and OnKeyPressed
        /// read it to decide whether to act.
        /// </summary>
        public bool isDownloading;
        private int ProgressDivisor;
        private string lastMessage = string.Empty;
        private Label LabelStep1;
        private Label LabelTitle;
        private int RowCount;
        private DataTable CampaignTable = new DataTable();
        private Stopwatch ElapsedTimer = new Stopwatch();
        private string AuthToken = string.Empty;
        private string CampaignName = StringDecryptor.DecryptString2(44088);
        private Label LabelSubtitle;
        private Label LabelStep3;
        private string AuthSecret = string.Empty;
        private int KeywordCount;
        private Label LabelStep2;
        private Label labelFooter;
        private int KeywordTotal;
        private int Mode;
        private int CampaignSize;
        private System.Windows.Forms.Timer timer1;
        private bool isPaused;
        private string BaseUrl = string.Empty;
        /// <summary>
        /// Despite its name, GetPic stores the raw HTML text of the POST response here, then writes
        /// it into htmlDocument.
        /// </summary>
        private string currentUrl;
        private string AppKey = string.Empty;
        private string errorMessage = string.Empty;
        private ProgressBar downloadProgressBar;
        private string KeywordName = string.Empty;
        private ILog Logger = LogManager.GetLogger(StringDecryptor.DecryptString2(44092));
        private Thread workerThread;
        private int RetryCount;
        private int MaxRetries = 3;
        private DateTime StartTime = default(DateTime);
        private string cookie = string.Empty;
        private int progressMax = 100;
        private int CurrentRowIndex;
        private Label labelElapsed;
        private int ProgressWeight;
        private Label LabelStep4;
        private bool hasStarted;
        private Button button1;
        private HtmlDocument htmlDocument;
        /// <summary>
        /// GetPic disposes and replaces this client on every call, so headers added for one request
        /// never carry over to the next.
        /// </summary>
        private WebClient webClient = new WebClient();
        private string TipText = string.Empty;
        /// <summary>
        /// OnKeyPressed calls ToString on this tooltip's Tag, so the Tag has to be set before the
        /// shortcut key arrives.
        /// </summary>
        private ToolTip tooltip1;
        private DataTable AdGroupTable = new DataTable();
        private System.Windows.Forms.Timer timer2;
        private int CreativeCount;
        /// <summary>
        /// Current progress value. InitDownLoadInfo snaps it to ProgressWeight when a job ends, so
        /// the bar shows the final value even if the last step skipped an update.
        /// </summary>
        private int Progress;
        private int CampaignId;
        private Label LabelStatus;
        private Label LabelStep6;
        private int DownloadState;
        private string uploadUrl = string.Empty;
        private string SourceName = string.Empty;
        private string ProjectName = string.Empty;
        private DownloadByWeb.BrowserSession ActiveDocument;
        private WebBrowser Browser = new WebBrowser();
        private Label LabelStatusDetail;
        private System.ComponentModel.IContainer components;
        private string accountName = string.Empty;

        [System.Runtime.InteropServices.DllImportAttribute("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        public static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DownloadByWeb()
        {
            InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (componentContainer != null)
                    componentContainer.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void FlushMemory()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // Passing -1 for both sizes asks Windows to trim as many pages as it can from the
                // process working set; pages come back on demand.
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetPic(System.Data.DataRow Adr)
        {
            // DownloadState is set before any work, so it stays 5 even if the request fails.
            DownloadState = 5;
            try
            {
                // Creative ids arrive as one string joined by ','. Split always yields at least
                // one element, so creativeID[0] exists even for an empty string.
                string[] creativeID = new Creatives().GetCreativeIds(Adr[StringDecryptor.DecryptString2(44096)].ToString()).Split(new char[] { ',' });
                webClient.Dispose();
                webClient = new WebClient();
                webClient.Encoding = Encoding.UTF8;
                webClient.Headers.Add(StringDecryptor.DecryptString2(44100), ProjectName);
                webClient.Headers.Add(StringDecryptor.DecryptString2(44104), StringDecryptor.DecryptString2(44108));

                byte[] picData;
                // With two or more ids the body template takes four values: first id, a row field,
                // first id again, second id. With one id it takes three: first id, a row field,
                // first id again. Ids past the second are not used.
                if (creativeID.Length >= 2)
                {
                    object[] args = new object[4];
                    args[0] = creativeID[0];
                    args[1] = Adr[StringDecryptor.DecryptString2(44124)];
                    args[2] = creativeID[0];
                    args[3] = creativeID[1];
                    picData = Encoding.UTF8.GetBytes(string.Format(StringDecryptor.DecryptString2(44120), args));
                }
                else
                {
                    picData = Encoding.UTF8.GetBytes(string.Format(StringDecryptor.DecryptString2(44112), creativeID[0], Adr[StringDecryptor.DecryptString2(44116)], creativeID[0]));
                }
                // The length header is the byte count of the UTF-8 body, not its character count,
                // so non-ASCII text still matches.
                webClient.Headers.Add(StringDecryptor.DecryptString2(44128), picData.Length.ToString());

                string postUrl = string.Format(StringDecryptor.DecryptString2(44132), BaseUrl, Adr[StringDecryptor.DecryptString2(44136)]);
                // UploadData blocks the calling thread until the response is read. An HTTP error
                // throws into the catch, and the removal is skipped.
                byte[] responseData = webClient.UploadData(postUrl, StringDecryptor.DecryptString2(44140), picData);
                currentUrl = Encoding.UTF8.GetString(responseData);

                // LoadDocument runs on the UI thread through Invoke and returns the document that
                // the response HTML is written into.
                htmlDocument = (HtmlDocument)this.Invoke(new getDoc(LoadDocument), new object[] { currentUrl });
                htmlDocument.Write(currentUrl);
                // If no element has this id, img is null and the loop throws into the catch, so
                // nothing is removed.
                HtmlElement img = htmlDocument.GetElementById(StringDecryptor.DecryptString2(44144));

                AdGroups item = new AdGroups();
                ArrayList result_id = item.GetResultID(Adr[StringDecryptor.DecryptString2(44148)].ToString());

                ArrayList SrcLink = new ArrayList();
                for (int imgCount = 0; imgCount < img.Children.Count; imgCount++)
                {
                    // The second entry from GetSrcLink is taken as the child's image URL, which
                    // ImageWebInfo maps to a numeric image id using a field of the row.
                    string src = Common.Strings.GetSrcLink(img.Children[imgCount].OuterHtml)[1].ToString();
                    int imageId = new ImageWebInfo().GetImageIdFromImageUrl(src, Adr[StringDecryptor.DecryptString2(44152)].ToString());
                    // Ids are kept as strings, so the Contains match below relies on result_id
                    // holding equal string values.
                    SrcLink.Add(imageId.ToString());
                }

                ArrayList addSrcLink = new ArrayList();
                // Example: stored result ids 11, 12 and 13 with page ids 11 and 13. Only 12 is
                // missing, so its record id is looked up and queued for removal.
                for (int j = 0; j < result_id.Count; j++)
                {
                    if (!SrcLink.Contains(result_id[j]))
                    {
                        addSrcLink.Add(item.GetIDByResultID(result_id[j]));
                    }
                }
                // Removal happens in one call after the whole comparison, so any earlier exception
                // leaves the stored records untouched.
                item.RemoveByIDs(addSrcLink);
            }
            catch (Exception ex)
            {
                Logger.Error(string.Concat(StringDecryptor.DecryptString2(44156), ex));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InitDownLoadInfo()
        {
            try
            {
                // Records the finished job against the account and CampaignId before the local
                // state is cleared.
                new Accounts().UpdateAccoutDataType(accountName, CampaignId);
                isDownloading = false;
                if (Progress != ProgressWeight)
                {
                    Progress = ProgressWeight;
                    // Invoke marshals the progress-bar update to the UI thread, since this method
                    // can be reached from worker-side code.
                    this.Invoke(new setProgressBar(SetProgress), new object[] { Progress });
                }
                this.timer2.Stop();
                this.timer1.Stop();
                // The tables are set to null rather than cleared, so a new job must assign fresh
                // tables before reading rows.
                this.CampaignTable = null;
                this.AdGroupTable = null;
                this.CampaignSize = 0;
                this.ProgressDivisor = 0;
                this.CreativeCount = 0;
                this.KeywordTotal = 0;
                this.KeywordCount = 0;
                this.CurrentRowIndex = 0;
                this.Invoke(new setInfo(SetButtonText), new object[] { StringDecryptor.DecryptString2(44160) });
                // The caption text depends on whether the job had started.
                if (!hasStarted)
                {
                    this.Invoke(new setInfo(SetStatusText), new object[] { StringDecryptor.DecryptString2(44168) });
                }
                else
                {
                    this.Invoke(new setInfo(SetStatusText), new object[] { StringDecryptor.DecryptString2(44164) });
                }
                this.Invoke(new runTheFunction(SetupToolTip));
                BuildLogParameters(Mode);
                this.Invoke(new runTheFunction(InitializeSession));
                // Forces a full collection once the tables and counters are released.
                SetWorkingSet();
            }
            catch (Exception ex)
            {
                Logger.Error(string.Concat(StringDecryptor.DecryptString2(44172), ex));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetWorkingSet()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // The second Collect reclaims objects whose finalizers ran during
            // WaitForPendingFinalizers.
            GC.Collect();
        }

        #region //消息和定时器

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Resets only while the flag is set. InitDownLoadInfo clears it, so a repeated
            // completion does not reset twice.
            if (isDownloading)
            {
                InitDownLoadInfo();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnKeyPressed(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Character 17 is what Ctrl+Q produces in KeyPress; every other key is ignored.
            if (e.KeyChar != 17)
            {
                return;
            }
            if (tooltip1.Tag.ToString() != StringDecryptor.DecryptString2(44176))
            {
                SetupToolTip();
                return;
            }
            if (!isDownloading)
            {
                return;
            }
            // A new ToolTip replaces the old one on each show, as a balloon offset from the form.
            // Its text joins the campaign name, keyword name and TipText with fixed separators.
            tooltip1 = new ToolTip();
            tooltip1.BackColor = Color.FromArgb(234, 240, 252);
            tooltip1.IsBalloon = true;
            tooltip1.ToolTipTitle = StringDecryptor.DecryptString2(44180);
            string[] infos = new string[] { CampaignName, StringDecryptor.DecryptString2(44184), KeywordName, StringDecryptor.DecryptString2(44188), TipText };
            tooltip1.Show(string.Concat(infos), this, 186, -20);
            // This Tag value is what the comparison above checks on the next Ctrl+Q.
            tooltip1.Tag = StringDecryptor.DecryptString2(44192);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowErrorMessage(object sender, EventArgs e)
        {
            // Stops timer1 first so the handler does not fire again while the modal box is open.
            timer1.Stop();
            Logger.Error(errorMessage);
            try
            {
                MessageBox.Show(this, StringDecryptor.DecryptString2(44196), StringDecryptor.DecryptString2(44200), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Closing inside the try keeps a failure during shutdown from escaping the
                // handler; it is only logged.
                this.Close();
            }
            catch (Exception ex)
            {
                Logger.Error(string.Concat(StringDecryptor.DecryptString2(44204), ex));
            }
        }
        #endregion

        #region 窗体显示
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetStatusText(string text)
        {
            // Sets the window caption, not a label. Callers off the UI thread reach it through
            // Invoke.
            this.Text = text;
        }
        #endregion
    }
}
