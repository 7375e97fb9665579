/*
 * The ad platform's campaign pages: the campaign list, the account's cost and balance, and the
 * publishing of campaign changes.
 */
using System;
using System.Collections;
using System.Data.SQLite;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Common;

namespace TaoBaoPririvex
{
    public class CampaignWebInfo
    {
        /// <summary>
        /// 取推广计划列表（all为假时只取campaignIds），存入本地计划供调用方读取：新的加入，
        /// 本地没有改动的更新名称、日限额和投放平台
        /// </summary>
        public void PreparedToGetCampaign(WebClient client, WebBrowser browser, string cookie, string custId, string[] campaignIds, string token, bool all)
        {
            string url = GlobalConfig.BaseUrl + "campaigns?format=text&token=" + TechNet.UrlEncode(token) + "&custId=" + TechNet.UrlEncode(custId);
            if (!all && campaignIds != null)
            {
                url += "&ids=" + TechNet.UrlEncode(string.Join(",", campaignIds));
            }
            ArrayList list = new ArrayList();
            foreach (string record in new AdGroupWebInfo().SendGetData(client, url, cookie).Split(new char[] { '\xFE' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // ID ÿ 名称 ÿ 日限额 ÿ 状态 ÿ 投放平台
                string[] fields = record.Split('\xFF');
                list.Add(new SQLiteParameter[] { new SQLiteParameter("@id", fields[0]), new SQLiteParameter("@title", fields[1]), new SQLiteParameter("@budget", fields[2]), new SQLiteParameter("@platform", fields[4]) });
                list.Add("insert into tb_campaign (campaignid) select @id where not exists (select 1 from tb_campaign where campaignid = @id)");
                list.Add("update tb_campaign set title = @title, campaignBudget = @budget, platform = @platform where campaignid = @id and LocalStatus = 0");
            }
            new Keywords().DoTheSqlWithArrayList(list);
        }

        /// <summary>
        /// 推广计划的投放平台
        /// </summary>
        public string RegionPlatformDetail(string cookie, string token, string campaignId)
        {
            object code = null;
            return TechNet.DownLoadString(GlobalConfig.BaseUrl + "campaign/detail?token=" + TechNet.UrlEncode(token) + "&campaignId=" + TechNet.UrlEncode(campaignId), cookie, null, ref code);
        }

        /// <summary>
        /// 账户的状态、消耗、余额和时间
        /// </summary>
        public string[] GetCostAndBlance(string cookie, string token)
        {
            object code = null;
            string page = TechNet.DownLoadString(GlobalConfig.BaseUrl + "account/cost?token=" + TechNet.UrlEncode(token), cookie, null, ref code);
            if (code != null)
            {
                return null;
            }
            return page.Split('\xFF');
        }

        /// <summary>
        /// 暂停offTable的键、开启onTable的键（调用方先给要暂停的）
        /// </summary>
        public void PubCampaignPauseOnOff(Hashtable offTable, Hashtable onTable, string token, string cookie)
        {
            Post(OnOff(onTable, offTable), cookie, token, null);
        }

        public void PubCampaignBudget(Hashtable table, string token, string cookie, string custId)
        {
            Post(Pairs("budget", table), cookie, token, custId);
        }

        public void PubCampaignName(Hashtable table, string token, string cookie)
        {
            Post(Pairs("name", table), cookie, token, null);
        }

        public void PubCampaignPlatform(Hashtable table, string token, string cookie, string custId)
        {
            Post(Pairs("platform", table), cookie, token, custId);
        }

        /// <summary>
        /// 开启（onTable的键）和暂停（offTable的键）的提交数据
        /// </summary>
        internal static string OnOff(Hashtable onTable, Hashtable offTable)
        {
            StringBuilder data = new StringBuilder("action=onoff");
            foreach (DictionaryEntry entry in onTable)
            {
                data.Append("&on=" + TechNet.UrlEncode(entry.Key.ToString()));
            }
            foreach (DictionaryEntry entry in offTable)
            {
                data.Append("&off=" + TechNet.UrlEncode(entry.Key.ToString()));
            }
            return data.ToString();
        }

        /// <summary>
        /// “ID=新值”的提交数据
        /// </summary>
        internal static string Pairs(string action, Hashtable table)
        {
            StringBuilder data = new StringBuilder("action=" + action);
            foreach (DictionaryEntry entry in table)
            {
                data.Append("&" + TechNet.UrlEncode(entry.Key.ToString()) + "=" + TechNet.UrlEncode(entry.Value.ToString()));
            }
            return data.ToString();
        }

        private static void Post(string data, string cookie, string token, string custId)
        {
            object code = null;
            string page = TechNet.DownLoadString(GlobalConfig.BaseUrl + "campaign/update?token=" + TechNet.UrlEncode(token) + "&custId=" + TechNet.UrlEncode(custId ?? ""), cookie, data, ref code);
            if (code != null)
            {
                throw new WebException("推广计划发布失败：" + code + " " + page);
            }
        }
    }
}
