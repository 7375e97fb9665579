/*
 * Web helpers: URL encoding and opening a page in the browser.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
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
        /// 下载网页内容；code带回应答的状态
        /// </summary>
        public static string DownLoadString(string url, string cookie, string data, ref object code)
        {
            throw new NotImplementedException();
        }
    }
}
