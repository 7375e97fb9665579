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
    }
}
