/*
 * Signs the platform account in: the login page, the check of its answer and of a verification
 * code.
 */
using System;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public class AccountLoad
    {
        /// <summary>
        /// 登录页的地址
        /// </summary>
        public string LoadUrl;

        public static bool CheckValidationCode(string page)
        {
            throw new NotImplementedException();
        }

        public void LoadTheAccout(string userName, string password, ref WebBrowser browser)
        {
            throw new NotImplementedException();
        }

        public void WebPageLoad(ref WebBrowser browser, string url, string postData, string headers)
        {
            throw new NotImplementedException();
        }

        public bool AccoutLoadSuccess(string page)
        {
            throw new NotImplementedException();
        }

        public bool CheckMultipleAccount(string page)
        {
            throw new NotImplementedException();
        }
    }
}
