/*
 * The ad platform's campaign pages: the campaign list, the account's cost and balance, and the
 * publishing of campaign changes.
 */
using System;
using System.Collections;
using System.Net;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public class CampaignWebInfo
    {
        public void PreparedToGetCampaign(WebClient client, WebBrowser browser, string cookie, string campaignId, string[] campaignIds, string token, bool all)
        {
            throw new NotImplementedException();
        }

        public string RegionPlatformDetail(string cookie, string campaignId, string platformDetail)
        {
            throw new NotImplementedException();
        }

        public string[] GetCostAndBlance(string cookie, string token)
        {
            throw new NotImplementedException();
        }

        public void PubCampaignPauseOnOff(Hashtable onTable, Hashtable offTable, string cookie, string token)
        {
            throw new NotImplementedException();
        }

        public void PubCampaignBudget(Hashtable table, string cookie, string token, string custId)
        {
            throw new NotImplementedException();
        }

        public void PubCampaignName(Hashtable table, string cookie, string token)
        {
            throw new NotImplementedException();
        }

        public void PubCampaignPlatform(Hashtable table, string cookie, string token, string custId)
        {
            throw new NotImplementedException();
        }
    }
}
