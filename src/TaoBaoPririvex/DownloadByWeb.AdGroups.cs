/*
 * A Windows Forms dialog downloads a campaign's ad groups over HTTP with saved session values and
 * brings the local database in line with them. It then walks a table of rows to process keywords
 * and creatives. HandleFormLoad loads the session values, ProjectName and BaseUrl.
 * AccumulateProgress drives FetchGroupsPage, which reads the first page and passes later pages to
 * FetchAdGroupPages before the local table is pruned. The methods share mutable fields (webClient,
 * currentUrl, htmlDocument, ProgressDivisor, RetryCount) and reach controls only through Invoke.
 */
using System;
using System.Collections;
using System.Data;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Common;
using log4net;
using App.Security;


namespace TaoBaoPririvex
{
    public partial class DownloadByWeb : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AccumulateProgress(string nick, string nick2)
        {
            try
            {
                // FetchGroupsPage's return value is added to ProgressDivisor. If it throws, the
                // exception is logged and the progress total stays as it was.
                ProgressDivisor += FetchGroupsPage(ProjectName, nick, nick2, BaseUrl);
            }
            catch (Exception ex)
            {
                Logger.Error(StringDecryptor.DecryptString2(44240) + ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int FetchGroupsPage(string projectName, string nick, string nick2, string baseUrl)
        {
            int number = 0;
            try
            {
                // The client is recreated before each request, so headers added for an earlier
                // request are never sent twice.
                webClient.Dispose();
                webClient = new WebClient();
                webClient.Encoding = Encoding.UTF8;
                webClient.Headers.Add(StringDecryptor.DecryptString2(44264), projectName);
                string url = string.Format(StringDecryptor.DecryptString2(44268), baseUrl, nick);
                // A result of -1 gets one immediate retry, but only while RetryCount is below 3.
                // RetryCount carries over between calls and is reset when the first attempt is not
                // -1 or when the limit has been reached.
                number = FetchTotalCount(url);
                if (number == -1 && RetryCount < 3)
                {
                    RetryCount++;
                    number = FetchTotalCount(url);
                }
                else
                    RetryCount = 0;
                // Any count that is not positive, including a -1 that is still there after the
                // retry, skips the download and goes on to the DelAdGroupByLocalCampaginId call
                // for nick2.
                if (number > 0)
                {
                    DataTable adgroupInfo = new AdGroups().GetLocalGroupInfoByPid(nick2);
                    Hashtable prefix = new Hashtable();
                    foreach (DataRow dataRow in adgroupInfo.Rows)
                    {
                        // Each key is one column, and its value is two columns joined by a
                        // separator. Hashtable.Add throws on a duplicate key, and the catch then
                        // logs the error and abandons this campaign.
                        prefix.Add(dataRow[StringDecryptor.DecryptString2(44272)], dataRow[StringDecryptor.DecryptString2(44276)].ToString() + StringDecryptor.DecryptString2(44280) + dataRow[StringDecryptor.DecryptString2(44284)].ToString());
                    }
                    // LoadDocument runs on the UI thread through Invoke and turns the text in
                    // currentUrl into an HtmlDocument for the parser.
                    htmlDocument = (HtmlDocument)Invoke(new getDoc(LoadDocument), new object[] { currentUrl });
                    Hashtable webadgroup = new Hashtable();
                    new AdGroupWebInfo().GetAdGroup(htmlDocument, nick2, CampaignId, currentUrl, webClient, ref webadgroup, prefix);
                    currentUrl = null;
                    // Pages hold 20 groups. With 45 groups: remainder 5, pages 45/20+1 = 3, so
                    // pages 2 and 3 are fetched and the last page adds 5. With 40 groups:
                    // remainder 0, pages 2, and the last page adds 20.
                    if (number > 20)
                    {
                        ProgressDivisor += 20;
                        Invoke(new setInfo(lblProcessValue), new object[] { ProgressDivisor.ToString() });
                        int loopTime = number % 20;
                        int loopFinal = loopTime == 0 ? number / 20 : (number / 20) + 1;
                        // The page count goes in as FetchAdGroupPages' loopTime and the remainder
                        // as its remainder, in that order.
                        FetchAdGroupPages(loopFinal, number, loopTime, url, nick2, ref webadgroup, prefix);
                    }
                    else
                    {
                        ProgressDivisor += number;
                        Invoke(new setInfo(lblProcessValue), new object[] { ProgressDivisor.ToString() });
                    }
                    // This runs only after every page has been parsed, so the web set is complete
                    // when it is compared with the local table.
                    new AdGroups().DeleteNotExistGroup(webadgroup, adgroupInfo);
                    webadgroup = null;
                    return number;
                }
                new AdGroups().DelAdGroupByLocalCampaginId(nick2);
            }
            catch (Exception ex)
            {
                Logger.Error(StringDecryptor.DecryptString2(44288) + ex);
            }
            return number;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyRowTitles()
        {
            try
            {
                // An exception in any row is caught outside the loop, which stops all remaining
                // rows.
                for (int i = 0; i < AdGroupTable.Rows.Count; i++)
                {
                    DataRow dr = AdGroupTable.Rows[i];
                    TipText = dr[StringDecryptor.DecryptString2(44256)].ToString();
                    Invoke(new runTheFunction(InitToolTip));
                    // RetryCount is reset before each call so that retries made for one step never
                    // count against the next.
                    RetryCount = 0;
                    ProcessKeywords(dr);
                    RetryCount = 0;
                    ProcessCreatives(dr);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(StringDecryptor.DecryptString2(44260) + ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ProcessRows()
        {
            try
            {
                for (int startIndex = 0; startIndex < AdGroupTable.Rows.Count; startIndex++)
                {
                    DataRow dataRow = AdGroupTable.Rows[startIndex];
                    TipText = dataRow[StringDecryptor.DecryptString2(44232)].ToString();
                    Invoke(new runTheFunction(InitToolTip));
                    // Both flags start true and go by ref to the first ProcessKeywordRow. Their
                    // values then decide how ProcessRow and the second ProcessKeywordRow behave.
                    bool rowFlag = true;
                    bool keywordFlag = true;
                    RetryCount = 0;
                    ProcessKeywordRow(dataRow, ref rowFlag, ref keywordFlag);
                    RetryCount = 0;
                    ProcessRow(dataRow, rowFlag);
                    RetryCount = 0;
                    ProcessKeywordRow(dataRow, keywordFlag);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(StringDecryptor.DecryptString2(44236) + ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetInfoText(string text)
        {
            // This sets control text directly, so it must run on the UI thread, for example
            // through Invoke.
            LabelStep4.Text = text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetStatusText2(string text)
        {
            labelElapsed.Text = text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowStatusText(string result)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FetchAdGroupPages(int loopTime, int number, int remainder, string url, string local, ref Hashtable AdgruopID, Hashtable Adgroup)
        {
            // Page 1 was already parsed by FetchGroupsPage, so the loop starts at 2. Each request
            // posts the page index as form data with a Content-Length taken from the encoded
            // bytes.
            for (int i = 2; i <= loopTime; i++)
            {
                webClient.Dispose();
                webClient = new WebClient();
                webClient.Headers.Add(StringDecryptor.DecryptString2(44208), ProjectName);
                byte[] postData = Encoding.UTF8.GetBytes(string.Format(StringDecryptor.DecryptString2(44212), i));
                webClient.Headers.Add(StringDecryptor.DecryptString2(44216), StringDecryptor.DecryptString2(44220));
                int length = postData.Length;
                webClient.Headers.Add(StringDecryptor.DecryptString2(44224), length.ToString());
                byte[] data = webClient.UploadData(url, StringDecryptor.DecryptString2(44228), postData);
                currentUrl = Encoding.UTF8.GetString(data);
                htmlDocument = (HtmlDocument)Invoke(new getDoc(LoadDocument), new object[] { currentUrl });
                // New groups are added to the shared AdgruopID table that the caller later uses
                // for pruning.
                new AdGroupWebInfo().GetAdGroup(htmlDocument, local, CampaignId, currentUrl, webClient, ref AdgruopID, Adgroup);
                if (i == loopTime)
                    ProgressDivisor += remainder == 0 ? 20 : remainder;
                else
                    ProgressDivisor += 20;
                // An exception here goes up to FetchGroupsPage's catch, which skips the pruning
                // step for that campaign.
                currentUrl = null;
                Invoke(new setInfo(lblProcessValue), new object[] { ProgressDivisor.ToString() });
                // A 200 ms pause separates page requests.
                Thread.Sleep(200);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeSession()
        {
            CloseForm(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleFormLoad(object sender, EventArgs e)
        {
            SourceName = (string)GetUserName();
            accountName = (string)GetLoadName();
            cookie = (string)GetUserPassword();
            StartTime = DateTime.Now;
            ElapsedTimer.Start();
            // The progress bar runs from 0 to 20000, and the first step is 5% of that, or 1000.
            ProgressWeight = 20000;
            downloadProgressBar.Maximum = ProgressWeight;
            Progress = Convert.ToInt32(ProgressWeight * 0.05);
            SetProgressStep(Progress);
            // GetCookie returns the header value kept in ProjectName and fills BaseUrl by ref.
            // Every later request needs both.
            ProjectName = new AchieveXml().GetCookie(SourceName, accountName, ref BaseUrl);
            timer2.Interval = progressMax;
            timer2.Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleFormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // A thread running runFunction is started only when workerThread is already
                // non-null, and it replaces the old one.
                if (workerThread != null)
                {
                    workerThread = new Thread(new ThreadStart(runFunction));
                    workerThread.Start();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(StringDecryptor.DecryptString2(44292) + ex);
            }
            // Owner must be a MainForm, or the cast throws outside any try. Setting TopMost on and
            // then off brings the owner to the front.
            MainForm mainform = (MainForm)Owner;
            mainform.TopMost = true;
            mainform.TopMost = false;
            try
            {
                mainform.Show();
            }
            catch (Exception ex)
            {
                Logger.Error(StringDecryptor.DecryptString2(44296) + ex);
            }
            SetWorkingSet();
            Dispose();
            Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ResolveRowUrl(DataRow dataRow)
        {
            // Next's upper bound is exclusive, so the random number is 8 digits, from 10000001 to
            // 99999998, and goes into the request URL.
            int num = new Random().Next(10000001, 99999999);
            ActiveDocument = new BrowserSession();
            ActiveDocument.Headers.Add(StringDecryptor.DecryptString2(44244), ProjectName);
            ActiveDocument.Encoding = Encoding.UTF8;
            string url = string.Format(StringDecryptor.DecryptString2(44248), BaseUrl, dataRow[StringDecryptor.DecryptString2(44252)], num);
            currentUrl = ActiveDocument.DownloadString(url);
            // The body is returned when there was no redirect, or when there was one but the body
            // is not empty.
            if (ActiveDocument.RedirectUri == null)
                return currentUrl;
            string redirect = ActiveDocument.RedirectUri.ToString();
            if (!string.IsNullOrEmpty(currentUrl))
                return currentUrl;
            // A redirect with an empty body is passed to TryNavigate on the UI thread and the
            // request is then repeated. This method keeps no retry count.
            Invoke(new enterCode(TryNavigate), new object[] { redirect });
            return ResolveRowUrl(dataRow);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string BuildRowUrl(DataRow dataRow)
        {
            ActiveDocument = new BrowserSession();
            ActiveDocument.Headers.Add(StringDecryptor.DecryptString2(44300), ProjectName);
            ActiveDocument.Encoding = Encoding.UTF8;
            string url = string.Format(StringDecryptor.DecryptString2(44304), BaseUrl, dataRow[StringDecryptor.DecryptString2(44308)], dataRow[StringDecryptor.DecryptString2(44312)]);
            currentUrl = ActiveDocument.DownloadString(url);
            if (ActiveDocument.RedirectUri == null)
                return currentUrl;
            string redirect = ActiveDocument.RedirectUri.ToString();
            if (!string.IsNullOrEmpty(currentUrl))
                return currentUrl;
            // RetryCount is shared, and callers reset it to 0 before each call. On the third empty
            // redirected response the error is logged and the empty body is returned instead of
            // trying again.
            RetryCount++;
            if (RetryCount >= 3)
            {
                Logger.Error(StringDecryptor.DecryptString2(44316) + currentUrl);
                return currentUrl;
            }
            Invoke(new enterCode(TryNavigate), new object[] { redirect });
            return BuildRowUrl(dataRow);
        }
    }
}
