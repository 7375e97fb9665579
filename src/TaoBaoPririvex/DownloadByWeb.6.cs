/*
 * The delegates that the download's worker thread hands to Invoke, and the members of the
 * download window that its other parts call. The steps of the download itself are written in the
 * issue of this window.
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
            throw new NotImplementedException();
        }

        /// <summary>
        /// 显示已获取的关键词数
        /// </summary>
        private void SetTitleText(string text)
        {
            throw new NotImplementedException();
        }

        private void SetProgress(int value)
        {
            throw new NotImplementedException();
        }

        private void SetProgressValue(int value)
        {
            throw new NotImplementedException();
        }

        private void SetProgressStep(int value)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 提示框显示当前处理的推广组
        /// </summary>
        private void InitToolTip()
        {
            throw new NotImplementedException();
        }

        private void BuildLogParameters(int mode)
        {
            throw new NotImplementedException();
        }

        private void UpdateStepLabels()
        {
            throw new NotImplementedException();
        }

        private void StartSelectedDownload()
        {
            throw new NotImplementedException();
        }

        private void LoadCampaigns()
        {
            throw new NotImplementedException();
        }

        private void runFunction()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 下载一个推广组的关键词，并通过两个标志告诉后面的步骤是否还要下载创意和关键词页面
        /// </summary>
        private void ProcessKeywordRow(DataRow row, ref bool rowFlag, ref bool keywordFlag)
        {
            throw new NotImplementedException();
        }

        private void OnPauseResumeClick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            throw new NotImplementedException();
        }

        private static void foh(DownloadByWeb form)
        {
            throw new NotImplementedException();
        }

        private static object fng()
        {
            throw new NotImplementedException();
        }

        private static object fnh()
        {
            throw new NotImplementedException();
        }

        private static object fni()
        {
            throw new NotImplementedException();
        }
    }
}
