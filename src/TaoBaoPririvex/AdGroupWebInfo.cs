/*
 * The ad platform's ad group pages: reads and publishes ad groups.
 */
using System;
using System.Collections;
using System.Net;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public class AdGroupWebInfo
    {
        public void GetAdGroup(HtmlDocument doc, string campaignId, int dataType, string cookie, WebClient client, ref Hashtable groups, Hashtable localGroups)
        {
            throw new NotImplementedException();
        }

        public string SendGetData(WebClient client, string url, string cookie)
        {
            throw new NotImplementedException();
        }

        public int GetValidatedNum(HtmlDocument doc)
        {
            throw new NotImplementedException();
        }

        public string GetValidatedToken(HtmlDocument doc)
        {
            throw new NotImplementedException();
        }

        public void PubAdGroupPauseOnOff(Hashtable onTable, Hashtable offTable, string cookie, string token, string custId)
        {
            throw new NotImplementedException();
        }

        public void PubAdGroupBudget(Hashtable table, string cookie, string token, string custId)
        {
            throw new NotImplementedException();
        }

        public void PubDeleteAdGroup(Hashtable table, string cookie, string token, string custId)
        {
            throw new NotImplementedException();
        }
    }
}
