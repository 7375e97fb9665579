/*
 * Processes one campaign row at a time on a worker thread: builds a fresh WebClient, fetches the
 * row's page, parses creatives from an HtmlDocument loaded through Invoke, saves thumbnails, then
 * updates the creative count and progress bar. Errors are logged and the row is retried
 * recursively until RetryCount reaches MaxRetries.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Net;
using System.Data;
using App.Security;
using log4net;



namespace TaoBaoPririvex
{

    public partial class DownloadByWeb : Form
    {
        private void ProcessRow(DataRow row, bool reload)
        {

            bool isError;

            DownloadState = 3;
            try
            {
                // With reload false the download is skipped, but progress still advances for the
                // row.
                isError = !reload;
                if (!isError)
                {
                    // A new client per attempt keeps the custom header from being added twice to
                    // one collection.
                    webClient.Dispose();
                    webClient = new System.Net.WebClient();
                    webClient.Encoding = System.Text.Encoding.UTF8;
                    webClient.Headers.Add(StringDecryptor.DecryptString2(44572), ProjectName);

                    this.currentUrl = DownloadRowPage(webClient, row);
                    // LoadDocument runs on the UI thread, and Invoke blocks the worker until it
                    // returns.
                    htmlDocument = (HtmlDocument)this.Invoke(new getDoc(LoadDocument), new object[] { currentUrl });
                    CreativeCount += new CreativeWebInfo().GetCreative(htmlDocument, currentUrl, row, CampaignId, webClient, BaseUrl, ProjectName);
                    GetPic(row);
                    this.Invoke(new setInfo(SetInfoText), new object[] { CreativeCount.ToString() });
                    htmlDocument = null;
                    currentUrl = null;
                }
                // Each row adds a fifth of ProgressWeight spread over all rows; for example,
                // weight 100, divisor 1 and 10 rows give 100*0.2/10 = 2.
                Progress += Convert.ToInt32(ProgressWeight * 0.2 / (ProgressDivisor * CampaignTable.Rows.Count));
                this.Invoke(new setProgressBar(SetProgressValue), new object[] { Progress });
                SetWorkingSet();
            }
            catch (System.Exception ex)
            {

                Logger.Error(StringDecryptor.DecryptString2(44576) + ex);
                // This method never resets RetryCount, and once it reaches MaxRetries the row is
                // abandoned.
                isError = RetryCount >= MaxRetries;
                if (isError == false)
                {
                    RetryCount += 1;
                    ProcessRow(row, reload);
                }
                else
                {
                    this.SetWorkingSet();

                }
            }
        }



        private void SetupToolTip()
        {
            this.tooltip1.ToolTipTitle = StringDecryptor.DecryptString2(44580);
            this.tooltip1.Hide(this);
        }








        private string DownloadPage(System.Net.WebClient client, System.Data.DataRow row)
        {
            string text = string.Format(StringDecryptor.DecryptString2(44560), BaseUrl, row[StringDecryptor.DecryptString2(44564)], row[StringDecryptor.DecryptString2(44568)]);
            return client.DownloadString(text);
        }








        private bool TryNavigate(string url)
        {
            EnterTheCode enterTheCode;
            bool flag;

            // The worker stays suspended while the modal code dialog is open and resumes after it
            // closes, and the method always returns true.
            workerThread.Suspend();
            this.Show();
            enterTheCode = new EnterTheCode();
            enterTheCode.Owner = this;
            enterTheCode.url = url;
            enterTheCode.ShowDialog();
            workerThread.Resume();
            flag = true;
            return flag;
        }









        /// <summary>
        /// Designer layout: timer1 ticks ShowErrorMessage, timer2 ticks StartDownloadWorker, the
        /// button toggles pause/resume, and Load runs HandleFormLoad.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadByWeb));
            this.components = new System.ComponentModel.Container();
            this.tooltip1 = new System.Windows.Forms.ToolTip(this.components);
            this.LabelStep1 = new System.Windows.Forms.Label();
            this.LabelStatus = new System.Windows.Forms.Label();
            this.LabelStep6 = new System.Windows.Forms.Label();
            this.LabelTitle = new System.Windows.Forms.Label();
            this.LabelStatusDetail = new System.Windows.Forms.Label();
            this.labelElapsed = new System.Windows.Forms.Label();
            this.labelFooter = new System.Windows.Forms.Label();
            this.LabelStep4 = new System.Windows.Forms.Label();
            this.LabelStep2 = new System.Windows.Forms.Label();
            this.LabelSubtitle = new System.Windows.Forms.Label();
            this.downloadProgressBar = new System.Windows.Forms.ProgressBar();
            this.LabelStep3 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // tooltip1
            // 
            this.tooltip1.AutomaticDelay = 50;
            this.tooltip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(252)))));
            this.tooltip1.IsBalloon = true;
            this.tooltip1.ShowAlways = true;
            this.tooltip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.tooltip1.ToolTipTitle = "提示";
            // 
            // LabelStep1
            // 
            this.LabelStep1.AutoSize = true;
            this.LabelStep1.Location = new System.Drawing.Point(20, 73);
            this.LabelStep1.Name = "LabelStep1";
            this.LabelStep1.Size = new System.Drawing.Size(101, 12);
            this.LabelStep1.TabIndex = 17;
            this.LabelStep1.Text = "已获取到订单数：";
            // 
            // LabelStatus
            // 
            this.LabelStatus.AutoSize = true;
            this.LabelStatus.Location = new System.Drawing.Point(156, 45);
            this.LabelStatus.Name = "LabelStatus";
            this.LabelStatus.Size = new System.Drawing.Size(11, 12);
            this.LabelStatus.TabIndex = 16;
            this.LabelStatus.Text = "0";
            // 
            // LabelStep6
            // 
            this.LabelStep6.AutoSize = true;
            this.LabelStep6.Location = new System.Drawing.Point(20, 131);
            this.LabelStep6.Name = "LabelStep6";
            this.LabelStep6.Size = new System.Drawing.Size(101, 12);
            this.LabelStep6.TabIndex = 21;
            this.LabelStep6.Text = "1、点击开始下载后,请勿";
            // 
            // LabelTitle
            // 
            this.LabelTitle.AutoSize = true;
            this.LabelTitle.Location = new System.Drawing.Point(156, 101);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Size = new System.Drawing.Size(11, 12);
            this.LabelTitle.TabIndex = 20;
            this.LabelTitle.Text = "0";
            // 
            // LabelStatusDetail
            // 
            this.LabelStatusDetail.AutoSize = true;
            this.LabelStatusDetail.Location = new System.Drawing.Point(20, 18);
            this.LabelStatusDetail.Name = "LabelStatusDetail";
            this.LabelStatusDetail.Size = new System.Drawing.Size(101, 12);
            this.LabelStatusDetail.TabIndex = 13;
            this.LabelStatusDetail.Text = "已下载缩略图数：";
            // 
            // labelElapsed
            // 
            this.labelElapsed.AutoSize = true;
            this.labelElapsed.Location = new System.Drawing.Point(156, 131);
            this.labelElapsed.Name = "labelElapsed";
            this.labelElapsed.Size = new System.Drawing.Size(11, 12);
            this.labelElapsed.TabIndex = 22;
            this.labelElapsed.Text = "0";
            // 
            // labelFooter
            // 
            this.labelFooter.AutoSize = true;
            this.labelFooter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelFooter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelFooter.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelFooter.Location = new System.Drawing.Point(19, 174);
            this.labelFooter.Name = "labelFooter";
            this.labelFooter.Size = new System.Drawing.Size(65, 12);
            this.labelFooter.TabIndex = 25;
            this.labelFooter.Text = "查看快捷键";
            this.labelFooter.Visible = false;
            // 
            // LabelStep4
            // 
            this.LabelStep4.AutoSize = true;
            this.LabelStep4.Location = new System.Drawing.Point(156, 73);
            this.LabelStep4.Name = "LabelStep4";
            this.LabelStep4.Size = new System.Drawing.Size(11, 12);
            this.LabelStep4.TabIndex = 18;
            this.LabelStep4.Text = "0";
            // 
            // LabelStep2
            // 
            this.LabelStep2.AutoSize = true;
            this.LabelStep2.Location = new System.Drawing.Point(20, 45);
            this.LabelStep2.Name = "LabelStep2";
            this.LabelStep2.Size = new System.Drawing.Size(101, 12);
            this.LabelStep2.TabIndex = 15;
            this.LabelStep2.Text = "已获取到宝贝数：";
            // 
            // LabelSubtitle
            // 
            this.LabelSubtitle.AutoSize = true;
            this.LabelSubtitle.Location = new System.Drawing.Point(156, 18);
            this.LabelSubtitle.Name = "LabelSubtitle";
            this.LabelSubtitle.Size = new System.Drawing.Size(11, 12);
            this.LabelSubtitle.TabIndex = 14;
            this.LabelSubtitle.Text = "0";
            // 
            // downloadProgressBar
            // 
            this.downloadProgressBar.Location = new System.Drawing.Point(22, 152);
            this.downloadProgressBar.Name = "downloadProgressBar";
            this.downloadProgressBar.Size = new System.Drawing.Size(259, 13);
            this.downloadProgressBar.TabIndex = 23;
            // 
            // LabelStep3
            // 
            this.LabelStep3.AutoSize = true;
            this.LabelStep3.Location = new System.Drawing.Point(20, 101);
            this.LabelStep3.Name = "LabelStep3";
            this.LabelStep3.Size = new System.Drawing.Size(101, 12);
            this.LabelStep3.TabIndex = 19;
            this.LabelStep3.Text = "已经下载到本地数：";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.ShowErrorMessage);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(206, 170);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 24;
            this.button1.Text = "开始/暂停";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.OnPauseResumeClick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.StartDownloadWorker);
            // 
            // DownloadByWeb
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 201);
            this.Controls.Add(this.labelFooter);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.downloadProgressBar);
            this.Controls.Add(this.labelElapsed);
            this.Controls.Add(this.LabelStep6);
            this.Controls.Add(this.LabelTitle);
            this.Controls.Add(this.LabelStep3);
            this.Controls.Add(this.LabelStep4);
            this.Controls.Add(this.LabelStep1);
            this.Controls.Add(this.LabelStatus);
            this.Controls.Add(this.LabelStep2);
            this.Controls.Add(this.LabelSubtitle);
            this.Controls.Add(this.LabelStatusDetail);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DownloadByWeb";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "宝贝获取中";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HandleFormClosed);
            this.Load += new System.EventHandler(this.HandleFormLoad);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPressed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
