/*
 * The delegates that the publish steps hand to Invoke, and the members of the publish window that
 * its other parts and MainForm call. The publish steps themselves are written in the issue of this
 * window.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class PublicProcess
    {
        /// <summary>
        /// 在界面线程更新一个统计标签
        /// </summary>
        private delegate void setRunMessage(Label label, int count);

        /// <summary>
        /// 在界面线程把html写入文档并返回
        /// </summary>
        private delegate HtmlDocument getDoc(string html);

        /// <summary>
        /// 在界面线程打开验证码窗口
        /// </summary>
        private delegate bool enterCode(string url);

        private void InitializeComponent()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 用主窗体的信息更新发布所用的全局信息
        /// </summary>
        public void UpDateGlobalInformation(MainForm mainForm)
        {
            throw new NotImplementedException();
        }

        private string[] ParseSearchResults(string itemId, string itemUrl, string itemTitle, string numIid, string camId, string token, string cookie, string creativePart2, string creativePart1, string categoryFlag, string[] words, string critterName)
        {
            throw new NotImplementedException();
        }

        private string FetchPageValue(string camId, string numIid, string token, string cookie)
        {
            throw new NotImplementedException();
        }

        private Hashtable ParseEntries(string camId, string adGroupId, string token, string cookie, ref bool matchFlag)
        {
            throw new NotImplementedException();
        }

        private Hashtable GetGroupKeywords(string camId, string groupId, string token, string cookie)
        {
            throw new NotImplementedException();
        }

        private void AppendMessage(string kind, string name, string message)
        {
            throw new NotImplementedException();
        }

        private void SetProgress(int value)
        {
            throw new NotImplementedException();
        }

        private void RefreshState()
        {
            throw new NotImplementedException();
        }

        private void UpdatePublisherKeywords(string campaignId, string adGroupId)
        {
            throw new NotImplementedException();
        }

        private void UpdateTimerMethed()
        {
            throw new NotImplementedException();
        }

        private void WriteLogRecord(string logName, string title, string message)
        {
            throw new NotImplementedException();
        }

        private void PublishCreatives()
        {
            throw new NotImplementedException();
        }

        private void ExportResultsToCsv()
        {
            throw new NotImplementedException();
        }

        private void CloseSession()
        {
            throw new NotImplementedException();
        }
    }
}
