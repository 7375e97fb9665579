/*
 * The ad platform's creative pages: reads the creatives of ad groups.
 */
using System;
using System.Data;
using System.Net;
using System.Windows.Forms;
using Common;

namespace TaoBaoPririvex
{
    public class CreativeWebInfo
    {
        /// <summary>
        /// 取推广组的创意，把平台上的图片ID写回标题相同的本地创意（creatives为本地的创意行）
        /// </summary>
        public void FastGetCreative(DataTable creatives, string cookie, string token, int campaignId, string groupId, string custId, string startDate, string endDate)
        {
            object code = null;
            string page = TechNet.DownLoadString(GlobalConfig.BaseUrl + "creatives?format=text&campaignId=" + campaignId + "&groupId=" + TechNet.UrlEncode(groupId) + "&custId=" + TechNet.UrlEncode(custId) + "&token=" + TechNet.UrlEncode(token) + "&start=" + TechNet.UrlEncode(startDate) + "&end=" + TechNet.UrlEncode(endDate), cookie, null, ref code);
            if (code != null)
            {
                throw new WebException("创意下载失败：" + code + " " + page);
            }
            foreach (string record in page.Split(new char[] { '\xFE' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // ID ÿ 推广组ID ÿ 标题 ÿ 链接 ÿ 图片ID
                string[] fields = record.Split('\xFF');
                foreach (DataRow row in creatives.Select("Title = '" + fields[2].Replace("'", "''") + "'"))
                {
                    new Creatives().UpdatePicId(fields[4], row["C_LocalId"].ToString(), fields[2], "0");
                }
            }
        }

        /// <summary>
        /// 创意列表页上的创意个数
        /// </summary>
        public int GetCreative(HtmlDocument doc, string groupId, DataRow row, int dataType, WebClient client, string cookie, string token)
        {
            HtmlElement table = doc.GetElementById("creatives");
            return table == null ? 0 : table.GetElementsByTagName("tr").Count;
        }
    }
}
