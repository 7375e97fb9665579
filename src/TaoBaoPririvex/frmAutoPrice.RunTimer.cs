/*
 * Drives a keyword-bid run on the keyword grid and keeps the form's inputs and column menu
 * consistent. OnTimerTick handles one row per tick, indexed by retryCount. It downloads the page
 * for that row's PriceItems entry and passes any result to GeneratePriceRows, or else writes the
 * row's outcome and returns control to ProcessPriceRows. The fields retryCount, lastIndex, isBusy2
 * and lowestPrice are shared between ticks and are reset in a fixed pattern on every exit path.
 * The validation handlers rewrite the count and price text boxes in place, and the context menu
 * shows or hides grid columns.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using App.Security;

namespace TaoBaoPririvex
{
    public partial class frmAutoPrice : Form
    {
        /// <summary>
        /// Normalizes countTextBox, and only when StringDecryptor.TryDecryptResource(636) returns
        /// true. A value up to 101 is rewritten through int.Parse, so "007" becomes "7". A larger
        /// value is replaced by a fixed text. Empty text is left alone, and non-numeric text
        /// throws, which the empty catch swallows, so the box keeps whatever the user typed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ValidateCountBoxInput(object sender, EventArgs e)
        {
            if (StringDecryptor.TryDecryptResource(636))
            {
                try
                {
                    string text = countTextBox.Text.Trim();
                    if (text != "")
                    {
                        if (Convert.ToInt32(text) <= 101)
                        {
                            countTextBox.Text = int.Parse(text).ToString();
                        }
                        else
                        {
                            countTextBox.Text = StringDecryptor.DecryptString2(10484);
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Gives the whole row at rowIndex a gray (169,169,169) background through its
        /// DefaultCellStyle; rowIndex must be a valid row index or the indexer throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShadeColumn(int rowIndex)
        {
            keywordGrid.Rows[rowIndex].DefaultCellStyle.BackColor = Color.FromArgb(169, 169, 169);
        }

        /// <summary>
        /// The copy menu item only forwards to OnGridCopy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnCopyMenuClick(object sender, EventArgs e)
        {
            OnGridCopy();
        }

        /// <summary>
        /// Menu items act as column toggles: ImageIndex 4 marks a shown column, and any other value
        /// takes the show branch. An item's Name must match a keywordGrid column name, except for
        /// the one item whose Text selects the row headers instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnContextMenuItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (!StringDecryptor.TryDecryptResource(640))
            {
                return;
            }
            if (e.ClickedItem.ImageIndex == 4)
            {
                // Counts the items still marked as shown, including the clicked one. If fewer than
                // 2 remain, hiding is refused, so at least one entry stays visible. For example, 3
                // items with 2 already hidden gives checkedCount 1, which shows the warning and
                // closes the menu.
                int checkedCount = contextmenu2.Items.Count;
                for (int index = 0; index < contextmenu2.Items.Count; index++)
                {
                    if (contextmenu2.Items[index].ImageIndex == -1)
                    {
                        checkedCount--;
                    }
                }
                if (checkedCount < 2)
                {
                    MessageBox.Show(contextmenu2, StringDecryptor.DecryptString2(10488), StringDecryptor.DecryptString2(10492), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    contextmenu2.Visible = false;
                    return;
                }
                if (e.ClickedItem.Text == StringDecryptor.DecryptString2(10496))
                {
                    keywordGrid.RowHeadersVisible = false;
                    AutoSizeGridColumns(keywordGrid);
                }
                else
                {
                    keywordGrid.Columns[e.ClickedItem.Name].Visible = false;
                    AutoSizeGridColumns(keywordGrid);
                }
                // Clears the mark only after the hide has been applied, so the early return above
                // leaves the item marked as shown.
                e.ClickedItem.ImageIndex = -1;
            }
            else
            {
                if (e.ClickedItem.Text == StringDecryptor.DecryptString2(10500))
                {
                    keywordGrid.RowHeadersVisible = true;
                    AutoSizeGridColumns(keywordGrid);
                }
                else
                {
                    keywordGrid.Columns[e.ClickedItem.Name].Visible = true;
                }
                e.ClickedItem.ImageIndex = 4;
            }
        }

        /// <summary>
        /// Unlike the other guarded handlers, this one returns when TryDecryptResource(644) is
        /// true. Any exception from parsing is swallowed and the text stays as typed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ValidatePriceInput(object sender, EventArgs e)
        {
            if (StringDecryptor.TryDecryptResource(644)) return;
            try
            {
                string text = priceTextBox.Text.Trim();
                if (text != "")
                {
                    double price = double.Parse(text);
                    // Prices above 99.99 are replaced by a fixed text. Whole numbers without a '.'
                    // are rewritten through double, so "05" becomes "5". Text with a '.' is left
                    // as typed, so a partial entry such as "3." keeps its dot while the user is
                    // still entering decimals.
                    if (price > 99.99)
                    {
                        priceTextBox.Text = StringDecryptor.DecryptString2(10504);
                    }
                    else if (!text.Contains('.'))
                    {
                        priceTextBox.Text = price.ToString();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes one keyword's outcome into the row's cells, whose column names come from
        /// StringDecryptor. It returns without changes when TryDecryptResource(648) is true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FillResultRow(DataGridViewRow row, string currentPrice, string rank, string statusText, string bidPrice, string message, string detail, string state)
        {
            if (StringDecryptor.TryDecryptResource(648))
            {
                return;
            }
            // When state differs from the fixed marker, one cell is copied into another. Otherwise
            // currentPrice goes into two cells and state into a third. The five remaining values
            // are written in both cases.
            if (state != StringDecryptor.DecryptString2(10508))
            {
                row.Cells[StringDecryptor.DecryptString2(10524)].Value = row.Cells[StringDecryptor.DecryptString2(10528)].Value;
            }
            else
            {
                row.Cells[StringDecryptor.DecryptString2(10512)].Value = currentPrice;
                row.Cells[StringDecryptor.DecryptString2(10516)].Value = currentPrice;
                row.Cells[StringDecryptor.DecryptString2(10520)].Value = state;
            }
            row.Cells[StringDecryptor.DecryptString2(10532)].Value = rank;
            row.Cells[StringDecryptor.DecryptString2(10536)].Value = statusText;
            row.Cells[StringDecryptor.DecryptString2(10540)].Value = bidPrice;
            row.Cells[StringDecryptor.DecryptString2(10544)].Value = message;
            row.Cells[StringDecryptor.DecryptString2(10548)].Value = detail;
        }

        /// <summary>
        /// Handles one grid row, retryCount, per call. Each row gets at most two attempts, tracked
        /// through lastIndex. For example, row 3 fails first while lastIndex is -1: lastIndex
        /// becomes 3 and the same row is retried. If it fails again, lastIndex equals 3, so the
        /// outcome is written, lastIndex goes back to -1 and retryCount becomes 4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnTimerTick(object sender, EventArgs e)
        {
            if (!StringDecryptor.TryDecryptResource(652))
            {
                return;
            }
            // Stopping the timer first keeps further ticks from running while this row's download
            // and grid updates are in progress.
            timer1.Stop();
            try
            {
                // The manual path takes its limits from the form and downloads with
                // Encoding.Default. The auto path reads a per-row maximum price and rank range and
                // downloads with UTF8.
                if (!autoModeEnabled)
                {
                    // Each PriceItems entry is split on the 'ÿ' separator, and element [1] is the
                    // address that gets downloaded. An entry without a separator throws
                    // IndexOutOfRange, which falls into the catch retry logic.
                    string[] itemParts = PriceItems[retryCount].ToString().Split(new char[] { 'ÿ' });
                    httpClient = new WebClient();
                    httpClient.Encoding = Encoding.Default;
                    httpClient.Headers.Set(StringDecryptor.DecryptString2(10620), LoginCookie);
                    string page = httpClient.DownloadString(itemParts[1]);
                    string result = new KeywordWebInfo().GetResultString(page);
                    if (!string.IsNullOrEmpty(result))
                    {
                        // The same priceTextBox2 value is passed as both rank bounds, so manual
                        // mode aims at a single rank, capped by priceTextBox as the maximum price.
                        GeneratePriceRows(result, int.Parse(priceTextBox2.Text), Convert.ToInt32(priceTextBox2.Text), double.Parse(priceTextBox.Text));
                        lastIndex = -1;
                    }
                    else if (retryCount != lastIndex)
                    {
                        lastIndex = retryCount;
                        isBusy2 = false;
                        lowestPrice = 0.00M;
                        ProcessPriceRows();
                    }
                    else
                    {
                        // After the second empty result, the row's current price is compared with
                        // the maximum. If it is over, the outcome records the maximum; otherwise
                        // it records the current price. The row then advances.
                        double currentPrice = Convert.ToDouble(keywordGrid.Rows[retryCount].Cells[StringDecryptor.DecryptString2(10624)].Value);
                        string maxPrice = priceTextBox.Text.Trim();
                        if (currentPrice > double.Parse(maxPrice))
                        {
                            UpdateRowStatus(string.Format(StringDecryptor.DecryptString2(10628), maxPrice), false, retryCount, false, "");
                            FillRowCells(keywordGrid.Rows[retryCount], StringDecryptor.DecryptString2(10632), StringDecryptor.DecryptString2(10636), StringDecryptor.DecryptString2(10640), maxPrice, StringDecryptor.DecryptString2(10644));
                        }
                        else
                        {
                            UpdateRowStatus(string.Format(StringDecryptor.DecryptString2(10648), currentPrice), false, retryCount, false, "");
                            FillRowCells(keywordGrid.Rows[retryCount], StringDecryptor.DecryptString2(10652), StringDecryptor.DecryptString2(10656), StringDecryptor.DecryptString2(10660), "", "");
                        }
                        lastIndex = -1;
                        retryCount++;
                        isBusy2 = false;
                        lowestPrice = 0.00M;
                        ProcessPriceRows();
                    }
                }
                else
                {
                    string maxPrice = keywordGrid.Rows[retryCount].Cells[StringDecryptor.DecryptString2(10552)].Value.ToString();
                    string rankRange = keywordGrid.Rows[retryCount].Cells[StringDecryptor.DecryptString2(10556)].Value.ToString();
                    // A row without a maximum price or a rank range is never fetched. It gets a
                    // status, retryCount is advanced and processing moves on.
                    if (maxPrice == "" || rankRange == "")
                    {
                        UpdateRowStatus(StringDecryptor.DecryptString2(10604), false, retryCount, false, "");
                        lastIndex = -1;
                        FillRowCells(keywordGrid.Rows[retryCount], StringDecryptor.DecryptString2(10608), StringDecryptor.DecryptString2(10612), StringDecryptor.DecryptString2(10616), "", "");
                        retryCount++;
                        isBusy2 = false;
                        lowestPrice = 0.00M;
                        ProcessPriceRows();
                    }
                    else
                    {
                        string[] itemParts = PriceItems[retryCount].ToString().Split(new char[] { 'ÿ' });
                        httpClient = new WebClient();
                        httpClient.Encoding = Encoding.UTF8;
                        httpClient.Headers.Set(StringDecryptor.DecryptString2(10560), LoginCookie);
                        string page = httpClient.DownloadString(itemParts[1]);
                        string result = new KeywordWebInfo().GetResultString(page);
                        if (!string.IsNullOrEmpty(result))
                        {
                            // The rank range must look like "top-bottom", so "1-5" gives topRank 1
                            // and bottomRank 5. Text without a '-' or with non-numeric parts
                            // throws and is handled by the catch block.
                            int topRank = int.Parse(rankRange.Split(new char[] { '-' })[0]);
                            int bottomRank = int.Parse(rankRange.Split(new char[] { '-' })[1]);
                            GeneratePriceRows(result, topRank, bottomRank, double.Parse(maxPrice));
                            lastIndex = -1;
                        }
                        else if (retryCount != lastIndex)
                        {
                            lastIndex = retryCount;
                            isBusy2 = false;
                            lowestPrice = 0.00M;
                            ProcessPriceRows();
                        }
                        else
                        {
                            double currentPrice = Convert.ToDouble(keywordGrid.Rows[retryCount].Cells[StringDecryptor.DecryptString2(10564)].Value);
                            if (currentPrice > double.Parse(maxPrice))
                            {
                                UpdateRowStatus(string.Format(StringDecryptor.DecryptString2(10568), maxPrice), false, retryCount, false, "");
                                FillRowCells(keywordGrid.Rows[retryCount], StringDecryptor.DecryptString2(10572), StringDecryptor.DecryptString2(10576), StringDecryptor.DecryptString2(10580), maxPrice, StringDecryptor.DecryptString2(10584));
                            }
                            else
                            {
                                UpdateRowStatus(string.Format(StringDecryptor.DecryptString2(10588), currentPrice), false, retryCount, false, "");
                                FillRowCells(keywordGrid.Rows[retryCount], StringDecryptor.DecryptString2(10592), StringDecryptor.DecryptString2(10596), StringDecryptor.DecryptString2(10600), "", "");
                            }
                            lastIndex = -1;
                            retryCount++;
                            isBusy2 = false;
                            lowestPrice = 0.00M;
                            ProcessPriceRows();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // An exception counts as a failed attempt just like an empty result: the first one
                // marks the row for a retry, and a second one on the same row writes its outcome
                // and advances.
                if (retryCount != lastIndex)
                {
                    lastIndex = retryCount;
                }
                else
                {
                    double currentPrice = Convert.ToDouble(keywordGrid.Rows[retryCount].Cells[StringDecryptor.DecryptString2(10664)].Value);
                    string maxPrice = keywordGrid.Rows[retryCount].Cells[StringDecryptor.DecryptString2(10668)].Value.ToString();
                    // A blank maximum-price cell, which occurs in manual mode, falls back to
                    // priceTextBox, so the comparison uses the same limit that the run used.
                    if (maxPrice.Trim() == "")
                    {
                        maxPrice = priceTextBox.Text.Trim();
                    }
                    if (currentPrice > double.Parse(maxPrice))
                    {
                        UpdateRowStatus(string.Format(StringDecryptor.DecryptString2(10672), maxPrice), false, retryCount, false, "");
                        FillRowCells(keywordGrid.Rows[retryCount], StringDecryptor.DecryptString2(10676), StringDecryptor.DecryptString2(10680), StringDecryptor.DecryptString2(10684), maxPrice, StringDecryptor.DecryptString2(10688));
                    }
                    else
                    {
                        UpdateRowStatus(string.Format(StringDecryptor.DecryptString2(10692), currentPrice), false, retryCount, false, "");
                        FillRowCells(keywordGrid.Rows[retryCount], StringDecryptor.DecryptString2(10696), StringDecryptor.DecryptString2(10700), StringDecryptor.DecryptString2(10704), "", "");
                    }
                    lastIndex = -1;
                    retryCount++;
                }
                // Every catch path clears isBusy2 and lowestPrice and calls ProcessPriceRows,
                // whether the same row is retried or the next one is started.
                isBusy2 = false;
                lowestPrice = 0.00M;
                ProcessPriceRows();
            }
        }

        /// <summary>
        /// Rewrites priceTextBox through double.Parse, so "  2.50 " becomes "2.5". Empty or
        /// unparseable text is replaced by a fixed fallback text, so the box is never left holding
        /// invalid input. The output format follows the current culture.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FormatPriceInput(object sender, EventArgs e)
        {
            try
            {
                priceTextBox.Text = double.Parse(priceTextBox.Text.Trim()).ToString();
            }
            catch
            {
                priceTextBox.Text = StringDecryptor.DecryptString2(10708);
            }
        }
    }
}
