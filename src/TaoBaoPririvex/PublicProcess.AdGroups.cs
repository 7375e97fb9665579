/*
 * Publishes one ad group at a time from a list of "groupIdÿcampaignId" strings: each group's rows
 * are sorted into delete, pause, resume, budget and create actions, sent in batches, counted on
 * the form, and marked as published before the method calls itself with the next index. Once the
 * list is used up, RunPublishCycle resets currentIndex and picks the next stage, creatives or
 * keywords, through loadStage and RunAdGroupStep. UI updates go through Invoke, so the counters
 * and labels stay in step with each step. Exceptions are logged and end the chain.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Common.Controls;

namespace TaoBaoPririvex
{

    public partial class PublicProcess : Form
    {

        /// <summary>
        /// 公用发布流程 
        /// </summary>
        private void ProcessPubAdGroups()
        {
            DataRow dr1 = null;
            try
            {
                // End of the list: refresh the timer and hand over to the next stage instead of
                // going on.
                if (currentIndex >= adGroupCampaignIds.Count)
                {
                    UpdateTimerMethed();
                    RunPublishCycle();
                    return;
                }
                string adgroup = this.adGroupCampaignIds[currentIndex].ToString();
                // Each entry joins group id and campaign id with 'ÿ'; an entry without it fails at
                // index 1 and is logged by the catch below.
                string[] adgroupidAndCompaignId = adgroup.Split('ÿ');//用于拆分campaintid 和groupid
                string adGroupId = adgroupidAndCompaignId[0];
                string compaignId = adgroupidAndCompaignId[1];
                DataTable data = new AdGroups().getAdGroupForPub(1, adGroupId);
                // The clones keep the source columns, so rows copied by ItemArray line up.
                DataTable pubAdgroupDt = data.Clone();
                Hashtable adgroupOnlineStatus = new Hashtable();//调整广告组暂停开关
                Hashtable adGrounpOnlineStatus = new Hashtable();//调整广告组在线状态
                Hashtable AdGroupBudget = new Hashtable();//调整广告组预算
                Hashtable deleteAdGroupId = new Hashtable();
                DataTable needPubDt = data.Clone();
                // A row matches only its first branch: d "0" means delete, status "1" means
                // create, and the rest are diffed against the prestate and prebudget values.
                // Hashtable.Add throws on a duplicate key, so ContainsKey keeps only the first row
                // per sid.
                foreach (DataRow _dr in data.Rows)
                {
                    dr1 = _dr;
                    if (dr1["d"].ToString() == "0")
                    {
                        if (!deleteAdGroupId.ContainsKey(dr1["sid"].ToString()))
                        {
                            deleteAdGroupId.Add(dr1["sid"].ToString(), "");
                            pubAdgroupDt.Rows.Add(dr1.ItemArray);
                        }
                        continue;
                    }
                    if (dr1["status"].ToString() == "1")
                    {
                        needPubDt.Rows.Add(dr1.ItemArray);
                        continue;
                    }
                    // Equals compares the boxed column values, so two DBNull values count as
                    // unchanged.
                    if (!dr1["state"].Equals(dr1["prestate"]))
                    {
                        // State "0" goes to the first table and any other new state to the second;
                        // both are sent in one call.
                        if (dr1["state"].ToString() == "0")
                        {
                            if (!adgroupOnlineStatus.ContainsKey(dr1["sid"].ToString()))
                            {
                                adgroupOnlineStatus.Add(dr1["sid"].ToString(), "");
                            }
                        }
                        else if (!adGrounpOnlineStatus.ContainsKey(dr1["sid"].ToString()))
                        {
                            adGrounpOnlineStatus.Add(dr1["sid"].ToString(), "");
                        }
                    }
                    if (!dr1["budget"].Equals(dr1["prebudget"]) && !AdGroupBudget.ContainsKey(dr1["sid"].ToString()))
                    {
                        AdGroupBudget.Add(dr1["sid"].ToString(), dr1["budget"].ToString());
                    }
                    // Rows to create are kept out of pubAdgroupDt, so CompletedPubAdGroup gets
                    // only deleted and edited rows.
                    pubAdgroupDt.Rows.Add(dr1.ItemArray);
                }
                if (adgroupOnlineStatus.Count > 0 || adGrounpOnlineStatus.Count > 0)
                {
                    new AdGroupWebInfo().PubAdGroupPauseOnOff(adgroupOnlineStatus, adGrounpOnlineStatus, compaignId, accountId, sessionToken);
                }
                if (AdGroupBudget.Count > 0)
                {
                    new AdGroupWebInfo().PubAdGroupBudget(AdGroupBudget, compaignId, accountId, sessionToken);
                }
                if (deleteAdGroupId.Count > 0)
                {
                    new AdGroupWebInfo().PubDeleteAdGroup(deleteAdGroupId, compaignId, accountId, sessionToken);
                }

                if (needPubDt.Rows.Count > 0)
                {
                    // pubIndex moves only on success or on a NEED_UPDATE_TOKEN result; any other
                    // non-empty result shows EnterCode with that text and the same row is tried
                    // again.
                    for (int pubIndex = 0; pubIndex < needPubDt.Rows.Count; )
                    {
                        DataRow preAddAdDr = needPubDt.Rows[pubIndex];
                        string addadgroupresult = PubAddAdgroup(preAddAdDr, compaignId, accountId, sessionToken);
                        if (addadgroupresult != "")
                        {
                            if (addadgroupresult.IndexOf(ConstantList.NEED_UPDATE_TOKEN) != -1)
                            {
                                // Rows that need a new token are counted in createdCount, logged
                                // with login name and campaign id, and skipped.
                                createdCount++;
                                this.Invoke(new setRunMessage(UpdateProgressLabel), new object[] { ErrorLabel, createdCount });
                                WriteLogRecord(ConstantList.PUBLIC_ADD_MATERIAL_LOG, string.Concat(preAddAdDr["loginName"].ToString(), "|", compaignId, "|"), addadgroupresult);
                                pubIndex++;
                            }
                            else
                            {
                                this.Invoke(new enterCode(EnterCode), new object[] { addadgroupresult });
                            }
                        }
                        else
                        {
                            pubIndex++;
                            DataTable keyWodCateDt = new Keywords().GetCategoryStatusFromGroupId(preAddAdDr["adgoupId"].ToString());
                            maxRetries++;
                            this.Invoke(new setRunMessage(UpdateProgressLabel), new object[] { SubtitleLabel, maxRetries });
                            // The keyword count rises by two when the first category row's paused
                            // value equals VALID_AND_BUDGETENOUGH, and by one otherwise.
                            if (keyWodCateDt != null && keyWodCateDt.Rows.Count > 0 && keyWodCateDt.Rows[0]["paused"].ToString() == ConstantList.VALID_AND_BUDGETENOUGH.ToString())
                            {
                                keywordCount++;
                            }
                            //关键词统计
                            keywordCount++;
                            this.Invoke(new setRunMessage(UpdateProgressLabel), new object[] { MessageLabel, keywordCount });

                            adCount++;
                            this.Invoke(new setRunMessage(UpdateProgressLabel), new object[] { ResultLabel, adCount });//添加计划成功数
                        }
                        UpdateTimerMethed();
                    }
                }

                // Example: 2 paused, 1 resumed, 1 budget change, 0 deletes gives 4; with 2 created
                // rows totalCount rises by 4 + 2*3 = 10.
                int totalSum = adgroupOnlineStatus.Count + adGrounpOnlineStatus.Count + AdGroupBudget.Count + deleteAdGroupId.Count;
                totalCount += totalSum + needPubDt.Rows.Count * 3;
                maxRetries += totalSum;
                this.Invoke(new setRunMessage(UpdateProgressLabel), new object[] { SubtitleLabel, maxRetries });
                SetProgress(totalCount);

                new AdGroups().CompletedPubAdGroup(pubAdgroupDt);//发布宝贝状态更改
                // Each group adds one stack frame, because the next group is handled by this
                // recursive call.
                this.currentIndex++;
                ProcessPubAdGroups();//继续
            }
            catch (Exception e)
            {
                logger.Error("发布广告组失败", e);
            }
        }

        /// <summary>
        /// 提交数据，需要验证码时输入后重新提交
        /// </summary>
        /// <param name="url">提交地址</param>
        /// <param name="cookie">cookie</param>
        /// <param name="postData">提交内容</param>
        private void LoadVerifyImage(string url, string cookie, string postData)
        {
            // A fresh client is made for each attempt, so headers from an earlier try are not
            // added twice.
            webClient.Dispose();
            webClient = new PririVexWebClient();
            webClient.Encoding = Encoding.Default;
            webClient.Headers.Add("Content-Type", "text/html");
            webClient.Headers.Add("Cookie", cookie);
            byte[] postBytes = Encoding.Default.GetBytes(postData);
            int length = postBytes.Length;
            webClient.Headers.Add("Content-Length", length.ToString());
            // The body is read with the system default code page, the same one used to encode the
            // post data.
            lastMessage = Encoding.Default.GetString(webClient.UploadData(new Uri(url), "POST", postBytes));
            object response = webClient.ResponseUri;
            if (response != null)
            {
                string responseText = response.ToString();
                // An empty body is taken as a challenge: the answer's address goes to EnterCode,
                // and then the same post is sent again, with the typed code, by recursion until a
                // body comes back.
                if (string.IsNullOrEmpty(lastMessage))
                {
                    this.Invoke(new enterCode(EnterCode), new object[] { responseText });
                    LoadVerifyImage(url, cookie, postData + "&checkCode=" + Common.TechNet.UrlEncode(this.responseText));
                }
            }
            webClient.Dispose();
        }

        /// <summary>
        /// 按顺序发布创意、关键词，全部完成后刷新
        /// </summary>
        private void RunPublishCycle()
        {
            try
            {
                // Every stage starts again at the head of its new list.
                currentIndex = 0;
                // Creatives go before keywords; once neither count is positive, the cycle ends
                // with RefreshState.
                if (createdCount2 > 0)
                {
                    currentIndex = 0;
                    adGroupCampaignIds = new Creatives().getAdGroupIdsAndCampaignIdForPub(accountId2);
                    loadStage = 2;
                    RunAdGroupStep();
                }
                else if (nameChangeCount > 0)
                {
                    currentIndex = 0;
                    adGroupCampaignIds = new Keywords().getAdGroupIdsAndCampaignIdForPub(accountId2);
                    loadStage = 3;
                    RunAdGroupStep();
                }
                else
                {
                    RefreshState();
                }
            }
            catch (Exception e)
            {
                logger.Error("发布流程出错", e);
            }
        }

        /// <summary>
        /// 根据当前阶段执行对应的发布步骤
        /// </summary>
        private void RunAdGroupStep()
        {
            // The stage number picks the step; any value outside 0 to 3 does nothing.
            switch (loadStage)
            {
                case 0:
                    SyncCampaignChanges();
                    break;
                case 1:
                    ProcessPubAdGroups();
                    break;
                case 2:
                    PublishCreatives();
                    break;
                case 3:
                    ProcessNextBatch();
                    break;
            }
        }

        /// <summary>
        /// 构造并且不跳转的web浏览器
        /// </summary>
        /// <param name="StrHtmlList">需要写入的html代码</param>
        /// <returns></returns>
        private HtmlDocument OpenPageDocument(string StrHtmlList)
        {
            pageDocument = null;
            try
            {
                browser.Dispose();
                browser = new WebBrowser();
                // Setting DocumentText makes the control create a Document, so OpenNew has
                // something to work on.
                browser.DocumentText = "0";
                browser.ScriptErrorsSuppressed = true;
                // OpenNew(true) replaces the history entry, and the HTML is parsed in memory
                // without navigating.
                pageDocument = browser.Document.OpenNew(true);
                pageDocument.Write(StrHtmlList);
            }
            catch (Exception)
            {
            }
            // Errors are swallowed. If the failure comes before OpenNew returns, null is returned,
            // because pageDocument was cleared first.
            return pageDocument;
        }

        /// <summary>
        /// 更新统计显示
        /// </summary>
        /// <param name="label"></param>
        /// <param name="count"></param>
        private void UpdateProgressLabel(Label label, int count)
        {
            label.Text = count.ToString();
            // Once the details panel is visible it stays so, and the form grows only one time.
            if (DetailsGroup.Visible)
            {
                return;
            }
            int errorSum = pauseSeconds + createdCount + completedCount + deleteCount;
            if (errorSum <= 0)
            {
                return;
            }
            // Example: a 300-pixel form with a 120-pixel panel becomes 425 pixels tall, with 5
            // pixels of spacing.
            this.Size = new Size(this.Width, this.Height + DetailsGroup.Height + 5);
            DetailsGroup.Visible = true;
        }


    }
}
