using System;
using System.Net;

namespace TaoBaoPririvex
{
    public partial class DownloadByWeb
    {
        /// <summary>
        /// 下载用的网页会话：记下最后一次应答的地址
        /// </summary>
        private class BrowserSession : WebClient
        {
            public Uri RedirectUri { get; private set; }

            /// <summary>
            /// 应答的地址与请求的不同（被转向）时记下它，否则为null
            /// </summary>
            protected override WebResponse GetWebResponse(WebRequest request)
            {
                WebResponse response = base.GetWebResponse(request);
                RedirectUri = response.ResponseUri == request.RequestUri ? null : response.ResponseUri;
                return response;
            }
        }
    }
}
