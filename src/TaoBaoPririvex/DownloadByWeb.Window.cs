/*
 * The delegates that the download's worker thread hands to Invoke, and the members of the
 * download window that its other parts call: progress and counters, the order of the download's
 * steps, pause and resume, and the session values the Load handler reads.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class DownloadByWeb
    {
        /// <summary>
        /// 在界面线程把html写入文档并返回
        /// </summary>
        private delegate HtmlDocument getDoc(string html);

        /// <summary>
        /// 在界面线程显示一段文字
        /// </summary>
        private delegate void setInfo(string text);

        /// <summary>
        /// 在界面线程设置进度
        /// </summary>
        private delegate void setProgressBar(int value);

        /// <summary>
        /// 在界面线程执行一个无参方法
        /// </summary>
        private delegate void runTheFunction();

        /// <summary>
        /// 在界面线程打开验证码窗口
        /// </summary>
        private delegate bool enterCode(string url);

        /// <summary>
        /// 显示已获取的推广组数
        /// </summary>
        private void lblProcessValue(string text)
        {
            this.LabelStatus.Text = text;
        }

        /// <summary>
        /// 显示已获取的关键词数
        /// </summary>
        private void SetTitleText(string text)
        {
            this.LabelTitle.Text = text;
        }

        private void SetProgress(int value)
        {
            this.downloadProgressBar.Value = Math.Min(value, this.downloadProgressBar.Maximum);
        }

        private void SetProgressValue(int value)
        {
            this.downloadProgressBar.Value = Math.Min(value, this.downloadProgressBar.Maximum);
        }

        private void SetProgressStep(int value)
        {
            this.downloadProgressBar.Step = value;
            this.downloadProgressBar.PerformStep();
        }

        /// <summary>
        /// 提示框显示当前处理的推广组
        /// </summary>
        private void InitToolTip()
        {
            this.tooltip1.SetToolTip(this.downloadProgressBar, this.TipText);
        }

        private void BuildLogParameters(int mode)
        {
            this.ElapsedTimer.Stop();
            this.Logger.Info("下载结束，下载项" + mode + "，用时" + this.ElapsedTimer.Elapsed);
        }

        private void UpdateStepLabels()
        {
            this.button1.Text = "暂停";
            this.Text = "数据下载中";
        }

        /// <summary>
        /// 按主窗口选的下载项（Add为计划、推广组、关键词、创意四位0/1）和数据周期（Other）下载
        /// </summary>
        private void StartSelectedDownload()
        {
            MainForm mainForm = (MainForm)this.Owner;
            if (mainForm.Visible)
            {
                this.Mode = Convert.ToInt32(mainForm.Add, 2);
                this.CampaignId = Convert.ToInt32(mainForm.Other);
            }
            if ((this.Mode & 8) != 0)
            {
                this.currentUrl = this.BaseUrl;
                this.PrepareCampaignDownload(this.ProjectName, this.accountName, null, true);
            }
            this.CampaignTable = new Campaigns().LocalCampaignData();
            if ((this.Mode & 7) != 0)
            {
                this.DownloadAllRows();
            }
            this.InitDownLoadInfo();
        }

        /// <summary>
        /// 主窗口隐藏时下载全部，数据周期为账户上次下载的
        /// </summary>
        private void LoadCampaigns()
        {
            this.Mode = 15;
            this.CampaignId = new Accounts().GetDataTypeByUserName(this.accountName);
            this.StartSelectedDownload();
        }

        private void runFunction()
        {
            FlushMemory();
        }

        /// <summary>
        /// 定下一个推广组后面的步骤：rowFlag为是否下载创意页面，keywordFlag为是否下载关键词页面
        /// （否则只删去无展现的关键词）；平台上还没有的推广组不下载
        /// </summary>
        private void ProcessKeywordRow(DataRow row, ref bool rowFlag, ref bool keywordFlag)
        {
            this.DownloadState = 2;
            bool onPlatform = row["AG_ID"].ToString() != "";
            rowFlag = onPlatform && (this.Mode & 1) != 0;
            keywordFlag = onPlatform && (this.Mode & 2) != 0;
        }

        /// <summary>
        /// 下载中暂停或继续；下载结束后关闭窗口
        /// </summary>
        private void OnPauseResumeClick(object sender, EventArgs e)
        {
            if (!this.isDownloading || this.workerThread == null || !this.workerThread.IsAlive)
            {
                this.Close();
                return;
            }
            if (this.isPaused)
            {
                this.workerThread.Resume();
                this.ElapsedTimer.Start();
                this.button1.Text = "暂停";
            }
            else
            {
                this.workerThread.Suspend();
                this.ElapsedTimer.Stop();
                this.button1.Text = "继续";
            }
            this.isPaused = !this.isPaused;
        }

        /// <summary>
        /// 下载没结束就关窗口时停下下载线程
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            this.timer2.Stop();
            if (this.isDownloading && this.workerThread != null && this.workerThread.IsAlive)
            {
                if (this.isPaused)
                {
                    this.workerThread.Resume();
                }
                this.workerThread.Abort();
                this.isDownloading = false;
            }
        }

        private static void CloseForm(DownloadByWeb form)
        {
            form.Close();
        }

        private static object GetUserName()
        {
            return Config.UName;
        }

        private static object GetLoadName()
        {
            return Config.LoadName;
        }

        private static object GetUserPassword()
        {
            return Config.UPwd;
        }
    }
}
