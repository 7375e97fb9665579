/*
 * The ad platform's creative pages: reads the creatives of ad groups.
 */
using System;
using System.Data;
using System.Net;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public class CreativeWebInfo
    {
        public void FastGetCreative(DataTable groups, string cookie, string token, int dataType, string campaignId, string custId, string startDate, string endDate)
        {
            throw new NotImplementedException();
        }

        public int GetCreative(HtmlDocument doc, string groupId, DataRow row, int dataType, WebClient client, string cookie, string token)
        {
            throw new NotImplementedException();
        }
    }
}
