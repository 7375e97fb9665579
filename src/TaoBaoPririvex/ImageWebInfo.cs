/*
 * The ad platform's images: the id of an uploaded image and the images of an item.
 */
using System;
using System.IO;
using System.Net;
using Common;

namespace TaoBaoPririvex
{
    public class ImageWebInfo
    {
        /// <summary>
        /// 平台上图片地址对应的图片ID
        /// </summary>
        public int GetImageIdFromImageUrl(string imageUrl, string cookie)
        {
            object code = null;
            string page = TechNet.DownLoadString(GlobalConfig.BaseUrl + "image/id?url=" + TechNet.UrlEncode(imageUrl), cookie, null, ref code);
            int id;
            return code == null && int.TryParse(page.Trim(), out id) ? id : 0;
        }

        /// <summary>
        /// 把宝贝的图片下载到path目录
        /// </summary>
        public void GetImagesFromItem(string token, string cookie, string itemId, string campaignId, string groupId, string path)
        {
            using (PririVexWebClient client = new PririVexWebClient())
            {
                string page = new AdGroupWebInfo().SendGetData(client, GlobalConfig.BaseUrl + "item/images?itemId=" + TechNet.UrlEncode(itemId) + "&campaignId=" + TechNet.UrlEncode(campaignId) + "&groupId=" + TechNet.UrlEncode(groupId) + "&token=" + TechNet.UrlEncode(token), cookie);
                Directory.CreateDirectory(path);
                foreach (string url in page.Split(new char[] { '\xFF' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    client.Headers[HttpRequestHeader.Cookie] = cookie;
                    client.DownloadFile(url, Path.Combine(path, Path.GetFileName(new Uri(url).AbsolutePath)));
                }
            }
        }
    }
}
