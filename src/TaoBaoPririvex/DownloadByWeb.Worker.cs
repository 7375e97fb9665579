/*
 * Drives a form that downloads advertising data page by page on a worker thread and reports
 * progress back to the UI thread. A timer handler starts RunDownloadWorker, which either loads
 * campaigns or starts the selected download. The download path goes from campaign rows to ad-group
 * pages, then to keywords and creatives per row. Control.Invoke with the form's delegates does
 * every control update and every WebBrowser parse, because those objects belong to the UI thread.
 * The methods share mutable fields: Progress, the running counters, RetryCount, currentUrl,
 * webClient and Browser. That sharing makes call order matter.
 */
namespace TaoBaoPririvex
{
  using App.Security;
  using Common;
  using System;
  using System.Data;
  using System.Net;
  using System.Runtime.CompilerServices;
  using System.Text;
  using System.Threading;
  using System.Windows.Forms;

  public partial class DownloadByWeb : Form
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int ResolveDownloadState()
    {
      // Maps CampaignId to a state code: 0 gives 1, 1 gives 7, and any other value gives 30.
      if (this.CampaignId == 0)
        return 1;
      if (this.CampaignId == 1)
        return 7;
      return 30;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private HtmlDocument LoadDocument(string html)
    {
      HtmlDocument document;
      // Parsing goes through a fresh WebBrowser each time, so no earlier page lingers in the
      // document that is returned. It is called through Invoke in ProcessKeywordRow, so it runs on
      // the UI thread that owns the control.
      try
      {
        this.Browser.Dispose();
        this.Browser = new WebBrowser();
        this.Browser.Navigate(StringDecryptor.DecryptString2(44320));
        this.Browser.ScriptErrorsSuppressed = true;
        // OpenNew(true) replaces the navigated page with an empty document, and the raw html is
        // then written into it.
        this.htmlDocument = this.Browser.Document.OpenNew(true);
        this.htmlDocument.Write(html);
        document = this.htmlDocument;
      }
      catch (Exception exception)
      {
        this.Logger.Error(StringDecryptor.DecryptString2(44324) + exception);
        document = null;
        // Retries up to three times using the shared RetryCount. Once RetryCount reaches 3, it
        // returns null.
        if (this.RetryCount < 3)
        {
          this.RetryCount++;
          document = this.LoadDocument(html);
        }
      }
      return document;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetButtonText(string text)
    {
      // Touches a control, so it must run on the UI thread.
      this.button1.Text = text;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void StartDownloadWorker(object sender, EventArgs e)
    {
      this.timer2.Stop();
      this.workerThread = new Thread(new ThreadStart(this.RunDownloadWorker));
      this.workerThread.IsBackground = true;
      this.workerThread.Start();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void DownloadAllRows()
    {
      // Each pass reads the row at CurrentRowIndex, not at index. A row that throws leaves
      // CurrentRowIndex unchanged, so the next pass reads that same row again. The loop still runs
      // exactly Rows.Count times.
      this.DownloadState = 1;
      try
      {
        for (int index = 0; index < this.CampaignTable.Rows.Count; index++)
        {
          try
          {
            string campaignKey = this.CampaignTable.Rows[this.CurrentRowIndex][StringDecryptor.DecryptString2(44328)].ToString();
            string campaignValue = this.CampaignTable.Rows[this.CurrentRowIndex][StringDecryptor.DecryptString2(44332)].ToString();
            this.FetchGroupsPage(this.ProjectName, campaignKey, campaignValue, this.BaseUrl);
            // Campaign pages together add 15% of ProgressWeight. With a weight of 100 and 4 rows,
            // each row adds Convert.ToInt32(3.75), which is 4.
            this.Progress += Convert.ToInt32((double) (this.ProgressWeight * 0.15 / this.CampaignTable.Rows.Count));
            this.Invoke(new DownloadByWeb.setProgressBar(this.SetProgressValue), new object[1]
            {
              (object) this.Progress
            });
            this.CurrentRowIndex++;
            this.SetWorkingSet();
            // Pauses 300 ms between campaign requests.
            Thread.Sleep(300);
          }
          catch (Exception ex)
          {
            this.Logger.Error(StringDecryptor.DecryptString2(44336) + ex);
          }
        }
        try
        {
          // Ad groups are built from local data only after every campaign pass. A failure here is
          // logged, and ProcessRows still runs with whatever AdGroupTable already holds.
          this.AdGroupTable = new AdGroups().LocalAdGroupData(this.CampaignId, this.CampaignTable);
        }
        catch (Exception ex)
        {
          this.Logger.Error(StringDecryptor.DecryptString2(44340) + ex);
        }
        this.ProcessRows();
      }
      catch (Exception ex)
      {
        this.Logger.Error(StringDecryptor.DecryptString2(44344) + ex);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private int FetchTotalCount(string url)
    {
      // Returns the integer between the first 'ÿ' and the next '<' after the replacement. For
      // example, "xÿ42<b>" yields 42. Any failure, including a missing 'ÿ', returns -1. RetryCount
      // is only logged here, never incremented.
      int total;
      try
      {
        this.currentUrl = this.webClient.DownloadString(url);
        string text = this.currentUrl.Replace(StringDecryptor.DecryptString2(44348), StringDecryptor.DecryptString2(44352));
        string part = text.Split(new char[1] { 'ÿ' })[1];
        total = Convert.ToInt32(part.Split(new char[1] { '<' })[0]);
      }
      catch (Exception ex)
      {
        this.Logger.Error(string.Concat(StringDecryptor.DecryptString2(44356), this.RetryCount, ex));
        total = -1;
      }
      return total;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private string DownloadRowPage(WebClient client, DataRow row)
    {
      // The URL is a fixed prefix, then BaseUrl, then two column values of the row, joined with no
      // separators.
      return client.DownloadString(string.Concat(StringDecryptor.DecryptString2(44360), this.BaseUrl, row[StringDecryptor.DecryptString2(44364)], row[StringDecryptor.DecryptString2(44368)]));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ProcessKeywordRow(DataRow row, bool downloadPages)
    {
      // A false downloadPages only deletes the row's keywords that have no page views. A true
      // value downloads and parses the row's page. Both branches add the same progress share.
      this.DownloadState = 4;
      bool skipDownload;
      try
      {
        skipDownload = !downloadPages;
        if (skipDownload)
        {
          new Keywords().DelNoPVKeyword(row[StringDecryptor.DecryptString2(44376)].ToString());
        }
        else
        {
          // A new WebClient is created per attempt, with UTF-8 and the ProjectName header, so a
          // failed client is never reused.
          this.webClient.Dispose();
          this.webClient = new WebClient();
          this.webClient.Encoding = Encoding.UTF8;
          this.webClient.Headers.Add(StringDecryptor.DecryptString2(44372), this.ProjectName);
          this.currentUrl = this.DownloadPage(this.webClient, row);
          this.htmlDocument = (HtmlDocument) this.Invoke(new DownloadByWeb.getDoc(this.LoadDocument), new object[1]
          {
            (object) this.currentUrl
          });
          this.KeywordCount += new KeywordWebInfo().GetKeywordsNoPV(this.htmlDocument, row, this.CampaignId, 1);
          this.Invoke(new DownloadByWeb.setInfo(this.SetStatusText2), new object[1]
          {
            (object) this.KeywordCount.ToString()
          });
          // Clears the large page and document references once counted.
          this.htmlDocument = null;
          this.currentUrl = null;
        }
        // Keyword rows together add 10% of ProgressWeight, split across ProgressDivisor times the
        // row count.
        this.Progress += Convert.ToInt32((double) (this.ProgressWeight * 0.1 / (this.ProgressDivisor * this.CampaignTable.Rows.Count)));
        this.Invoke(new DownloadByWeb.setProgressBar(this.SetProgressValue), new object[1]
        {
          (object) this.Progress
        });
        this.SetWorkingSet();
      }
      catch (Exception ex)
      {
        this.Logger.Error(StringDecryptor.DecryptString2(44380) + ex);
        // Retries recursively while RetryCount is below MaxRetries. The counter is not reset on
        // success, so every call shares the attempts left since RunDownloadWorker last reset it.
        skipDownload = this.RetryCount >= this.MaxRetries;
        if (!skipDownload)
        {
          this.RetryCount++;
          this.ProcessKeywordRow(row, downloadPages);
        }
        else
        {
          this.SetWorkingSet();
        }
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ProcessCreatives(DataRow row)
    {
      // This lookup sits outside the try, so its exception reaches the caller.
      DataTable creatives = new Creatives().GetCreativeblByPid(row[StringDecryptor.DecryptString2(44384)]);
      try
      {
        try
        {
          new CreativeWebInfo().FastGetCreative(creatives, this.ProjectName, this.BaseUrl, this.CampaignId, row[StringDecryptor.DecryptString2(44388)].ToString(), this.AppKey, this.AuthToken, this.AuthSecret);
        }
        catch (Exception ex)
        {
          this.Logger.Error(StringDecryptor.DecryptString2(44392) + ex);
        }
      }
      finally
      {
        // Runs even when fetching fails. The counter and the 20% progress share then still include
        // every local creative row.
        this.CreativeCount += creatives.Rows.Count;
        this.Invoke(new DownloadByWeb.setInfo(this.SetInfoText), new object[1]
        {
          (object) this.CreativeCount.ToString()
        });
        this.Progress += Convert.ToInt32((double) (this.ProgressWeight * 0.2 / (this.ProgressDivisor * this.CampaignTable.Rows.Count)));
        this.Invoke(new DownloadByWeb.setProgressBar(this.SetProgressValue), new object[1]
        {
          (object) this.Progress
        });
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void RunDownloadWorker()
    {
      try
      {
        // Resets the retry budget shared by the page-loading and keyword methods.
        this.RetryCount = 0;
        this.isDownloading = true;
        MainForm mainForm = (MainForm) this.Owner;
        // With the owning MainForm hidden, only campaigns are loaded. Otherwise the step labels
        // are updated on the UI thread before the selected download starts.
        bool mainFormHidden = !mainForm.Visible;
        if (mainFormHidden)
        {
          this.LoadCampaigns();
        }
        else
        {
          this.hasStarted = true;
          this.Invoke(new DownloadByWeb.runTheFunction(this.UpdateStepLabels));
          this.StartSelectedDownload();
        }
      }
      catch (Exception ex)
      {
        this.Logger.Error(StringDecryptor.DecryptString2(44396) + ex);
        // Any failure ends the session: the user sees a message, isDownloading is cleared and the
        // form closes.
        MessageBox.Show(this, StringDecryptor.DecryptString2(44400), StringDecryptor.DecryptString2(44404), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        this.isDownloading = false;
        this.Close();
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PrepareCampaignDownload(string projectName, string accountName, string[] campaignIds, bool downloadAll)
    {
      try
      {
        new CampaignWebInfo().PreparedToGetCampaign(this.webClient, this.Browser, projectName, accountName, campaignIds, this.currentUrl, downloadAll);
        // Clears currentUrl after it is handed over, so the same page content is not passed twice.
        this.currentUrl = null;
      }
      catch (Exception ex)
      {
        this.Logger.Error(StringDecryptor.DecryptString2(44408) + ex);
        string message = string.Empty;
        // The message shown depends on whether the exception text contains a specific marker.
        if (ex.ToString().Contains(StringDecryptor.DecryptString2(44412)))
        {
          message = StringDecryptor.DecryptString2(44416);
        }
        else
        {
          message = StringDecryptor.DecryptString2(44420);
        }
        MessageBox.Show(this, message, StringDecryptor.DecryptString2(44424), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        // Resets the download info before closing, so a failed preparation leaves no partial state
        // behind.
        this.InitDownLoadInfo();
        this.Close();
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void WaitUntilReady()
    {
      // Invoke needs a window handle, so this spins until the form has one.
      while (!this.IsHandleCreated)
      {
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ProcessKeywords(DataRow row)
    {
      // This lookup sits outside the try, so its exception reaches the caller.
      DataTable keywords = new Keywords().GetKeywordblByPid(row[StringDecryptor.DecryptString2(44428)]);
      try
      {
        try
        {
          new KeywordWebInfo().FastGetKeyword(keywords, this.ProjectName, this.BaseUrl, this.CampaignId, row[StringDecryptor.DecryptString2(44432)].ToString(), this.AppKey, this.AuthToken, this.AuthSecret);
        }
        catch (Exception ex)
        {
          this.Logger.Error(StringDecryptor.DecryptString2(44436) + ex);
        }
      }
      finally
      {
        // Runs whether or not FastGetKeyword succeeds. It adds the local keyword rows to
        // KeywordTotal and the 30% progress share.
        this.KeywordTotal += keywords.Rows.Count;
        this.Invoke(new DownloadByWeb.setInfo(this.SetTitleText), new object[1]
        {
          (object) this.KeywordTotal.ToString()
        });
        this.Progress += Convert.ToInt32((double) (this.ProgressWeight * 0.3 / (this.ProgressDivisor * this.CampaignTable.Rows.Count)));
        this.Invoke(new DownloadByWeb.setProgressBar(this.SetProgressValue), new object[1]
        {
          (object) this.Progress
        });
      }
    }
  }
}
