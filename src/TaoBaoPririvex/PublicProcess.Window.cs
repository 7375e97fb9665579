/*
 * The delegates that the publish steps hand to Invoke, and the members of the publish window that
 * its other parts and MainForm call: the layout, the start from MainForm, the read-backs, the
 * creatives stage, the counters and the export of the results.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using App.Security;
using Common;
using log4net;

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

        /// <summary>
        /// 已发布的创意数
        /// </summary>
        private int creativeCount;

        private void InitializeComponent()
        {
            this.HeaderLabel = new System.Windows.Forms.Label();
            this.CountLabel = new System.Windows.Forms.Label();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.SubtitleLabel = new System.Windows.Forms.Label();
            this.ItemLabel = new System.Windows.Forms.Label();
            this.ResultLabel = new System.Windows.Forms.Label();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.ValueLabel = new System.Windows.Forms.Label();
            this.DetailLabel = new System.Windows.Forms.Label();
            this.MessageLabel = new System.Windows.Forms.Label();
            this.NoteLabel = new System.Windows.Forms.Label();
            this.ErrorLabel = new System.Windows.Forms.Label();
            this.FooterLabel = new System.Windows.Forms.Label();
            this.FileLabel = new System.Windows.Forms.Label();
            this.ProgressTextLabel = new System.Windows.Forms.Label();
            this.SummaryLabel = new System.Windows.Forms.Label();
            this.MainGroup = new System.Windows.Forms.GroupBox();
            this.DetailsGroup = new System.Windows.Forms.GroupBox();
            this.LoadProgress = new System.Windows.Forms.ProgressBar();
            this.actionButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.MainGroup.SuspendLayout();
            this.DetailsGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeaderLabel
            // 
            this.HeaderLabel.AutoSize = true;
            this.HeaderLabel.Location = new System.Drawing.Point(20, 22);
            this.HeaderLabel.Name = "HeaderLabel";
            this.HeaderLabel.Size = new System.Drawing.Size(36, 12);
            this.HeaderLabel.TabIndex = 0;
            this.HeaderLabel.Text = "计划：";
            // 
            // CountLabel
            // 
            this.CountLabel.AutoSize = true;
            this.CountLabel.Location = new System.Drawing.Point(130, 22);
            this.CountLabel.Name = "CountLabel";
            this.CountLabel.Size = new System.Drawing.Size(11, 12);
            this.CountLabel.TabIndex = 1;
            this.CountLabel.Text = "0";
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Location = new System.Drawing.Point(20, 46);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(48, 12);
            this.TitleLabel.TabIndex = 2;
            this.TitleLabel.Text = "推广组：";
            // 
            // SubtitleLabel
            // 
            this.SubtitleLabel.AutoSize = true;
            this.SubtitleLabel.Location = new System.Drawing.Point(130, 46);
            this.SubtitleLabel.Name = "SubtitleLabel";
            this.SubtitleLabel.Size = new System.Drawing.Size(11, 12);
            this.SubtitleLabel.TabIndex = 3;
            this.SubtitleLabel.Text = "0";
            // 
            // ItemLabel
            // 
            this.ItemLabel.AutoSize = true;
            this.ItemLabel.Location = new System.Drawing.Point(20, 70);
            this.ItemLabel.Name = "ItemLabel";
            this.ItemLabel.Size = new System.Drawing.Size(72, 12);
            this.ItemLabel.TabIndex = 4;
            this.ItemLabel.Text = "新建推广组：";
            // 
            // ResultLabel
            // 
            this.ResultLabel.AutoSize = true;
            this.ResultLabel.Location = new System.Drawing.Point(130, 70);
            this.ResultLabel.Name = "ResultLabel";
            this.ResultLabel.Size = new System.Drawing.Size(11, 12);
            this.ResultLabel.TabIndex = 5;
            this.ResultLabel.Text = "0";
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new System.Drawing.Point(20, 94);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(36, 12);
            this.StatusLabel.TabIndex = 6;
            this.StatusLabel.Text = "创意：";
            // 
            // ValueLabel
            // 
            this.ValueLabel.AutoSize = true;
            this.ValueLabel.Location = new System.Drawing.Point(130, 94);
            this.ValueLabel.Name = "ValueLabel";
            this.ValueLabel.Size = new System.Drawing.Size(11, 12);
            this.ValueLabel.TabIndex = 7;
            this.ValueLabel.Text = "0";
            // 
            // DetailLabel
            // 
            this.DetailLabel.AutoSize = true;
            this.DetailLabel.Location = new System.Drawing.Point(20, 118);
            this.DetailLabel.Name = "DetailLabel";
            this.DetailLabel.Size = new System.Drawing.Size(48, 12);
            this.DetailLabel.TabIndex = 8;
            this.DetailLabel.Text = "关键词：";
            // 
            // MessageLabel
            // 
            this.MessageLabel.AutoSize = true;
            this.MessageLabel.Location = new System.Drawing.Point(130, 118);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(11, 12);
            this.MessageLabel.TabIndex = 9;
            this.MessageLabel.Text = "0";
            // 
            // NoteLabel
            // 
            this.NoteLabel.AutoSize = true;
            this.NoteLabel.Location = new System.Drawing.Point(20, 22);
            this.NoteLabel.Name = "NoteLabel";
            this.NoteLabel.Size = new System.Drawing.Size(96, 12);
            this.NoteLabel.TabIndex = 10;
            this.NoteLabel.Text = "新建推广组失败：";
            // 
            // ErrorLabel
            // 
            this.ErrorLabel.AutoSize = true;
            this.ErrorLabel.Location = new System.Drawing.Point(130, 22);
            this.ErrorLabel.Name = "ErrorLabel";
            this.ErrorLabel.Size = new System.Drawing.Size(11, 12);
            this.ErrorLabel.TabIndex = 11;
            this.ErrorLabel.Text = "0";
            // 
            // FooterLabel
            // 
            this.FooterLabel.AutoSize = true;
            this.FooterLabel.Location = new System.Drawing.Point(20, 46);
            this.FooterLabel.Name = "FooterLabel";
            this.FooterLabel.Size = new System.Drawing.Size(60, 12);
            this.FooterLabel.TabIndex = 12;
            this.FooterLabel.Text = "创意失败：";
            // 
            // FileLabel
            // 
            this.FileLabel.AutoSize = true;
            this.FileLabel.Location = new System.Drawing.Point(130, 46);
            this.FileLabel.Name = "FileLabel";
            this.FileLabel.Size = new System.Drawing.Size(11, 12);
            this.FileLabel.TabIndex = 13;
            this.FileLabel.Text = "0";
            // 
            // ProgressTextLabel
            // 
            this.ProgressTextLabel.AutoSize = true;
            this.ProgressTextLabel.Location = new System.Drawing.Point(20, 70);
            this.ProgressTextLabel.Name = "ProgressTextLabel";
            this.ProgressTextLabel.Size = new System.Drawing.Size(72, 12);
            this.ProgressTextLabel.TabIndex = 14;
            this.ProgressTextLabel.Text = "关键词失败：";
            // 
            // SummaryLabel
            // 
            this.SummaryLabel.AutoSize = true;
            this.SummaryLabel.Location = new System.Drawing.Point(130, 70);
            this.SummaryLabel.Name = "SummaryLabel";
            this.SummaryLabel.Size = new System.Drawing.Size(11, 12);
            this.SummaryLabel.TabIndex = 15;
            this.SummaryLabel.Text = "0";
            // 
            // MainGroup
            // 
            this.MainGroup.Controls.Add(this.HeaderLabel);
            this.MainGroup.Controls.Add(this.CountLabel);
            this.MainGroup.Controls.Add(this.TitleLabel);
            this.MainGroup.Controls.Add(this.SubtitleLabel);
            this.MainGroup.Controls.Add(this.ItemLabel);
            this.MainGroup.Controls.Add(this.ResultLabel);
            this.MainGroup.Controls.Add(this.StatusLabel);
            this.MainGroup.Controls.Add(this.ValueLabel);
            this.MainGroup.Controls.Add(this.DetailLabel);
            this.MainGroup.Controls.Add(this.MessageLabel);
            this.MainGroup.Location = new System.Drawing.Point(12, 12);
            this.MainGroup.Name = "MainGroup";
            this.MainGroup.Size = new System.Drawing.Size(290, 145);
            this.MainGroup.TabIndex = 0;
            this.MainGroup.TabStop = false;
            this.MainGroup.Text = "已发布";
            // 
            // LoadProgress
            // 
            this.LoadProgress.Location = new System.Drawing.Point(12, 166);
            this.LoadProgress.Name = "LoadProgress";
            this.LoadProgress.Size = new System.Drawing.Size(290, 13);
            this.LoadProgress.TabIndex = 1;
            // 
            // actionButton
            // 
            this.actionButton.Enabled = false;
            this.actionButton.Location = new System.Drawing.Point(146, 188);
            this.actionButton.Name = "actionButton";
            this.actionButton.Size = new System.Drawing.Size(75, 23);
            this.actionButton.TabIndex = 2;
            this.actionButton.Text = "完成";
            this.actionButton.UseVisualStyleBackColor = true;
            this.actionButton.Click += new System.EventHandler(this.ConfirmExit);
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(227, 188);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 3;
            this.CancelButton.Text = "取消";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.ConfirmExit);
            // 
            // DetailsGroup
            // 
            this.DetailsGroup.Controls.Add(this.NoteLabel);
            this.DetailsGroup.Controls.Add(this.ErrorLabel);
            this.DetailsGroup.Controls.Add(this.FooterLabel);
            this.DetailsGroup.Controls.Add(this.FileLabel);
            this.DetailsGroup.Controls.Add(this.ProgressTextLabel);
            this.DetailsGroup.Controls.Add(this.SummaryLabel);
            this.DetailsGroup.Location = new System.Drawing.Point(12, 220);
            this.DetailsGroup.Name = "DetailsGroup";
            this.DetailsGroup.Size = new System.Drawing.Size(290, 95);
            this.DetailsGroup.TabIndex = 4;
            this.DetailsGroup.TabStop = false;
            this.DetailsGroup.Text = "失败";
            this.DetailsGroup.Visible = false;
            // 
            // PublicProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 220);
            this.Controls.Add(this.DetailsGroup);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.actionButton);
            this.Controls.Add(this.LoadProgress);
            this.Controls.Add(this.MainGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PublicProcess";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "发布";
            this.Load += new System.EventHandler(this.PublicProcess_Load);
            this.MainGroup.ResumeLayout(false);
            this.MainGroup.PerformLayout();
            this.DetailsGroup.ResumeLayout(false);
            this.DetailsGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// 发布的本地节点（主窗口Other中"ID|名称"或ID的ID）、登录的令牌和cookie、各阶段待发布的
        /// 个数，然后显示发布窗口，关闭后返回
        /// </summary>
        public void UpDateGlobalInformation(MainForm mainForm)
        {
            this.accountId2 = mainForm.Other.Split('|')[0];
            this.sessionToken = new AchieveXml().GetCookie(Config.UName, Config.LoadName, ref this.accountId, ref this.categoryName);
            bool all = Keywords.IsRootNode(this.accountId2);
            this.firstCount = new Campaigns().getCampaignForPub(all ? "root" : this.accountId2).Rows.Count;
            this.adGroupIndex = new AdGroups().getAdGroupForPub(all ? 0 : 1, this.accountId2).Rows.Count;
            this.createdCount2 = new Creatives().getAdGroupIdsAndCampaignIdForPub(this.accountId2).Count;
            this.nameChangeCount = new Keywords().getKeywordForPub(all ? 0 : 1, this.accountId2).Rows.Count;
            this.LoadProgress.Maximum = Math.Max(1, this.firstCount + this.adGroupIndex * 3 + this.createdCount2 + this.nameChangeCount);
            this.resultTable.Columns.Add("类型");
            this.resultTable.Columns.Add("名称");
            this.resultTable.Columns.Add("信息");
            this.ShowDialog(mainForm);
        }

        /// <summary>
        /// 在后台线程从计划开始逐阶段发布
        /// </summary>
        private void PublicProcess_Load(object sender, EventArgs e)
        {
            this.startTime = DateTime.Now;
            this.elapsedTimer.Start();
            this.loadStage = 0;
            this.currentIndex = 0;
            this.workerThread = new Thread(new ThreadStart(this.RunAdGroupStep));
            this.workerThread.IsBackground = true;
            this.workerThread.Start();
        }

        /// <summary>
        /// 新建推广组的提交内容（宝贝、创意和第一个关键词），返回{提交内容, 信息}
        /// </summary>
        private string[] ParseSearchResults(string itemId, string itemUrl, string itemTitle, string numIid, string camId, string token, string cookie, string creativePart2, string creativePart1, string categoryFlag, string[] words, string critterName)
        {
            string postData = "itemId=" + TechNet.UrlEncode(itemId) + "&numIid=" + TechNet.UrlEncode(numIid)
                + "&itemUrl=" + TechNet.UrlEncode(itemUrl) + "&itemTitle=" + TechNet.UrlEncode(itemTitle)
                + "&campaignId=" + TechNet.UrlEncode(camId) + "&creativeTitle=" + TechNet.UrlEncode(creativePart1)
                + "&creativeUrl=" + TechNet.UrlEncode(creativePart2) + "&category=" + TechNet.UrlEncode(categoryFlag)
                + "&categoryName=" + TechNet.UrlEncode(critterName) + "&words=" + TechNet.UrlEncode(string.Join(",", words));
            return new string[] { postData, "" };
        }

        /// <summary>
        /// 计划的推广组中宝贝为numIid的那个的ID，还没有时为空串
        /// </summary>
        private string FetchPageValue(string camId, string numIid, string token, string cookie)
        {
            bool repeated = false;
            string lastTime = "";
            foreach (DictionaryEntry entry in this.ReadPublisherPage(camId, "", token, cookie, ref repeated, ref lastTime))
            {
                if (entry.Value.ToString().Contains(numIid))
                {
                    return entry.Key.ToString();
                }
            }
            return "";
        }

        private Hashtable ParseEntries(string camId, string adGroupId, string token, string cookie, ref bool matchFlag)
        {
            string lastTime = "";
            return this.ReadPublisherPage(camId, adGroupId, token, cookie, ref matchFlag, ref lastTime);
        }

        /// <summary>
        /// 推广组在平台上的关键词：键为词，值为"平台IDÿ地址"
        /// </summary>
        private Hashtable GetGroupKeywords(string camId, string groupId, string token, string cookie)
        {
            bool repeated = false;
            string lastTime = "";
            Hashtable words = new Hashtable();
            foreach (DictionaryEntry entry in this.ReadPublisherPage(camId, groupId, token, cookie, ref repeated, ref lastTime))
            {
                string[] parts = entry.Value.ToString().Split(new string[] { StringDecryptor.DecryptString2(6448) }, StringSplitOptions.None);
                words[parts[parts.Length - 1]] = entry.Key + "ÿ" + parts[0];
            }
            return words;
        }

        /// <summary>
        /// 记下一条发布结果（导出时用）并显示在标题上
        /// </summary>
        private void AppendMessage(string kind, string name, string message)
        {
            this.resultTable.Rows.Add(kind, name, message);
            this.logger.Info(kind + " " + name + " " + message);
        }

        private void SetProgress(int value)
        {
            this.Invoke(new MethodInvoker(delegate
            {
                this.LoadProgress.Value = Math.Min(value, this.LoadProgress.Maximum);
            }));
        }

        /// <summary>
        /// 全部阶段发布完：进度到头，可以关闭并导出
        /// </summary>
        private void RefreshState()
        {
            this.elapsedTimer.Stop();
            this.UpdateTimerMethed();
            this.Invoke(new MethodInvoker(delegate
            {
                this.LoadProgress.Value = this.LoadProgress.Maximum;
                this.actionButton.Enabled = true;
                this.CancelButton.Enabled = false;
            }));
        }

        /// <summary>
        /// 标题显示正在发布关键词的推广组
        /// </summary>
        private void UpdatePublisherKeywords(string campaignId, string adGroupId)
        {
            this.Invoke(new MethodInvoker(delegate
            {
                this.Text = "发布关键词：" + adGroupId;
            }));
        }

        /// <summary>
        /// 标题显示用时
        /// </summary>
        private void UpdateTimerMethed()
        {
            this.Invoke(new MethodInvoker(delegate
            {
                this.Text = "发布 用时" + this.elapsedTimer.Elapsed.ToString(@"hh\:mm\:ss");
            }));
        }

        private void WriteLogRecord(string logName, string title, string message)
        {
            LogManager.GetLogger(logName).Error(title + message);
            this.AppendMessage(logName, title, message);
        }

        /// <summary>
        /// 逐个推广组发布新创意（adGroupCampaignIds中为"推广组本地IDÿ平台计划IDÿ平台推广组ID"），
        /// 完后转到关键词
        /// </summary>
        private void PublishCreatives()
        {
            try
            {
                if (this.currentIndex >= this.adGroupCampaignIds.Count)
                {
                    this.currentIndex = 0;
                    if (this.nameChangeCount > 0)
                    {
                        this.adGroupCampaignIds = new Keywords().getAdGroupIdsAndCampaignIdForPub(this.accountId2);
                        this.loadStage = 3;
                        this.RunAdGroupStep();
                    }
                    else
                    {
                        this.RefreshState();
                    }
                    return;
                }
                string[] ids = this.adGroupCampaignIds[this.currentIndex].ToString().Split('ÿ');
                DataTable creatives = new Creatives().GetCreativeblByPid(ids[0]);
                DataTable newCreatives = creatives.Clone();
                foreach (DataRow row in creatives.Select("Status = 0"))
                {
                    newCreatives.Rows.Add(row.ItemArray);
                }
                bool isFull = false;
                Hashtable added = this.PubAddCreative(newCreatives, this.categoryName, ids[1], ids[2], this.accountId, this.sessionToken, ref isFull);
                foreach (DictionaryEntry entry in added)
                {
                    new Creatives().CompletedPubAddCreative(entry.Value.ToString(), entry.Key.ToString());
                }
                this.creativeCount += added.Count;
                this.Invoke(new setRunMessage(this.UpdateProgressLabel), new object[] { this.ValueLabel, this.creativeCount });
                if (added.Count < newCreatives.Rows.Count)
                {
                    this.deleteCount += newCreatives.Rows.Count - added.Count;
                    this.Invoke(new setRunMessage(this.UpdateProgressLabel), new object[] { this.FileLabel, this.deleteCount });
                    this.AppendMessage("创意", ids[0], isFull ? "创意已满" : this.lastMessage);
                }
                this.totalCount += newCreatives.Rows.Count;
                this.SetProgress(this.totalCount);
                this.currentIndex++;
                this.PublishCreatives();
            }
            catch (Exception ex)
            {
                this.logger.Error("发布创意失败", ex);
            }
        }

        /// <summary>
        /// 发布结果存为csv文件
        /// </summary>
        private void ExportResultsToCsv()
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "CSV文件|*.csv";
            dialog.FileName = "发布结果" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv";
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            StringBuilder text = new StringBuilder("类型,名称,信息\r\n");
            foreach (DataRow row in this.resultTable.Rows)
            {
                text.AppendLine("\"" + string.Join("\",\"", row.ItemArray.Select(v => v.ToString().Replace("\"", "\"\""))) + "\"");
            }
            File.WriteAllText(dialog.FileName, text.ToString(), Encoding.Default);
        }

        /// <summary>
        /// 停下发布线程并关闭窗口
        /// </summary>
        private void CloseSession()
        {
            if (this.workerThread != null && this.workerThread.IsAlive)
            {
                this.workerThread.Abort();
            }
            this.elapsedTimer.Stop();
            this.Close();
        }
    }
}
