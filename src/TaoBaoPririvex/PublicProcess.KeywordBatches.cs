/*
 * Works through the queued ad groups one at a time. For each group it loads the keyword rows and
 * sorts them into per-batch tables: deletions, group removals, two kinds of bid change, additions
 * and rows kept aside. It sends each non-empty table to the ad platform through KeywordWebInfo and
 * then records the result through Keywords. Counters and labels are updated from the outcome, and
 * keywords that were not added are reported. The per-batch Hashtable fields are reset by
 * ProcessNextBatch and then read by UpdateKeywordPrices, so the price update must run after
 * sorting and before the next group starts.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using App.Security;
using Common.Controls;

namespace TaoBaoPririvex
{
    public partial class PublicProcess : Form
    {
        /// <summary>
        /// Handles the ad group at currentIndex, then calls itself with the next index until the
        /// list is exhausted, and finally calls RefreshState. Any exception is logged by the catch,
        /// and the chain stops there: later groups are not processed and RefreshState is not
        /// called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ProcessNextBatch()
        {
            try
            {
                if (currentIndex < adGroupCampaignIds.Count)
                {
                    // Each queued entry is split on 'ÿ'. The first part selects the keyword rows,
                    // the second is the campaign id and the third is the ad group id.
                    string[] ids = adGroupCampaignIds[currentIndex].ToString().Split(new char[] { 'ÿ' });
                    DataTable keywords = new Keywords().getKeywordForPub(2, ids[0]);
                    string campaignId = ids[1];
                    string adGroupId = ids[2].Trim();
                    groupTable = new Hashtable();
                    Hashtable deletedKeywords = new Hashtable();
                    keywordTable = new DataTable();
                    // Clone copies only the schema, so keywordTable starts empty but can accept
                    // ItemArray copies of the loaded rows.
                    keywordTable = keywords.Clone();
                    keywordPriceTable = new Hashtable();
                    campaignTable = new Hashtable();
                    adGroupTable = new Hashtable();

                    foreach (DataRow row in keywords.Rows)
                    {
                        // Rows that match neither test on the next line keep skipRow true, as do rows
                        // of a group with no platform id; they are counted as completed and logged.
                        bool skipRow = true;
                        if (row[StringDecryptor.DecryptString2(6020)].Equals(StringDecryptor.DecryptString2(6024)) || row[StringDecryptor.DecryptString2(6028)].Equals(StringDecryptor.DecryptString2(6032)))
                        {
                            skipRow = adGroupId.Equals(StringDecryptor.DecryptString2(6036)) || adGroupId.Equals("");
                        }

                        if (skipRow)
                        {
                            completedCount++;
                            Invoke(new setRunMessage(UpdateProgressLabel), new object[] { SummaryLabel, completedCount });
                            AppendMessage(StringDecryptor.DecryptString2(6188), StringDecryptor.DecryptString2(6192) + row[StringDecryptor.DecryptString2(6196)].ToString() + StringDecryptor.DecryptString2(6200) + row[StringDecryptor.DecryptString2(6204)].ToString(), StringDecryptor.DecryptString2(6208));
                            continue;
                        }

                        string status = row[StringDecryptor.DecryptString2(6040)].ToString();
                        // Equals(0) on a cell is true only when it holds a boxed Int32 zero. A
                        // zero stored as another numeric type therefore takes the non-zero branch.
                        if (!row[StringDecryptor.DecryptString2(6044)].Equals(0))
                        {
                            // Of the non-zero rows, those with value 2 are copied aside into
                            // keywordTable, and those with the matching status go into groupTable.
                            // Every non-zero row then skips the sorting below.
                            if (row[StringDecryptor.DecryptString2(6160)].Equals(2))
                            {
                                keywordTable.Rows.Add(row.ItemArray);
                            }
                            else if (status == StringDecryptor.DecryptString2(6164) && !groupTable.ContainsKey(row[StringDecryptor.DecryptString2(6168)].ToString()))
                            {
                                groupTable.Add(row[StringDecryptor.DecryptString2(6172)].ToString(), row[StringDecryptor.DecryptString2(6176)] + StringDecryptor.DecryptString2(6180) + row[StringDecryptor.DecryptString2(6184)].ToString());
                            }
                            continue;
                        }

                        // Rows with a zero value go to exactly one table by status. One status
                        // means deletion, a second means a bid change, and any other status means
                        // an addition. In every table the first row for a key wins and later
                        // duplicates are dropped.
                        if (status == StringDecryptor.DecryptString2(6048))
                        {
                            if (!deletedKeywords.ContainsKey(row[StringDecryptor.DecryptString2(6052)].ToString()))
                            {
                                deletedKeywords.Add(row[StringDecryptor.DecryptString2(6056)].ToString(), row[StringDecryptor.DecryptString2(6060)] + StringDecryptor.DecryptString2(6064) + row[StringDecryptor.DecryptString2(6068)].ToString());
                            }
                        }
                        else if (status == StringDecryptor.DecryptString2(6072))
                        {
                            // Bid changes are split again. Rows matching this value go to
                            // keywordPriceTable and the rest go to campaignTable; the two tables
                            // are sent with different modes in UpdateKeywordPrices.
                            if (row[StringDecryptor.DecryptString2(6076)].ToString().Equals(StringDecryptor.DecryptString2(6080)))
                            {
                                if (!keywordPriceTable.ContainsKey(row[StringDecryptor.DecryptString2(6084)].ToString()))
                                {
                                    keywordPriceTable.Add(row[StringDecryptor.DecryptString2(6088)].ToString(), row[StringDecryptor.DecryptString2(6092)] + StringDecryptor.DecryptString2(6096) + row[StringDecryptor.DecryptString2(6100)] + StringDecryptor.DecryptString2(6104) + row[StringDecryptor.DecryptString2(6108)]);
                                }
                            }
                            else if (!campaignTable.ContainsKey(row[StringDecryptor.DecryptString2(6112)].ToString()))
                            {
                                campaignTable.Add(row[StringDecryptor.DecryptString2(6116)].ToString(), row[StringDecryptor.DecryptString2(6120)] + StringDecryptor.DecryptString2(6124) + row[StringDecryptor.DecryptString2(6128)] + StringDecryptor.DecryptString2(6132) + row[StringDecryptor.DecryptString2(6136)]);
                            }
                        }
                        else if (!adGroupTable.ContainsKey(row[StringDecryptor.DecryptString2(6140)].ToString()))
                        {
                            adGroupTable.Add(row[StringDecryptor.DecryptString2(6144)].ToString(), row[StringDecryptor.DecryptString2(6148)] + StringDecryptor.DecryptString2(6152) + row[StringDecryptor.DecryptString2(6156)]);
                        }
                    }

                    if (deletedKeywords.Count > 0)
                    {
                        // Each deletion batch is sent to the platform first and stored afterwards.
                        // If the send throws, the store call is not reached.
                        new KeywordWebInfo().PubDelKeyword(deletedKeywords, 0, campaignId, adGroupId, accountId, sessionToken);
                        new Keywords().StroeDelKeyword(deletedKeywords);
                    }

                    if (groupTable.Count > 0)
                    {
                        new KeywordWebInfo().PubDelKeyword(groupTable, 1, campaignId, adGroupId, accountId, sessionToken);
                        new Keywords().StroeDelKeyword(groupTable);
                    }

                    // Runs both kinds of bid change. It catches its own exceptions, so a failure
                    // there still lets the additions below run.
                    UpdateKeywordPrices(campaignId, adGroupId);

                    Hashtable addedKeywords = new Hashtable();
                    bool needVerify = false;
                    string responseUrl = "";
                    if (adGroupTable.Count > 0)
                    {
                        // PubAddKeyword returns the keywords that were added and sets needVerify
                        // and responseUrl through ref. These values drive the reporting below.
                        addedKeywords = PubAddKeyword(adGroupTable, campaignId, adGroupId, accountId, sessionToken, ref needVerify, ref responseUrl);
                        new Keywords().CompletedpubAddKeyword(addedKeywords);
                        Application.DoEvents();
                    }

                    // Every sorted row counts toward the batch size, including rows set aside in
                    // keywordTable. Skipped rows are counted earlier, in completedCount.
                    int count = deletedKeywords.Count + keywordPriceTable.Count + campaignTable.Count + adGroupTable.Count + keywordTable.Rows.Count + groupTable.Count;
                    totalCount += count;

                    if (adGroupTable.Count != addedKeywords.Count)
                    {
                        // Only additions that succeeded count as done. For example, with count 10,
                        // four additions and one added, keywordCount rises by 7 and completedCount
                        // below rises by 3.
                        keywordCount += count - adGroupTable.Count + addedKeywords.Count;
                        Invoke(new setRunMessage(UpdateProgressLabel), new object[] { MessageLabel, keywordCount });

                        completedCount += adGroupTable.Count - addedKeywords.Count;
                        Invoke(new setRunMessage(UpdateProgressLabel), new object[] { SummaryLabel, completedCount });

                        // Opens the page at responseUrl on the UI thread and keeps its document in
                        // pageDocument.
                        pageDocument = (HtmlDocument)Invoke(new getDoc(OpenPageDocument), new object[] { responseUrl });

                        HtmlElement errorElement = pageDocument.All[StringDecryptor.DecryptString2(6212)];
                        if (errorElement != null && errorElement.InnerText != null && errorElement.InnerText.Trim() != "")
                        {
                            string errorText = "";
                            // The error text is taken from the first child of the first child of
                            // the element's first child. If the page lacks that nesting, the
                            // exception reaches the outer catch and processing stops.
                            errorText = errorText + errorElement.Children[0].Children[0].Children[0].OuterText;
                            if (errorElement.Children[0].Children.Count > 1)
                            {
                                errorText = errorText + StringDecryptor.DecryptString2(6232) + errorElement.Children[0].Children[1].Children[0].OuterText + StringDecryptor.DecryptString2(6236);
                            }
                            AppendMessage(StringDecryptor.DecryptString2(6240), "", errorText);
                            lastMessage = "";
                        }
                        else
                        {
                            foreach (DictionaryEntry entry in adGroupTable)
                            {
                                // Additions are matched against addedKeywords by the part of each
                                // value before the first 'ÿ', not by the table key.
                                string[] values = entry.Value.ToString().Split(new char[] { 'ÿ' });
                                if (addedKeywords.ContainsKey(values[0]))
                                {
                                    continue;
                                }

                                // A failed addition is reported with one message when the platform
                                // asked for verification and with another otherwise.
                                if (needVerify)
                                {
                                    AppendMessage(StringDecryptor.DecryptString2(6216), entry.Key.ToString(), StringDecryptor.DecryptString2(6220));
                                }
                                else
                                {
                                    AppendMessage(StringDecryptor.DecryptString2(6224), entry.Key.ToString(), StringDecryptor.DecryptString2(6228));
                                }
                            }
                        }
                    }
                    else
                    {
                        keywordCount += count;
                        Invoke(new setRunMessage(UpdateProgressLabel), new object[] { MessageLabel, keywordCount });
                    }

                    // Progress is driven by the running total of sorted rows across all groups
                    // processed so far.
                    SetProgress(totalCount);
                    currentIndex++;
                    // Each ad group adds a stack frame, because the next group is handled by
                    // recursion rather than a loop.
                    ProcessNextBatch();
                }
                else
                {
                    Application.DoEvents();
                    RefreshState();
                }
            }
            catch (Exception ex)
            {
                logger.Error("处理错误", ex);
            }
        }
        /// <summary>
        /// Sends the two bid-change tables, each followed by a verification image and a completion
        /// record, then runs UpdatePublisherKeywords. It reads keywordPriceTable and campaignTable,
        /// so it depends on ProcessNextBatch having filled them for the current group.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateKeywordPrices(string campaignId, string adGroupId)
        {
            try
            {
                string verifyUrl = "";
                string verifyCode = "";

                if (keywordPriceTable.Count > 0)
                {
                    // verifyUrl and verifyCode are passed by ref. Whatever the first call leaves
                    // in them is still present for the second call.
                    new KeywordWebInfo().PubKeywordPrice(keywordPriceTable, 0, campaignId, adGroupId, accountId, ref verifyUrl, ref verifyCode);
                    LoadVerifyImage(verifyUrl, sessionToken, verifyCode);
                    new Keywords().CompletedPubUpdateKeyword(keywordPriceTable);
                }

                if (campaignTable.Count > 0)
                {
                    new KeywordWebInfo().PubKeywordPrice(campaignTable, 1, campaignId, adGroupId, accountId, ref verifyUrl, ref verifyCode);
                    LoadVerifyImage(verifyUrl, sessionToken, verifyCode);
                    new Keywords().CompletedPubUpdateKeyword(campaignTable);
                }

                UpdatePublisherKeywords(campaignId, adGroupId);
            }
            catch (Exception ex)
            {
                logger.Error("PubEditKeyWord", ex);
            }
        }
        /// <summary>
        /// Fetches a page with a fresh client carrying the cookie header. It returns the content,
        /// or the client's ResponseUri when the body is empty and that URI is set, and the
        /// redirected flag tells the caller which one came back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string DownloadPage(string url, string cookie, ref bool redirected)
        {
            // The previous client is disposed before a new one replaces it, so webClient must
            // already hold an instance before the first call.
            webClient.Dispose();
            webClient = new PririVexWebClient();
            webClient.Headers.Add(StringDecryptor.DecryptString2(6252), cookie);
            webClient.Encoding = Encoding.UTF8;
            string content = webClient.DownloadString(url);
            object location = webClient.ResponseUri;
            // An empty body with a known ResponseUri is treated as a redirect, and the URI string
            // is returned in place of content.
            if (location != null && string.IsNullOrEmpty(content))
            {
                redirected = true;
                return location.ToString();
            }

            redirected = false;
            return content;
        }
    }
}
