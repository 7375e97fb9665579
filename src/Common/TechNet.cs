/*
 * Web helpers: URL encoding and opening a page in the browser.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace Common
{
    public static class TechNet
    {
        /// <summary>
        /// URL编码（UTF-8）
        /// </summary>
        public static string UrlEncode(string text)
        {
            return HttpUtility.UrlEncode(text, Encoding.UTF8);
        }

        /// <summary>
        /// 用IE打开网址；没有IE时用默认浏览器打开
        /// </summary>
        public static void OpenUrlByIE(string url)
        {
            try
            {
                Process.Start("iexplore.exe", url);
            }
            catch (Win32Exception)
            {
                Process.Start(url);
            }
        }

        /// <summary>
        /// 下载网页内容（有data时POST）；应答不正常时code带回应答的状态
        /// </summary>
        public static string DownLoadString(string url, string cookie, string data, ref object code)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            if (!string.IsNullOrEmpty(cookie))
            {
                request.Headers[HttpRequestHeader.Cookie] = cookie;
            }
            // 有数据时POST，否则GET
            if (!string.IsNullOrEmpty(data))
            {
                byte[] bytes = Encoding.UTF8.GetBytes(data);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = bytes.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
            }
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex)
            {
                response = ex.Response as HttpWebResponse;
                if (response == null)
                {
                    throw;
                }
            }
            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                // 正常应答时code保持原样；否则带回应答的状态
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    code = (int)response.StatusCode;
                }
                return reader.ReadToEnd();
            }
        }
    }
}
