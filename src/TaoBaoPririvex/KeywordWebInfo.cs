/*
 * The ad platform's keyword pages: ranks, estimates, keyword lists and the publishing of bids and
 * keywords.
 */
using System;
using System.Collections;
using System.Data;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Common;

namespace TaoBaoPririvex
{
    public class KeywordWebInfo
    {
        /// <summary>
        /// 生成出价请求：表的键为关键词ID，值为“关键词ÿ价格ÿ…”；url和postData带回请求的地址和数据，由调用方提交
        /// </summary>
        public void PubKeywordPrice(Hashtable table, int type, string campaignId, string groupId, string token, ref string url, ref string postData)
        {
            url = GlobalConfig.BaseUrl + "keyword/price?campaignId=" + TechNet.UrlEncode(campaignId) + "&groupId=" + TechNet.UrlEncode(groupId) + "&token=" + TechNet.UrlEncode(token);
            StringBuilder data = new StringBuilder("mode=" + type);
            foreach (DictionaryEntry entry in table)
            {
                string price = entry.Value.ToString().Split('\xFF')[1];
                data.Append("&" + TechNet.UrlEncode(entry.Key.ToString()) + "=" + TechNet.UrlEncode(price));
            }
            postData = data.ToString();
        }

        /// <summary>
        /// 生成修改关键词的请求：行的列依次为关键词、ID、价格、状态
        /// </summary>
        public void PubEditKeyword(DataRow row, string token, string campaignId, string groupId, ref string url, ref string postData)
        {
            url = GlobalConfig.BaseUrl + "keyword/edit?campaignId=" + TechNet.UrlEncode(campaignId) + "&groupId=" + TechNet.UrlEncode(groupId) + "&token=" + TechNet.UrlEncode(token);
            postData = "id=" + TechNet.UrlEncode(row[1].ToString()) + "&word=" + TechNet.UrlEncode(row[0].ToString()) + "&price=" + TechNet.UrlEncode(row[2].ToString()) + "&state=" + TechNet.UrlEncode(row[3].ToString());
        }

        /// <summary>
        /// 删除关键词（type为1时删除表中的类目）
        /// </summary>
        public void PubDelKeyword(Hashtable table, int type, string campaignId, string groupId, string token, string cookie)
        {
            StringBuilder data = new StringBuilder("mode=" + type);
            foreach (DictionaryEntry entry in table)
            {
                data.Append("&id=" + TechNet.UrlEncode(entry.Key.ToString()));
            }
            object code = null;
            string page = TechNet.DownLoadString(GlobalConfig.BaseUrl + "keyword/delete?campaignId=" + TechNet.UrlEncode(campaignId) + "&groupId=" + TechNet.UrlEncode(groupId) + "&token=" + TechNet.UrlEncode(token), cookie, data.ToString(), ref code);
            if (code != null)
            {
                throw new WebException("关键词删除失败：" + code + " " + page);
            }
        }

        /// <summary>
        /// 关键词列表页上没有展现量的关键词个数（每行的列：推广组ID、关键词、价格、状态、展现量）
        /// </summary>
        public int GetKeywordsNoPV(HtmlDocument doc, DataRow row, int campaignId, int dataType)
        {
            HtmlElement table = doc.GetElementById("keywords");
            if (table == null)
            {
                return 0;
            }
            int num = 0;
            foreach (HtmlElement line in table.GetElementsByTagName("tr"))
            {
                HtmlElementCollection cells = line.GetElementsByTagName("td");
                if (cells.Count > 4 && cells[4].InnerText == "0")
                {
                    num++;
                }
            }
            return num;
        }

        /// <summary>
        /// 取推广组的关键词，把平台上的价格写回本地没有改动的关键词（keywords为本地的关键词行）
        /// </summary>
        public void FastGetKeyword(DataTable keywords, string cookie, string token, int campaignId, string groupId, string custId, string startDate, string endDate)
        {
            object code = null;
            string page = TechNet.DownLoadString(GlobalConfig.BaseUrl + "keywords?format=text&campaignId=" + campaignId + "&groupId=" + TechNet.UrlEncode(groupId) + "&custId=" + TechNet.UrlEncode(custId) + "&token=" + TechNet.UrlEncode(token) + "&start=" + TechNet.UrlEncode(startDate) + "&end=" + TechNet.UrlEncode(endDate), cookie, null, ref code);
            if (code != null)
            {
                throw new WebException("关键词下载失败：" + code + " " + page);
            }
            foreach (string record in page.Split(new char[] { '\xFE' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // ID ÿ 推广组ID ÿ 关键词 ÿ 价格 ÿ 状态 ÿ 展现量
                string[] fields = record.Split('\xFF');
                foreach (DataRow row in keywords.Select("wordId = '" + fields[0].Replace("'", "''") + "' and LocalStatus = 0"))
                {
                    new Keywords().UpdateKeywordLocalStatusAndPrice(row["LocalStatus"].ToString(), fields[3], row["keywordId"].ToString());
                }
            }
        }

        /// <summary>
        /// 网页中&lt;result&gt;与&lt;/result&gt;之间的结果；没有时为空
        /// </summary>
        public string GetResultString(string page)
        {
            if (string.IsNullOrEmpty(page))
            {
                return string.Empty;
            }
            int start = page.IndexOf("<result>");
            int end = page.IndexOf("</result>");
            if (start < 0 || end < start)
            {
                return string.Empty;
            }
            return page.Substring(start + 8, end - start - 8);
        }

        /// <summary>
        /// 排名列表中第一个含word的位置（从1起）；没有时为空
        /// </summary>
        public string GetTheRank(HtmlDocument doc, string word)
        {
            HtmlElement list = doc.GetElementById("rank");
            if (list == null)
            {
                return string.Empty;
            }
            HtmlElementCollection items = list.GetElementsByTagName("li");
            for (int i = 0; i < items.Count; i++)
            {
                if (items[i].InnerText != null && items[i].InnerText.Contains(word))
                {
                    return (i + 1).ToString();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 搜索页上的结果数和平均价格，返回“结果数ÿ平均价格”
        /// </summary>
        public string GetSerachCountAndAvgPrice(HtmlDocument doc, out string count, out string avgPrice)
        {
            HtmlElement countElement = doc.GetElementById("count");
            HtmlElement priceElement = doc.GetElementById("avgprice");
            count = countElement == null ? "0" : countElement.InnerText;
            avgPrice = priceElement == null ? "0" : priceElement.InnerText;
            return count + "\xFF" + avgPrice;
        }

        /// <summary>
        /// 页面已显示word的排名列表时为真
        /// </summary>
        public bool CheckShownRankList(HtmlDocument doc, string word)
        {
            HtmlElement query = doc.GetElementById("q");
            return doc.GetElementById("rank") != null && query != null && query.GetAttribute("value") == word;
        }

        public void ClickSearchButtonGorRanking(ref WebBrowser browser, string word)
        {
            browser.Document.GetElementById("q").SetAttribute("value", word);
            browser.Document.GetElementById("search").InvokeMember("click");
        }

        public void LoadRankingPage(ref WebBrowser browser)
        {
            browser.Navigate(new Uri(GlobalConfig.BaseUrl + "rank"), null, null, "Cookie: " + GlobalConfig.Cookie + "\r\n");
        }
    }
}
