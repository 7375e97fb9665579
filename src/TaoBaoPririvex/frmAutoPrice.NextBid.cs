/*
 * Works out each keyword's next bid from its latest observed rank and a per-keyword state row in
 * priceTable, then writes that state back. ProcessAutoPrice is the core step. In range, it lowers
 * the bid in 0.05 or 0.1 steps, then in 0.01 steps, and records the ranking page once the bid
 * cannot drop further. Out of range, it either raises a held bid by 0.01 or hands off to
 * SearchOptimalPrice. LoadRowCache rebuilds the ItemDetails lookup from the grid, and
 * OnAutoPriceCompleted resets the main form's progress indicators and closes this form.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using App.Security;
using Common;
using log4net;

namespace TaoBaoPririvex
{
    /// <summary>
    /// 抢价格
    /// </summary>
    public partial  class frmAutoPrice : Form
    {
        /// <summary>
        /// Runs one adjustment pass for the keyword at grid row rowIndex and priceTable row
        /// tableRowIndex. The parameters are that keyword's stored state, and every piece of it,
        /// changed or not, is written back to the same priceTable row at the end.
        /// SearchOptimalPrice is reached only when the rank is outside [rankLow, rankHigh] and
        /// isHolding is false, because every in-range path sets save or changed.
        /// </summary>
        private void ProcessAutoPrice(int rankLow, int rankHigh, int rank, double basePrice, double price, string title, string keyword, int rowIndex, bool isHolding, bool isRunning, int direction, double minPrice, double factor1, double factor2, double factor3, double factor4, double factor5, int tableRowIndex)
        {
            // Set to 1 only after a result is recorded in the grid, or by SearchOptimalPrice
            // through ref. It is stored as the last column.
            int adjusted = 0;
            bool changed = false;
            // Fetched before the try, so an invalid rowIndex throws to the caller instead of being
            // logged.
            DataGridViewRow row = keywordGrid.Rows[rowIndex];
            try
            {
                bool save = false;
                // Out-of-range with isHolding false changes nothing here and falls through to
                // SearchOptimalPrice.
                if (rank < rankLow || rank > rankHigh)
                {
                    if (isHolding)
                    {
                        // A held bid that lost its rank goes back up by one cent and the pass
                        // moves to recording. For example, 0.80 becomes 0.81 with isRunning true.
                        // The log line prints price - 0.01, which is the bid before the raise.
                        direction = -2;
                        priceTable.Rows[tableRowIndex][StringDecryptor.DecryptString2(10312)] = 0;
                        price += 0.01;
                        changed = true;
                        rankHigh = rankLow;
                        isHolding = false;
                        isRunning = true;
                        LogMessage(StringDecryptor.DecryptString2(10316) + itemCode + StringDecryptor.DecryptString2(10320) + (price - 0.01)
                            + StringDecryptor.DecryptString2(10324) + rank + StringDecryptor.DecryptString2(10328) + price);
                    }
                }
                else
                {
                    LogMessage(StringDecryptor.DecryptString2(10188) + itemCode + StringDecryptor.DecryptString2(10192) + rank + StringDecryptor.DecryptString2(10196));

                    // Coarse descent runs only while direction is 0. The stored step counter is
                    // incremented first, so stored values 0 and 1 give a 0.05 step and stored
                    // values of 2 or more give 0.1.
                    if (direction == 0)
                    {
                        int stepCount = Convert.ToInt32(priceTable.Rows[tableRowIndex][StringDecryptor.DecryptString2(10200)]);
                        double step = 0.05;
                        stepCount++;
                        if (stepCount > 2)
                        {
                            step = 0.1;
                        }

                        LogMessage(StringDecryptor.DecryptString2(10204) + itemCode + StringDecryptor.DecryptString2(10208) + step
                            + StringDecryptor.DecryptString2(10212) + price + StringDecryptor.DecryptString2(10216) + minPrice);

                        // The step is taken only if the new bid stays strictly above minPrice and
                        // at least 0.05. For example, price 1.00 with stored counter 2 gives step
                        // 0.1 and a new bid of 0.90 when minPrice is 0.50. The bounds then
                        // collapse to the current rank, and direction -1 keeps the next pass out
                        // of this block.
                        if (price - step > minPrice && price - step >= 0.05)
                        {
                            priceTable.Rows[tableRowIndex][StringDecryptor.DecryptString2(10220)] = stepCount;
                            direction = -1;
                            price -= step;
                            changed = true;
                            rankLow = rank;
                            rankHigh = rank;
                            isHolding = false;
                            isRunning = false;
                            LogMessage(StringDecryptor.DecryptString2(10224) + itemCode + StringDecryptor.DecryptString2(10228) + step
                                + StringDecryptor.DecryptString2(10232) + price + StringDecryptor.DecryptString2(10236) + minPrice
                                + StringDecryptor.DecryptString2(10240) + step);
                        }
                    }

                    // Reached when coarse descent was skipped or refused. save is set, so
                    // SearchOptimalPrice is bypassed for this pass.
                    if (!changed)
                    {
                        save = true;
                        if (!isRunning)
                        {
                            // Fine descent takes off one cent and marks the keyword as holding.
                            // The price is compared to the cent, so the descent stops at the 0.05
                            // floor.
                            if (Math.Round(price, 2) > 0.05)
                            {
                                price -= 0.01;
                                // A negative direction restarts at 0 before the increment. The
                                // cycle is 0→1, then 1→2, which wraps to 0, so every second fine
                                // step re-enables coarse descent on the next in-range pass.
                                if (direction < 0)
                                {
                                    direction = 0;
                                }

                                direction++;
                                LogMessage(StringDecryptor.DecryptString2(10256) + itemCode + StringDecryptor.DecryptString2(10260) + price);
                                if (direction == 2)
                                {
                                    direction = 0;
                                    LogMessage(StringDecryptor.DecryptString2(10264) + itemCode + StringDecryptor.DecryptString2(10268));
                                }

                                changed = true;
                                rankLow = rank;
                                rankHigh = rank;
                                isHolding = true;
                                isRunning = false;
                            }
                            else
                            {
                                // At the 0.05 floor no further decrease is possible, so the pass
                                // switches to recording the result.
                                isRunning = true;
                                LogMessage(StringDecryptor.DecryptString2(10244) + itemCode + StringDecryptor.DecryptString2(10248) + price + StringDecryptor.DecryptString2(10252));
                            }
                        }

                        // Also runs when isRunning was already true on entry, which skips the
                        // decrement entirely.
                        if (isRunning)
                        {
                            string html = "";
                            string text = "";
                            // ParseHtmlField reads pageDocument and fills html and text through
                            // ref. Only the first line of text, split at '\r', is shown. A fixed
                            // default is used when text is null or empty.
                            string result = ParseHtmlField(pageDocument, ref html, ref text);
                            string rankText = rank.ToString().Trim();
                            string resultText = result.Trim();
                            string htmlText = html.Trim();
                            string firstLine = StringDecryptor.DecryptString2(10272);
                            if (!string.IsNullOrEmpty(text))
                            {
                                firstLine = text.Split('\r')[0];
                            }

                            row.Cells[StringDecryptor.DecryptString2(10276)].Value = text;
                            lastIndex = -1;
                            // UpdateRowStatus goes through Invoke, so it runs on the form's UI
                            // thread and this call blocks until it completes.
                            this.Invoke(new AddMessageDelegate(UpdateRowStatus), new object[]
                            {
                                StringDecryptor.DecryptString2(10280) + price + StringDecryptor.DecryptString2(10284) + rank + StringDecryptor.DecryptString2(10288),
                                false,
                                rowIndex,
                                false,
                                ""
                            });
                            UpdateRowValues(row, price.ToString(), rank.ToString(), rankText, resultText, htmlText, firstLine, StringDecryptor.DecryptString2(10292));
                            adjusted = 1;
                            LogMessage(StringDecryptor.DecryptString2(10296) + itemCode + StringDecryptor.DecryptString2(10300) + price
                                + StringDecryptor.DecryptString2(10304) + rank + StringDecryptor.DecryptString2(10308));
                        }
                    }
                }

                // Only an out-of-range rank without a held bid gets here. SearchOptimalPrice
                // returns the new price and may rewrite direction, minPrice, the five factors and
                // adjusted. Afterwards, a priceTable column is reset to 0 and both flags are
                // cleared.
                if (!save && !changed)
                {
                    price = SearchOptimalPrice(rankLow, rankHigh, rank, price, basePrice, rowIndex,
                        Convert.ToInt32(priceTable.Rows[tableRowIndex][StringDecryptor.DecryptString2(10332)]),
                        ref direction, ref minPrice, ref factor1, ref factor2, ref factor3, ref factor4, ref factor5, ref adjusted);
                    priceTable.Rows[tableRowIndex][StringDecryptor.DecryptString2(10336)] = 0;
                    changed = true;
                    isHolding = false;
                    isRunning = false;
                }

                // Persists the full state, including untouched values, so the next pass for this
                // keyword reads exactly what this pass ended with.
                priceTable.Rows[tableRowIndex][StringDecryptor.DecryptString2(10340)] = rankLow;
                priceTable.Rows[tableRowIndex][StringDecryptor.DecryptString2(10344)] = rankHigh;
                priceTable.Rows[tableRowIndex][StringDecryptor.DecryptString2(10348)] = price;
                priceTable.Rows[tableRowIndex][StringDecryptor.DecryptString2(10352)] = isHolding;
                priceTable.Rows[tableRowIndex][StringDecryptor.DecryptString2(10356)] = isRunning;
                priceTable.Rows[tableRowIndex][StringDecryptor.DecryptString2(10360)] = factor4;
                priceTable.Rows[tableRowIndex][StringDecryptor.DecryptString2(10364)] = factor5;
                priceTable.Rows[tableRowIndex][StringDecryptor.DecryptString2(10368)] = factor1;
                priceTable.Rows[tableRowIndex][StringDecryptor.DecryptString2(10372)] = factor2;
                priceTable.Rows[tableRowIndex][StringDecryptor.DecryptString2(10376)] = factor3;
                priceTable.Rows[tableRowIndex][StringDecryptor.DecryptString2(10380)] = minPrice;
                priceTable.Rows[tableRowIndex][StringDecryptor.DecryptString2(10384)] = direction;
                priceTable.Rows[tableRowIndex][StringDecryptor.DecryptString2(10388)] = adjusted;

                // Both fields are cleared after every successful pass. An exception thrown earlier
                // skips this, so they keep their values.
                pageDocument = null;
                itemUrl = null;
            }
            catch (Exception ex)
            {
                // The exception is only logged, so priceTable columns assigned before the failure
                // keep their new values while later ones keep the old.
                logger.Error(StringDecryptor.DecryptString2(10392) + ex);
            }
        }

        /// <summary>
        /// Rebuilds ItemDetails from scratch on every call and keeps only grid rows whose marker
        /// cell equals a fixed value. When not paused, each value joins three cells with
        /// separators. When paused, it joins five. Hashtable.Add throws on a duplicate key, and a
        /// null cell Value throws on ToString. Either is caught and logged, leaving the cache
        /// holding only the rows added before the failure.
        /// </summary>
        private void LoadRowCache()
        {
            try
            {
                ItemDetails = new Hashtable();
                if (!isPaused)
                {
                    foreach (DataGridViewRow row in keywordGrid.Rows)
                    {
                        if (Convert.ToString(row.Cells[StringDecryptor.DecryptString2(10396)].Value) == StringDecryptor.DecryptString2(10400))
                        {
                            ItemDetails.Add(row.Cells[StringDecryptor.DecryptString2(10404)].Value.ToString(),
                                row.Cells[StringDecryptor.DecryptString2(10408)].Value.ToString() + StringDecryptor.DecryptString2(10412)
                                + row.Cells[StringDecryptor.DecryptString2(10416)].Value.ToString() + StringDecryptor.DecryptString2(10420)
                                + row.Cells[StringDecryptor.DecryptString2(10424)].Value.ToString());
                        }
                    }
                }
                else
                {
                    foreach (DataGridViewRow row in keywordGrid.Rows)
                    {
                        if (Convert.ToString(row.Cells[StringDecryptor.DecryptString2(10428)].Value) == StringDecryptor.DecryptString2(10432))
                        {
                            ItemDetails.Add(row.Cells[StringDecryptor.DecryptString2(10436)].Value.ToString(),
                                row.Cells[StringDecryptor.DecryptString2(10440)].Value.ToString() + StringDecryptor.DecryptString2(10444)
                                + row.Cells[StringDecryptor.DecryptString2(10448)].Value.ToString() + StringDecryptor.DecryptString2(10452)
                                + row.Cells[StringDecryptor.DecryptString2(10456)].Value.ToString() + StringDecryptor.DecryptString2(10460)
                                + row.Cells[StringDecryptor.DecryptString2(10464)].Value.ToString() + StringDecryptor.DecryptString2(10468)
                                + row.Cells[StringDecryptor.DecryptString2(10472)].Value.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(StringDecryptor.DecryptString2(10476) + ex.Message);
            }
        }

        /// <summary>
        /// Handles the end of the run. It sets the main form's status label text and then hides
        /// that label and the picture, so the text is not visible once this runs. IsClosing is
        /// assigned before Close(), so it is already true while the form closes.
        /// </summary>
        private void OnAutoPriceCompleted(object sender, EventArgs e)
        {
            mainForm.lblMsgForAutoPrice.Text = StringDecryptor.DecryptString2(10480);
            mainForm.picForAutoPrice.Visible = false;
            mainForm.lblMsgForAutoPrice.Visible = false;
            IsClosing = true;
            this.Close();
        }
    }
}
