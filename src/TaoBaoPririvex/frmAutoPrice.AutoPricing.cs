/*
 * Runs one automatic pricing pass and keeps the keyword grid's lookup in step with the grid.
 * RunAutoPricing walks priceTable and finds each row's grid row by an index stored in the table
 * row. It fetches the item's page, reads its keyword rank through KeywordWebInfo, then caps and
 * finishes the row, halves its increments, or hands it to ProcessAutoPrice. Grid and page work
 * goes to the form's thread through Invoke, and priceTable, itemCode, itemUrl, pageDocument and
 * isBusy are form fields shared between passes. After the loop, finished rows are shaded and
 * dropped, so the next pass sees only the rest.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Common.Controls;
using System.Threading;
using log4net;
using App.Security;


namespace TaoBaoPririvex
{
    /// <summary>
    /// 自动调价窗口
    /// </summary>
    public partial class frmAutoPrice : Form
    {
        /// <summary>
        /// 调价线程
        /// </summary>
        private void RunAutoPricing()
        {
            // Any exception inside the pass ends it at once. The rows not yet visited are skipped,
            // priceTable is not replaced and isBusy is left as it was.
            try
            {
                LogMessage(StringDecryptor.DecryptString2(10988));
                BuildKeywordGroups();
                // Pauses for pageNumber milliseconds after BuildKeywordGroups and before the first
                // row is checked.
                Thread.Sleep(pageNumber);
                LogMessage(StringDecryptor.DecryptString2(10992));
                // An index loop is used because results are written back through
                // priceTable.Rows[i], and the table is not replaced until the loop ends.
                for (int i = 0; i < priceTable.Rows.Count; i++)
                {
                    DataRow dr = priceTable.Rows[i];

                    // Each value goes through Convert, so an empty (DBNull) cell throws and ends
                    // the pass through the catch.
                    int rankBegin = Convert.ToInt32(dr[StringDecryptor.DecryptString2(10996)]);
                    int rankEnd = Convert.ToInt32(dr[StringDecryptor.DecryptString2(11000)]);
                    double maxPrice = Convert.ToDouble(dr[StringDecryptor.DecryptString2(11004)]);
                    double currentPrice = Convert.ToDouble(dr[StringDecryptor.DecryptString2(11008)]);
                    string keyWord = dr[StringDecryptor.DecryptString2(11012)].ToString();
                    string itemSource = dr[StringDecryptor.DecryptString2(11016)].ToString();
                    int currentRank = Convert.ToInt32(dr[StringDecryptor.DecryptString2(11020)]);
                    Boolean needNoTao = Convert.ToBoolean(dr[StringDecryptor.DecryptString2(11024)]);
                    Boolean isUpToNextPage = Convert.ToBoolean(dr[StringDecryptor.DecryptString2(11028)]);
                    double upMaxPrice = Convert.ToDouble(dr[StringDecryptor.DecryptString2(11032)]);
                    double lowMinPrice = Convert.ToDouble(dr[StringDecryptor.DecryptString2(11036)]);
                    double upPriceDe = Convert.ToDouble(dr[StringDecryptor.DecryptString2(11040)]);
                    double lowPriceDe = Convert.ToDouble(dr[StringDecryptor.DecryptString2(11044)]);
                    double stepDe = Convert.ToDouble(dr[StringDecryptor.DecryptString2(11048)]);
                    double priceRatio = Convert.ToDouble(dr[StringDecryptor.DecryptString2(11052)]);
                    int searchPageCount = Convert.ToInt32(dr[StringDecryptor.DecryptString2(11056)]);
                    string priceMode = dr[StringDecryptor.DecryptString2(11060)].ToString();

                    // The int read into currentRank is a row index into keywordGrid. It must still
                    // lie inside the grid's rows, or the lookup throws and the pass stops.
                    DataGridViewRow dgvr = (DataGridViewRow)keywordGrid.Rows[currentRank];
                    // itemCode is a form field overwritten for every row. It is used only for log
                    // text, and an empty cell throws here.
                    itemCode = dgvr.Cells[StringDecryptor.DecryptString2(11064)].Value.ToString();
                    LogMessage(string.Concat(StringDecryptor.DecryptString2(11068), itemCode, StringDecryptor.DecryptString2(11072)));
                    // A null or empty result from FetchValidatedPage means no rank is read for
                    // this row, and the block below settles it without navigating.
                    itemUrl = FetchValidatedPage(itemSource);

                    if (string.IsNullOrEmpty(itemUrl))
                    {
                        // In this price mode the row is finished at a capped price. If the grid's
                        // current price is above maxPrice, maxPrice is applied, else the current
                        // price is kept. Example: priceNow 1.20 and maxPrice 0.80 apply 0.80,
                        // while priceNow 0.60 keeps 0.60.
                        if (priceMode == StringDecryptor.DecryptString2(11076))
                        {
                            double priceNow = Convert.ToDouble(dgvr.Cells[StringDecryptor.DecryptString2(11080)].Value);
                            if (priceNow > maxPrice)
                            {
                                // UpdateRowStatus runs on the form's thread through Invoke. It
                                // gets the message, false, the grid row index, false and an empty
                                // price string.
                                Invoke(new AddMessageDelegate(UpdateRowStatus), new object[] { string.Concat(StringDecryptor.DecryptString2(11084), maxPrice), false, currentRank, false, "" });
                                ProcessRowPrice(dgvr, maxPrice.ToString());
                                UpdateRowValues(dgvr, maxPrice.ToString(), StringDecryptor.DecryptString2(11088), StringDecryptor.DecryptString2(11092), StringDecryptor.DecryptString2(11096), StringDecryptor.DecryptString2(11100), StringDecryptor.DecryptString2(11104), StringDecryptor.DecryptString2(11108));
                                LogMessage(string.Concat(StringDecryptor.DecryptString2(11112), itemCode, StringDecryptor.DecryptString2(11116), maxPrice.ToString()));
                            }
                            else
                            {
                                Invoke(new AddMessageDelegate(UpdateRowStatus), new object[] { string.Concat(StringDecryptor.DecryptString2(11120), priceNow.ToString()), false, currentRank, false, "" });
                                ProcessRowPrice(dgvr, priceNow.ToString());
                                UpdateRowValues(dgvr, StringDecryptor.DecryptString2(11124), StringDecryptor.DecryptString2(11128), StringDecryptor.DecryptString2(11132), StringDecryptor.DecryptString2(11136), StringDecryptor.DecryptString2(11140), StringDecryptor.DecryptString2(11144), StringDecryptor.DecryptString2(11148));
                                LogMessage(string.Concat(StringDecryptor.DecryptString2(11152), itemCode, StringDecryptor.DecryptString2(11156), priceNow.ToString()));
                            }
                            // Writing 1 here marks the row for the end-of-pass check, which uses
                            // the table's column values to decide which rows are dropped.
                            priceTable.Rows[i][StringDecryptor.DecryptString2(11160)] = 1;
                        }
                        else
                        {
                            priceTable.Rows[i][StringDecryptor.DecryptString2(11164)] = 1;
                            LogMessage(string.Concat(StringDecryptor.DecryptString2(11168), itemCode, StringDecryptor.DecryptString2(11172)));
                        }
                        // Skips navigation and ranking for this row only; the loop moves on to the
                        // next table row.
                        continue;
                    }

                    // Navigation runs on the form's thread through Invoke, which blocks this
                    // thread until the HtmlDocument is returned.
                    pageDocument = (HtmlDocument)Invoke(new getDoc(NavigateAndGetDocument), new object[] { itemUrl });
                    string rank = new KeywordWebInfo().GetTheRank(pageDocument, keyWord);

                    // Two special rank strings are checked before the numeric case. This first one
                    // settles the row exactly like the empty-page branch above.
                    if (rank != null && rank == StringDecryptor.DecryptString2(11180))
                    {
                        if (priceMode == StringDecryptor.DecryptString2(11188))
                        {
                            double priceNow = Convert.ToDouble(dgvr.Cells[StringDecryptor.DecryptString2(11192)].Value);
                            if (priceNow > maxPrice)
                            {
                                Invoke(new AddMessageDelegate(UpdateRowStatus), new object[] { string.Concat(StringDecryptor.DecryptString2(11196), maxPrice), false, currentRank, false, "" });
                                ProcessRowPrice(dgvr, maxPrice.ToString());
                                UpdateRowValues(dgvr, maxPrice.ToString(), StringDecryptor.DecryptString2(11200), StringDecryptor.DecryptString2(11204), StringDecryptor.DecryptString2(11208), StringDecryptor.DecryptString2(11212), StringDecryptor.DecryptString2(11216), StringDecryptor.DecryptString2(11220));
                                LogMessage(string.Concat(StringDecryptor.DecryptString2(11224), itemCode, StringDecryptor.DecryptString2(11228), maxPrice.ToString()));
                            }
                            else
                            {
                                Invoke(new AddMessageDelegate(UpdateRowStatus), new object[] { string.Concat(StringDecryptor.DecryptString2(11232), priceNow.ToString()), false, currentRank, false, "" });
                                ProcessRowPrice(dgvr, priceNow.ToString());
                                UpdateRowValues(dgvr, StringDecryptor.DecryptString2(11236), StringDecryptor.DecryptString2(11240), StringDecryptor.DecryptString2(11244), StringDecryptor.DecryptString2(11248), StringDecryptor.DecryptString2(11252), StringDecryptor.DecryptString2(11256), StringDecryptor.DecryptString2(11260));
                                LogMessage(string.Concat(StringDecryptor.DecryptString2(11264), itemCode, StringDecryptor.DecryptString2(11268), priceNow.ToString()));
                            }
                            priceTable.Rows[i][StringDecryptor.DecryptString2(11272)] = 1;
                        }
                        else
                        {
                            priceTable.Rows[i][StringDecryptor.DecryptString2(11276)] = 1;
                            LogMessage(string.Concat(StringDecryptor.DecryptString2(11280), itemCode, StringDecryptor.DecryptString2(11284)));
                        }
                    }
                    else if (rank != null && rank == StringDecryptor.DecryptString2(11184))
                    {
                        // For the second special rank string, a row already priced at maxPrice
                        // cannot rise any further and is closed. Otherwise only its increments
                        // shrink and it stays open.
                        if (maxPrice == currentPrice)
                        {
                            if (priceMode == StringDecryptor.DecryptString2(11288))
                            {
                                // The two true arguments and maxPrice, unlike the false, false, ""
                                // calls elsewhere, give UpdateRowStatus a price to show for this
                                // row.
                                Invoke(new AddMessageDelegate(UpdateRowStatus), new object[] { StringDecryptor.DecryptString2(11292), true, currentRank, true, maxPrice.ToString() });
                                priceTable.Rows[i][StringDecryptor.DecryptString2(11296)] = 1;
                                LogMessage(string.Concat(StringDecryptor.DecryptString2(11300), itemCode, StringDecryptor.DecryptString2(11304)));
                            }
                            else
                            {
                                priceTable.Rows[i][StringDecryptor.DecryptString2(11308)] = 1;
                                LogMessage(string.Concat(StringDecryptor.DecryptString2(11312), itemCode, StringDecryptor.DecryptString2(11316)));
                            }
                        }
                        else
                        {
                            // Each increment is halved, formatted with a decrypted format string
                            // and parsed back, so it keeps only the precision that format writes.
                            // Example: an up increment of 0.20 becomes 0.10.
                            upPriceDe = Convert.ToDouble(Convert.ToDouble(upPriceDe / 2d).ToString(StringDecryptor.DecryptString2(11320)));
                            lowPriceDe = Convert.ToDouble(Convert.ToDouble(lowPriceDe / 2d).ToString(StringDecryptor.DecryptString2(11324)));
                            stepDe = Convert.ToDouble(Convert.ToDouble(stepDe / 2d).ToString(StringDecryptor.DecryptString2(11328)));
                            currentPrice = Convert.ToDouble(dgvr.Cells[StringDecryptor.DecryptString2(11332)].Value);
                            // Storing the halved increments and the grid's price back into the
                            // table makes the next pass start from them. The row is not marked, so
                            // it is checked again.
                            priceTable.Rows[i][StringDecryptor.DecryptString2(11336)] = upPriceDe;
                            priceTable.Rows[i][StringDecryptor.DecryptString2(11340)] = lowPriceDe;
                            priceTable.Rows[i][StringDecryptor.DecryptString2(11344)] = stepDe;
                            priceTable.Rows[i][StringDecryptor.DecryptString2(11348)] = currentPrice;
                        }
                    }
                    else
                    {
                        // Counts the passes in which this row got a numeric rank. The count is
                        // saved before anything below can throw.
                        int checkCount = Convert.ToInt32(dr[StringDecryptor.DecryptString2(11352)]) + 1;
                        priceTable.Rows[i][StringDecryptor.DecryptString2(11356)] = checkCount;
                        // From the 21st such pass on, all three increments become 0.01. Only the
                        // locals change, so the stored increments are untouched and
                        // ProcessAutoPrice gets the small steps.
                        if (checkCount > 20)
                        {
                            upPriceDe = 0.01;
                            lowPriceDe = 0.01;
                            stepDe = 0.01;
                        }
                        // Convert.ToInt32 turns a null rank into 0 and throws on any other
                        // non-numeric text, which ends the pass.
                        int rankValue = Convert.ToInt32(rank);
                        // The grid shows the table's current price and the rank just read, before
                        // any branch below changes them.
                        dgvr.Cells[StringDecryptor.DecryptString2(11360)].Value = currentPrice;
                        dgvr.Cells[StringDecryptor.DecryptString2(11364)].Value = rank;

                        // A rank past rankEnd while the price already equals maxPrice cannot be
                        // improved by raising it, so the row is closed. Example: rankEnd 10, rank
                        // 15, and maxPrice and currentPrice both 2.00.
                        if (rankValue > rankEnd && maxPrice == currentPrice)
                        {
                            if (priceMode == StringDecryptor.DecryptString2(11472))
                            {
                                Invoke(new AddMessageDelegate(UpdateRowStatus), new object[] { StringDecryptor.DecryptString2(11476), true, currentRank, true, maxPrice.ToString() });
                                priceTable.Rows[i][StringDecryptor.DecryptString2(11480)] = 1;
                                // Besides marking the row, this sets a second column back to 0.
                                priceTable.Rows[i][StringDecryptor.DecryptString2(11484)] = 0;
                                LogMessage(string.Concat(StringDecryptor.DecryptString2(11488), itemCode, StringDecryptor.DecryptString2(11492)));
                            }
                            else
                            {
                                priceTable.Rows[i][StringDecryptor.DecryptString2(11496)] = 1;
                                LogMessage(string.Concat(StringDecryptor.DecryptString2(11500), itemCode, StringDecryptor.DecryptString2(11504)));
                            }
                        }
                        else if (Math.Round(currentPrice, 2) <= 0.05 && rankValue < rankBegin)
                        {
                            double priceNow = Convert.ToDouble(dgvr.Cells[StringDecryptor.DecryptString2(11368)].Value);
                            if (priceNow > maxPrice)
                            {
                                Invoke(new AddMessageDelegate(UpdateRowStatus), new object[] { string.Concat(new object[] { StringDecryptor.DecryptString2(11372), rankValue, StringDecryptor.DecryptString2(11376), maxPrice.ToString() }), false, currentRank, false, "" });
                                ProcessRowPrice(dgvr, maxPrice.ToString());
                                UpdateRowValues(dgvr, maxPrice.ToString(), StringDecryptor.DecryptString2(11380), StringDecryptor.DecryptString2(11384), StringDecryptor.DecryptString2(11388), StringDecryptor.DecryptString2(11392), StringDecryptor.DecryptString2(11396), StringDecryptor.DecryptString2(11400));
                                LogMessage(string.Concat(new object[] { StringDecryptor.DecryptString2(11404), itemCode, StringDecryptor.DecryptString2(11408), rankValue, StringDecryptor.DecryptString2(11412), maxPrice.ToString() }));
                            }
                            else
                            {
                                Invoke(new AddMessageDelegate(UpdateRowStatus), new object[] { string.Concat(new object[] { StringDecryptor.DecryptString2(11416), rankValue, StringDecryptor.DecryptString2(11420), priceNow.ToString() }), false, currentRank, false, "" });
                                ProcessRowPrice(dgvr, priceNow.ToString());
                                UpdateRowValues(dgvr, StringDecryptor.DecryptString2(11424), StringDecryptor.DecryptString2(11428), StringDecryptor.DecryptString2(11432), StringDecryptor.DecryptString2(11436), StringDecryptor.DecryptString2(11440), StringDecryptor.DecryptString2(11444), StringDecryptor.DecryptString2(11448));
                                LogMessage(string.Concat(new object[] { StringDecryptor.DecryptString2(11452), itemCode, StringDecryptor.DecryptString2(11456), rankValue, StringDecryptor.DecryptString2(11460) }));
                            }
                            priceTable.Rows[i][StringDecryptor.DecryptString2(11464)] = 1;
                        }
                        else
                        {
                            // In every other numeric case a column is reset to 0, and
                            // ProcessAutoPrice gets the row's limits, the rank read, the possibly
                            // reduced increments and the table index i.
                            priceTable.Rows[i][StringDecryptor.DecryptString2(11468)] = 0;
                            ProcessAutoPrice(rankBegin, rankEnd, rankValue, maxPrice, currentPrice, keyWord, itemSource, currentRank, needNoTao, isUpToNextPage, searchPageCount, priceRatio, upPriceDe, lowPriceDe, stepDe, upMaxPrice, lowMinPrice, i);
                        }
                    }
                }

                // Rows are sorted into finished and remaining only after every row has been
                // checked.
                LogMessage(StringDecryptor.DecryptString2(11536));
                // Clone copies only the table's columns, so remainTable starts empty with the same
                // schema.
                DataTable remainTable = priceTable.Clone();
                int finishedCount = 0;
                foreach (DataRow dr in priceTable.Rows)
                {
                    // A row whose column value differs from the decrypted value counts as
                    // finished. Its grid row is shaded on the form's thread, and rows that match
                    // are copied by value into remainTable.
                    if (dr[StringDecryptor.DecryptString2(11540)].ToString() != StringDecryptor.DecryptString2(11544))
                    {
                        int rowIndex = Convert.ToInt32(dr[StringDecryptor.DecryptString2(11548)]);
                        Invoke(new UpdateDataGridViewRow(ShadeColumn), new object[] { rowIndex });
                        finishedCount++;
                    }
                    else
                    {
                        remainTable.Rows.Add(dr.ItemArray);
                    }
                }
                // isBusy ends true only when every row finished, which includes an empty
                // priceTable (0 == 0). Example: 3 rows with 3 finished give true, while 3 rows
                // with 2 finished give false.
                isBusy = false;
                if (priceTable.Rows.Count == finishedCount)
                    isBusy = true;
                // Swapping in remainTable means the finished rows are never visited again, while
                // the increments and counts stored in the open rows carry over.
                priceTable = remainTable;
            }
            catch (Exception ex)
            {
                // The exception goes to the log4net logger with its full text, and nothing is
                // rethrown to the thread's caller.
                logger.Error(string.Concat(StringDecryptor.DecryptString2(11552), ex));
            }
        }

        private void OnDeleteMenuClick(object sender, EventArgs e)
        {
            // Each call deletes all selected rows from the grid. Any later
            // priceTable index into keywordGrid then points at shifted rows.
            foreach (DataGridViewRow row in keywordGrid.SelectedRows)
            {
                keywordGrid.Rows.Remove(row);
            }
            // The label shows how many rows are still selected after the removal, next to the
            // grid's total row count.
            statusLabel.Text = string.Concat(StringDecryptor.DecryptString2(11556), keywordGrid.Rows.GetRowCount(DataGridViewElementStates.Selected).ToString(), StringDecryptor.DecryptString2(11560), keywordGrid.Rows.Count.ToString());

            // keywordLookup is rebuilt from scratch on each call, so it holds exactly the keys
            // of the rows left in the grid.
            keywordLookup = new Hashtable();
            foreach (DataGridViewRow row in keywordGrid.Rows)
            {
                // Hashtable.Add throws on a duplicate key and an empty cell throws on ToString.
                // Neither is caught in this handler, so two rows with the same key stop the
                // rebuild.
                keywordLookup.Add(row.Cells[StringDecryptor.DecryptString2(11564)].Value.ToString(), "");
            }
        }
    }
}
