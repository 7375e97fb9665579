/*
 * The platform account's sign-in: user name, password, login address and post data, and the
 * session cookie it gives.
 */
using System.Configuration;

namespace TaoBaoPririvex
{
    public static class GlobalConfig
    {
        public static string UserName = string.Empty;

        public static string Password = string.Empty;

        public static string LoginUrl = string.Empty;

        public static string PostData = string.Empty;

        public static string Cookie = string.Empty;

        /// <summary>
        /// 推广平台的地址（App.config的PlatformBaseUrl；没有时为本机）
        /// </summary>
        public static string BaseUrl
        {
            get
            {
                string url = ConfigurationManager.AppSettings["PlatformBaseUrl"];
                return string.IsNullOrEmpty(url) ? "http://127.0.0.1:8731/" : url;
            }
        }
    }
}
