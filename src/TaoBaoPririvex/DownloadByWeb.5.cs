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
        }
    }
}
