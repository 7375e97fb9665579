/*
 * The ad platform's keyword pages: ranks, estimates, keyword lists and the publishing of bids and
 * keywords.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public class KeywordWebInfo
    {
        public void PubKeywordPrice(Hashtable table, int type, string cookie, string token, string custId, ref string message, ref string errorIds)
        {
            throw new NotImplementedException();
        }

        public void PubEditKeyword(DataRow row, string cookie, string token, string custId, ref string message, ref string errorIds)
        {
            throw new NotImplementedException();
        }

        public void PubDelKeyword(Hashtable table, int type, string cookie, string token, string custId, string groupId)
        {
            throw new NotImplementedException();
        }

        public int GetKeywordsNoPV(HtmlDocument doc, DataRow row, int start, int count)
        {
            throw new NotImplementedException();
        }

        public void FastGetKeyword(DataTable groups, string cookie, string token, int dataType, string campaignId, string custId, string startDate, string endDate)
        {
            throw new NotImplementedException();
        }

        public string GetResultString(string page)
        {
            throw new NotImplementedException();
        }

        public string GetTheRank(HtmlDocument doc, string word)
        {
            throw new NotImplementedException();
        }

        public string GetSerachCountAndAvgPrice(HtmlDocument doc, out string count, out string avgPrice)
        {
            throw new NotImplementedException();
        }

        public bool CheckShownRankList(HtmlDocument doc, string word)
        {
            throw new NotImplementedException();
        }

        public void ClickSearchButtonGorRanking(ref WebBrowser browser, string word)
        {
            throw new NotImplementedException();
        }

        public void LoadRankingPage(ref WebBrowser browser)
        {
            throw new NotImplementedException();
        }
    }
}
