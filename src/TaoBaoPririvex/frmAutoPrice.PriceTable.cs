/*
 * Walks keywordGrid from the shared cursor retryCount and turns each usable row into a priceTable
 * row holding ids, price, costs, its grid index and the current ratio, discount and minimum-price
 * settings. Rows with a non-positive first value or missing price or id data are marked in the
 * grid, shaded and skipped. Each time the inner loop stops, the grid scrolls and RunAutoPricing
 * runs on the batch. Grid updates go through Invoke, so the method runs off the UI thread. The
 * final IsRunning state decides whether items load in the background or price rows are collected.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using App.Security;
using Common;
using Common.Controls;

namespace TaoBaoPririvex
{
    public partial class frmAutoPrice : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdatePrices()
        {
            try
            {
                // retryCount is never reset here, so it is the next grid row to read across all
                // batches, and each row is visited once whether it is added or skipped.
                while (retryCount < MaxCount || !isBusy)
                {
                    // Checked before each batch. Breaking here leaves IsRunning true, so the code
                    // after the loop takes the CollectPriceRows branch.
                    if (IsRunning)
                    {
                        LogMessage(StringDecryptor.DecryptString2(10176));
                        break;
                    }

                    // If the inner loop reads no row, rowIndex stays 0 and the scroll below goes
                    // to the top row.
                    int rowIndex = 0;
                    // priceTable is not cleared in this method, so any rows it already holds count
                    // toward pageSize. With pageSize 5 and 3 rows left over, only 2 grid rows are
                    // added.
                    while (priceTable.Rows.Count < pageSize)
                    {
                        if (retryCount >= MaxCount)
                        {
                            LogMessage(StringDecryptor.DecryptString2(9992));
                            break;
                        }

                        rowIndex = retryCount;
                        DataGridViewRow row = keywordGrid.Rows[rowIndex];
                        // A value of 0 or below means the row is skipped. A cell that is not
                        // numeric makes Convert.ToInt64 throw, which ends the whole method in the
                        // catch below.
                        if (Convert.ToInt64(row.Cells[StringDecryptor.DecryptString2(9996)].Value.ToString()) <= 0L)
                        {
                            Invoke(new AddMessageDelegate(UpdateRowStatus), new object[] { StringDecryptor.DecryptString2(10144), false, rowIndex, false, "" });
                            UpdateRowValues(keywordGrid.Rows[rowIndex], StringDecryptor.DecryptString2(10148), StringDecryptor.DecryptString2(10152), StringDecryptor.DecryptString2(10156), StringDecryptor.DecryptString2(10160), StringDecryptor.DecryptString2(10164), StringDecryptor.DecryptString2(10168), StringDecryptor.DecryptString2(10172));
                            Invoke(new UpdateDataGridViewRow(ShadeColumn), new object[] { rowIndex });
                            retryCount++;
                            continue;
                        }

                        int iColAdd = 0;
                        double num8 = -1.0;
                        double num3 = -1.0;
                        double num9 = 0.0;
                        string goodId = "";
                        string skuNum = "";
                        string price = "";
                        string str3 = row.Cells[StringDecryptor.DecryptString2(10000)].Value.ToString();
                        // Trim strips every character of the given string from both ends only, not
                        // from the middle.
                        string sSkuExpressCost = row.Cells[StringDecryptor.DecryptString2(10004)].Value.ToString().Trim(StringDecryptor.DecryptString2(10008).ToCharArray());
                        bool rowUsable = true;

                        // In this mode both id fields take priceTextBox2's text and the price
                        // comes from priceTextBox for every row. Grid cells are used only for the
                        // cost values.
                        if (autoModeEnabled)
                        {
                            goodId = skuNum = priceTextBox2.Text;
                            price = priceTextBox.Text;
                        }
                        else
                        {
                            price = row.Cells[StringDecryptor.DecryptString2(10012)].Value.ToString();
                            string goodIdAndSkuNum = keywordGrid.Rows[rowIndex].Cells[StringDecryptor.DecryptString2(10016)].Value.ToString();
                            // An empty price or id cell skips the row and marks it the same way as
                            // a non-positive row.
                            if (price == "" || goodIdAndSkuNum == "")
                            {
                                rowUsable = false;
                                Invoke(new AddMessageDelegate(UpdateRowStatus), new object[] { StringDecryptor.DecryptString2(10020), false, rowIndex, false, "" });
                                UpdateRowValues(keywordGrid.Rows[rowIndex], StringDecryptor.DecryptString2(10024), StringDecryptor.DecryptString2(10028), StringDecryptor.DecryptString2(10032), StringDecryptor.DecryptString2(10036), StringDecryptor.DecryptString2(10040), StringDecryptor.DecryptString2(10044), StringDecryptor.DecryptString2(10048));
                                Invoke(new UpdateDataGridViewRow(ShadeColumn), new object[] { rowIndex });
                            }
                            else
                            {
                                // For "123-4", goodId is "123" and skuNum is "4". Text without '-'
                                // has no element 1, so the next line throws and the method ends in
                                // the catch.
                                goodId = goodIdAndSkuNum.Split(new char[] { '-' })[0];
                                skuNum = goodIdAndSkuNum.Split(new char[] { '-' })[1];
                            }
                        }

                        if (!rowUsable)
                        {
                            retryCount++;
                            continue;
                        }

                        DataRow priceRow = priceTable.NewRow();
                        priceRow[StringDecryptor.DecryptString2(10052)] = goodId;
                        priceRow[StringDecryptor.DecryptString2(10056)] = skuNum;
                        // The same price fills two columns, so both start equal.
                        priceRow[StringDecryptor.DecryptString2(10060)] = price;
                        priceRow[StringDecryptor.DecryptString2(10064)] = price;
                        priceRow[StringDecryptor.DecryptString2(10068)] = str3;
                        priceRow[StringDecryptor.DecryptString2(10072)] = sSkuExpressCost;
                        // The row's grid index is stored with it, so later steps can tell which
                        // grid row a batch row came from.
                        priceRow[StringDecryptor.DecryptString2(10076)] = rowIndex;
                        priceRow[StringDecryptor.DecryptString2(10080)] = false;
                        priceRow[StringDecryptor.DecryptString2(10084)] = false;
                        priceRow[StringDecryptor.DecryptString2(10088)] = num8;
                        priceRow[StringDecryptor.DecryptString2(10092)] = num3;
                        // firstRatio, discount and minPrice are copied as they are when the row is
                        // built. Later changes to them do not alter rows already in the batch.
                        priceRow[StringDecryptor.DecryptString2(10096)] = firstRatio;
                        priceRow[StringDecryptor.DecryptString2(10100)] = discount;
                        priceRow[StringDecryptor.DecryptString2(10104)] = minPrice;
                        priceRow[StringDecryptor.DecryptString2(10108)] = num9;
                        priceRow[StringDecryptor.DecryptString2(10112)] = iColAdd;
                        priceRow[StringDecryptor.DecryptString2(10116)] = 0;
                        priceRow[StringDecryptor.DecryptString2(10120)] = 0;
                        priceRow[StringDecryptor.DecryptString2(10124)] = 0;
                        priceRow[StringDecryptor.DecryptString2(10128)] = 0;
                        priceTable.Rows.Add(priceRow);
                        LogMessage(StringDecryptor.DecryptString2(10132) + row.Cells[StringDecryptor.DecryptString2(10136)].Value + StringDecryptor.DecryptString2(10140));
                        retryCount++;
                    }

                    // Scrolls to the last row read, which may be a skipped row.
                    Invoke(new UpdateDataGridViewRow(ScrollGridToRow), new object[] { rowIndex });
                    RunAutoPricing();
                }

                // Reached when the loop condition fails or after the IsRunning break.
                if (!IsRunning)
                {
                    LogMessage(StringDecryptor.DecryptString2(10180));
                    LoadItemsInBackground();
                }
                else
                {
                    CollectPriceRows();
                }
            }
            catch (Exception exception)
            {
                // Only the message is logged, not the stack trace. After an exception neither
                // LoadItemsInBackground nor CollectPriceRows runs.
                logger.Error(StringDecryptor.DecryptString2(10184) + exception.Message);
            }
        }
    }
}
