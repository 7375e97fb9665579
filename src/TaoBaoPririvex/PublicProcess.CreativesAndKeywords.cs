/*
 * Submits ad creatives and keywords to one ad group, then reads the group back to map each
 * submitted item to the identifier the server returns. Both public methods run in the same order:
 * post everything through LoadVerifyImage, pause 200 ms, read back up to four times with 500 ms
 * waits, match the results, and set isFull when the read-back looks capped. The keyword method
 * also sends bids through KeywordWebInfo afterwards.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Common;
using NetServ.Net.Json;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using App.Security;


namespace TaoBaoPririvex
{
    public partial class PublicProcess:Form
    {
        //批量生成创意
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Hashtable PubAddCreative(DataTable dt, string custId, string camId, string adgroupId,
            string webToken, string cookie, ref bool isFull)
        {

            #region 添加创意

            // Returned empty when dt has no rows; otherwise its keys come from the read-back and
            // its values from a column of the matched row.
            Hashtable hashReturn = new Hashtable();
            string url;
            if (dt == null || dt.Rows.Count <= 0)
            {
                return hashReturn;
            }

            // Every row posts to this one URL; only the body built in url3 changes per row.
            url = string.Format(StringDecryptor.DecryptString2(5928), webToken, camId);
            foreach (DataRow dr in dt.Rows)
            {
                string img1id = dr[StringDecryptor.DecryptString2(5932)].ToString();
                string img2id = dr[StringDecryptor.DecryptString2(5936)].ToString();
                string url1 = "";
                string url2 = "";
                url1 = new Creatives().GetImagePathByImageId(img1id);
                // When both image columns hold the same id, the first lookup is reused instead of
                // making a second call.
                if (img1id == img2id)
                    url2 = url1;
                else
                    url2 = new Creatives().GetImagePathByImageId(img2id);
                url1 = Common.TechNet.UrlEncode(url1);
                url2 = Common.TechNet.UrlEncode(url2);
                string title = Common.TechNet.UrlEncode(dr[StringDecryptor.DecryptString2(5940)].ToString());

                var url3 = string.Format(StringDecryptor.DecryptString2(5944), url1, adgroupId,
                    dr[StringDecryptor.DecryptString2(5948)],
                    url2, custId, camId,
                    StringDecryptor.DecryptString2(5952), title);
                LoadVerifyImage(url, cookie, url3);
            }
            Thread.Sleep(200);

            bool bSataus = false;
            string strStatus = StringDecryptor.DecryptString2(5956);
            Hashtable hashOrders = new Hashtable();
            int num = 0;
            // Fewer than two read-back entries means the creatives are not yet visible. Each
            // failed read is followed by a 500 ms wait, so four failed reads add about two
            // seconds.
            while (hashOrders.Count < 2 && num < 4) //创建不成功,则重试，最多充实4次
            {
                num++;
                hashOrders = ReadPublisherPage(camId, adgroupId, webToken, cookie, ref bSataus, ref strStatus);
                if (hashOrders.Count < 2)
                    Thread.Sleep(500);
            }

            foreach (DataRow dr in dt.Rows)
            {
                string imgPath = new Creatives().GetImagePathByImageId(dr[StringDecryptor.DecryptString2(5960)].ToString());
                string creativeTitle = dr[StringDecryptor.DecryptString2(5964)].ToString();
                string creativeKey = string.Concat(imgPath, StringDecryptor.DecryptString2(5968), creativeTitle);
                foreach (DictionaryEntry order in hashOrders)
                {
                    // Rows are matched on image path plus title here. Hashtable.Add throws
                    // ArgumentException if two rows match the same order key.
                    if (!bSataus)
                    {
                        if (creativeKey.Equals(order.Value.ToString()))
                        {
                            hashReturn.Add(order.Key.ToString(), dr[StringDecryptor.DecryptString2(5980)].ToString());
                            break;
                        }
                    }
                    else if (dt.Rows.Count == 1)
                    {
                        // With bSataus set and a single row, the status text from
                        // ReadPublisherPage becomes the key instead of an order identifier.
                        hashReturn.Add(strStatus, dr[StringDecryptor.DecryptString2(5972)].ToString());
                        break;
                    }
                    else if (creativeKey.Equals(order.Value.ToString()) && !hashReturn.ContainsKey(order.Key.ToString()))
                    {
                        // With several rows, each row takes the first order key not yet used whose
                        // image path and title match its own, so rows alike get distinct keys.
                        hashReturn.Add(order.Key.ToString(), dr[StringDecryptor.DecryptString2(5976)].ToString());
                        break;
                    }
                }
            }

            // For example, two entries read back against three rows gives 2 ≠ 3, so isFull is set.
            // Nothing here ever clears isFull.
            if (hashOrders.Count == 2 && hashReturn.Count != dt.Rows.Count)//已達上線
                isFull = true;

            return hashReturn;
            #endregion

        }

        //批量生成关键词
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Hashtable PubAddKeyword(Hashtable hashtable, string camId, string groupId, string token,
            string cookie, ref bool isFull, ref string reString)
        {

            Hashtable hashresult = new Hashtable();
            int c = hashtable.Count;//本次要添加的关键词数
            if (c <= 0)
                return hashresult;

            string requestUrl = string.Format(StringDecryptor.DecryptString2(5984), token, camId);
            string requestData = string.Format(StringDecryptor.DecryptString2(5988), groupId);
            string requestData1 = StringDecryptor.DecryptString2(5992);
            int count = 0;
            foreach (DictionaryEntry dh in hashtable)
            {
                string word = Common.TechNet.UrlEncode(dh.Key.ToString());
                // Only the first keyword goes in without a separator. Both lists get the same
                // encoded words, so keys a and b give each list "a", a separator, then "b".
                if (count == 0)
                {
                    requestData += word;
                    requestData1 += word;
                }
                else
                {
                    requestData = string.Concat(requestData, StringDecryptor.DecryptString2(5996), word);
                    requestData1 = string.Concat(requestData1, StringDecryptor.DecryptString2(6000), word);
                }
                count++;
            }
            // Both lists are joined into one body, so all keywords go out in a single request.
            requestData = string.Concat(requestData, StringDecryptor.DecryptString2(6004), requestData1);
            LoadVerifyImage(requestUrl, cookie, requestData);
            reString = lastMessage;
            Thread.Sleep(200);

            //查找数据映射
            Hashtable groupKeywords = new Hashtable();
            int d = 0;
            // hashresult is rebuilt on every read, so a keyword seen earlier is dropped if a later
            // read misses it. For example, with c=3 and two found, the code waits and reads again,
            // up to four reads.
            while (hashresult.Count != c && d < 4)
            {
                groupKeywords = GetGroupKeywords(camId, groupId, token, cookie);
                hashresult = new Hashtable();
                foreach (DictionaryEntry dh in hashtable)
                {
                    string key = dh.Key.ToString();
                    if (!groupKeywords.Contains(key))
                        continue;
                    // The read-back value must split into at least two parts. A repeated first
                    // part in the wanted values makes Add throw.
                    string[] added = groupKeywords[key].ToString().Split(new char[] { 'ÿ' });
                    string[] wanted = dh.Value.ToString().Split(new char[] { 'ÿ' });
                    hashresult.Add(wanted[0], string.Concat(added[0], StringDecryptor.DecryptString2(6016), added[1]));
                }
                if (hashresult.Count != c)
                    Thread.Sleep(500);
                d++;
            }

            #region 出价接口

            string priceUrl = "";
            string priceData = "";
            // Bids are sent after polling, whether or not every keyword was confirmed.
            new KeywordWebInfo().PubKeywordPrice(keywordPriceTable, 0, camId, groupId, token, ref priceUrl, ref priceData);
            LoadVerifyImage(priceUrl, cookie, priceData);

            #endregion

            // Marked full only when exactly 200 keywords were read back and at least one requested
            // keyword is missing.
            if (groupKeywords.Count == 200 && hashresult.Count != c)
                isFull = true;
            return hashresult;
        }
    }
}
