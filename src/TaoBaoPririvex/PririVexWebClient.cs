/*
 * The web client of the ad platform's pages: a WebClient that keeps the address of the last answer
 * and the session cookie.
 */
using System;
using System.Net;

namespace TaoBaoPririvex
{
    public class PririVexWebClient : WebClient
    {
        /// <summary>
        /// 最后一次应答的地址
        /// </summary>
        public Uri ResponseUri { get; private set; }

        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest request = base.GetWebRequest(address);
            // 带上登录得到的会话Cookie（调用方自己设了Cookie时不覆盖）
            if (string.IsNullOrEmpty(Headers[HttpRequestHeader.Cookie]) && !string.IsNullOrEmpty(GlobalConfig.Cookie))
            {
                request.Headers[HttpRequestHeader.Cookie] = GlobalConfig.Cookie;
            }
            return request;
        }

        protected override WebResponse GetWebResponse(WebRequest request)
        {
            WebResponse response = base.GetWebResponse(request);
            ResponseUri = response.ResponseUri;
            return response;
        }
    }
}
