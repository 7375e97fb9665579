/*
 * Signs the platform account in: the login page, the check of its answer and of a verification
 * code.
 */
using System;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Common;

namespace TaoBaoPririvex
{
    public class AccountLoad
    {
        /// <summary>
        /// 登录页的地址
        /// </summary>
        public string LoadUrl = GlobalConfig.BaseUrl + "login";

        /// <summary>
        /// 应答要求输入验证码时为真
        /// </summary>
        public static bool CheckValidationCode(string page)
        {
            return page != null && page.Contains("checkcode");
        }

        /// <summary>
        /// 记下账号和登录数据，打开登录页；登录页打开后由WebPageLoad提交
        /// </summary>
        public void LoadTheAccout(string userName, string password, ref WebBrowser browser)
        {
            GlobalConfig.UserName = userName;
            GlobalConfig.Password = password;
            GlobalConfig.LoginUrl = LoadUrl;
            GlobalConfig.PostData = "username=" + TechNet.UrlEncode(userName) + "&password=" + TechNet.UrlEncode(password);
            browser.Navigate(LoadUrl);
        }

        /// <summary>
        /// 提交登录数据；登录成功时保存会话Cookie，并把应答显示在浏览器里
        /// </summary>
        public void WebPageLoad(ref WebBrowser browser, string url, string postData, string headers)
        {
            string page;
            string cookie;
            using (PririVexWebClient client = new PririVexWebClient())
            {
                client.Encoding = Encoding.UTF8;
                if (!string.IsNullOrEmpty(headers))
                {
                    foreach (string header in headers.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        client.Headers.Add(header);
                    }
                }
                client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                page = client.UploadString(url, postData);
                cookie = (client.ResponseHeaders[HttpResponseHeader.SetCookie] ?? "").Split(';')[0];
            }
            if (AccoutLoadSuccess(page))
            {
                // 应答：ok ÿ token ÿ 客户ID（多个账号时以þ隔开）
                string[] fields = page.Split('\xFE')[0].Split('\xFF');
                GlobalConfig.Cookie = cookie;
                browser.DocumentText = page;
                new AchieveXml().SaveCookie(GlobalConfig.UserName, GlobalConfig.Password, cookie, fields[1], fields[2]);
            }
            else
            {
                browser.DocumentText = page;
            }
        }

        public bool AccoutLoadSuccess(string page)
        {
            return page != null && page.StartsWith("ok\xFF");
        }

        /// <summary>
        /// 一个登录名下有多个账号时为真
        /// </summary>
        public bool CheckMultipleAccount(string page)
        {
            return page != null && page.Contains("\xFE");
        }
    }
}
