/*
 * The ad platform's ad group pages: reads and publishes ad groups.
 */
using System;
using System.Collections;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Common;

namespace TaoBaoPririvex
{
    public class AdGroupWebInfo
    {
        /// <summary>
        /// 读推广组列表页：每行的ID为键，各列以ÿ连接为值
        /// </summary>
        public void GetAdGroup(HtmlDocument doc, string campaignId, int dataType, string cookie, WebClient client, ref Hashtable groups, Hashtable localGroups)
        {
            HtmlElement table = doc.GetElementById("adgroups");
            if (table == null)
            {
                return;
            }
            foreach (HtmlElement row in table.GetElementsByTagName("tr"))
            {
                StringBuilder value = new StringBuilder();
                foreach (HtmlElement cell in row.GetElementsByTagName("td"))
                {
                    value.Append(value.Length == 0 ? "" : "\xFF").Append(cell.InnerText);
                }
                groups[row.Id] = value.ToString();
            }
        }

        /// <summary>
        /// 带Cookie取网页
        /// </summary>
        public string SendGetData(WebClient client, string url, string cookie)
        {
            client.Encoding = Encoding.UTF8;
            client.Headers[HttpRequestHeader.Cookie] = cookie;
            return client.DownloadString(url);
        }

        /// <summary>
        /// 页面上验证码的个数
        /// </summary>
        public int GetValidatedNum(HtmlDocument doc)
        {
            HtmlElement element = doc.GetElementById("checkcode");
            return element == null ? 0 : element.GetElementsByTagName("img").Count;
        }

        /// <summary>
        /// 页面表单里的token
        /// </summary>
        public string GetValidatedToken(HtmlDocument doc)
        {
            HtmlElement element = doc.GetElementById("token");
            return element == null ? string.Empty : element.GetAttribute("value");
        }

        /// <summary>
        /// 暂停offTable的键、开启onTable的键（调用方先给要暂停的）
        /// </summary>
        public void PubAdGroupPauseOnOff(Hashtable offTable, Hashtable onTable, string campaignId, string token, string cookie)
        {
            Post(CampaignWebInfo.OnOff(onTable, offTable), campaignId, cookie, token);
        }

        public void PubAdGroupBudget(Hashtable table, string campaignId, string token, string cookie)
        {
            Post(CampaignWebInfo.Pairs("budget", table), campaignId, cookie, token);
        }

        public void PubDeleteAdGroup(Hashtable table, string campaignId, string token, string cookie)
        {
            StringBuilder data = new StringBuilder("action=delete");
            foreach (DictionaryEntry entry in table)
            {
                data.Append("&id=" + TechNet.UrlEncode(entry.Key.ToString()));
            }
            Post(data.ToString(), campaignId, cookie, token);
        }

        private static void Post(string data, string campaignId, string cookie, string token)
        {
            object code = null;
            string page = TechNet.DownLoadString(GlobalConfig.BaseUrl + "adgroup/update?token=" + TechNet.UrlEncode(token) + "&campaignId=" + TechNet.UrlEncode(campaignId), cookie, data, ref code);
            if (code != null)
            {
                throw new WebException("推广组发布失败：" + code + " " + page);
            }
        }
    }
}
