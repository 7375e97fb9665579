/*
 * Groups rows of keywordGrid into GroupedItems. GroupedItems is a Hashtable that maps a key built
 * from two cells to an ArrayList of entry strings. pendingItems holds each key once, in the order
 * it was first seen. Which rows are grouped depends on isPaused, and when paused some state values
 * are also copied into another cell. After grouping, statusLabel is set through Invoke, then
 * prices are updated, the grid is refreshed and the result rows are filled. BuildPriceTable either
 * clears the selection and calls ProcessPriceRows, or builds a twenty-column priceTable and starts
 * UpdatePrices on workerThread.
 */
using System;
using System.Collections;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using App.Security;

namespace TaoBaoPririvex
{
    public partial class frmAutoPrice : Form
    {
        /// <summary>
        /// Rebuilds the grouping state from scratch and resets pageIndex to 0 on every call, so no
        /// group from an earlier call carries over. Every cell read uses Value.ToString(), so a
        /// null cell value throws.
        /// </summary>
        private void CollectPriceRows()
        {
            GroupedItems = new Hashtable();
            pendingItems = new ArrayList();
            pageIndex = 0;
            if (!isPaused)
            {
                foreach (DataGridViewRow row in keywordGrid.Rows)
                {
                    // A row whose cell does not equal the fixed text is skipped entirely and adds
                    // nothing to either collection.
                    if (row.Cells[StringDecryptor.DecryptString2(12684)].Value.ToString() != StringDecryptor.DecryptString2(12688))
                        continue;
                    // Joins two cell values with a separator, so rows that share both values fall
                    // into the same group.
                    string key = string.Concat(row.Cells[StringDecryptor.DecryptString2(12692)].Value.ToString(), StringDecryptor.DecryptString2(12696), row.Cells[StringDecryptor.DecryptString2(12700)].Value.ToString());
                    string[] parts = new string[7];
                    parts[0] = row.Cells[StringDecryptor.DecryptString2(12704)].Value.ToString();
                    parts[1] = StringDecryptor.DecryptString2(12708);
                    parts[2] = row.Cells[StringDecryptor.DecryptString2(12712)].Value.ToString();
                    parts[3] = StringDecryptor.DecryptString2(12716);
                    parts[4] = row.Cells[StringDecryptor.DecryptString2(12720)].Value.ToString();
                    parts[5] = StringDecryptor.DecryptString2(12724);
                    parts[6] = row.Cells[StringDecryptor.DecryptString2(12728)].Value.ToString();
                    // The entry is four cell values joined by three separators, giving seven parts
                    // in all.
                    string entry = string.Concat(parts);
                    // The first occurrence of a key creates its list and appends the key to
                    // pendingItems. For example, rows with keys A, B, A give pendingItems [A, B],
                    // and GroupedItems[A] ends up holding two entries.
                    if (!GroupedItems.ContainsKey(key))
                    {
                        pendingItems.Add(key);
                        ArrayList items = new ArrayList();
                        items.Add(entry);
                        GroupedItems.Add(key, items);
                    }
                    else
                    {
                        ArrayList items = (ArrayList)GroupedItems[key];
                        items.Add(entry);
                        // This stores the same list reference again; the Add above has already
                        // changed the list in place.
                        GroupedItems[key] = items;
                    }
                }
            }
            else
            {
                foreach (DataGridViewRow row in keywordGrid.Rows)
                {
                    // A row is grouped when its first cell matches the fixed text or the two
                    // compared cells hold equal strings. It is skipped only when both tests fail.
                    bool skipGrouping = row.Cells[StringDecryptor.DecryptString2(12608)].Value.ToString() != StringDecryptor.DecryptString2(12612)
                        && !row.Cells[StringDecryptor.DecryptString2(12616)].Value.ToString().Equals(row.Cells[StringDecryptor.DecryptString2(12620)].Value.ToString());
                    if (!skipGrouping)
                    {
                        string key = string.Concat(row.Cells[StringDecryptor.DecryptString2(12624)].Value.ToString(), StringDecryptor.DecryptString2(12628), row.Cells[StringDecryptor.DecryptString2(12632)].Value.ToString());
                        string[] parts = new string[7];
                        parts[0] = row.Cells[StringDecryptor.DecryptString2(12636)].Value.ToString();
                        parts[1] = StringDecryptor.DecryptString2(12640);
                        parts[2] = row.Cells[StringDecryptor.DecryptString2(12644)].Value.ToString();
                        parts[3] = StringDecryptor.DecryptString2(12648);
                        parts[4] = row.Cells[StringDecryptor.DecryptString2(12652)].Value.ToString();
                        parts[5] = StringDecryptor.DecryptString2(12656);
                        parts[6] = row.Cells[StringDecryptor.DecryptString2(12660)].Value.ToString();
                        string entry = string.Concat(parts);
                        if (!GroupedItems.ContainsKey(key))
                        {
                            pendingItems.Add(key);
                            ArrayList items = new ArrayList();
                            items.Add(entry);
                            GroupedItems.Add(key, items);
                        }
                        else
                        {
                            ArrayList items = (ArrayList)GroupedItems[key];
                            items.Add(entry);
                            GroupedItems[key] = items;
                        }
                    }
                    // Runs for every row, grouped or not. When the state equals one of three fixed
                    // values, that value is copied into another cell.
                    string state = row.Cells[StringDecryptor.DecryptString2(12664)].Value.ToString();
                    if (state == StringDecryptor.DecryptString2(12668) || state == StringDecryptor.DecryptString2(12672) || state == StringDecryptor.DecryptString2(12676))
                    {
                        row.Cells[StringDecryptor.DecryptString2(12680)].Value = state;
                    }
                }
            }
            // Invoke runs the label update on the UI thread. The three calls that follow run in
            // order, only after grouping has finished.
            this.Invoke(new SetControlText(ApplyControlText), new object[] { statusLabel, StringDecryptor.DecryptString2(12732) });
            UpdateKeywordPrices();
            RefreshKeywordGrid(false);
            FillResultRows();
        }

        /// <summary>
        /// Messages reach logger only while ctrlHeld is true; otherwise they are dropped.
        /// </summary>
        private void LogMessage(string message)
        {
            if (!ctrlHeld)
            {
                return;
            }
            logger.Info(message);
        }

        /// <summary>
        /// Every mouse-down on the grid is passed, with its event args, to ShowGridContextMenu.
        /// </summary>
        private void OnGridMouseDown(object sender, MouseEventArgs e)
        {
            ShowGridContextMenu(keywordGrid, e);
        }

        /// <summary>
        /// Sets the window title, resets retryCount to 0 and calls UpdateGridRows before branching
        /// on isPaused.
        /// </summary>
        private void BuildPriceTable()
        {
            this.Text = StringDecryptor.DecryptString2(12736);
            retryCount = 0;
            UpdateGridRows();
            if (!isPaused)
            {
                // Unselects every row before ProcessPriceRows runs. The return that follows skips
                // the settings load, the table build and the worker start.
                foreach (DataGridViewRow row in keywordGrid.Rows)
                {
                    row.Selected = false;
                }
                ProcessPriceRows();
                return;
            }
            LoadSettings();
            // A new DataTable is made on each run. Its twenty columns are added by name only, so
            // each one gets the default string type.
            priceTable = new DataTable();
            priceTable.Columns.Add(StringDecryptor.DecryptString2(12740));
            priceTable.Columns.Add(StringDecryptor.DecryptString2(12744));
            priceTable.Columns.Add(StringDecryptor.DecryptString2(12748));
            priceTable.Columns.Add(StringDecryptor.DecryptString2(12752));
            priceTable.Columns.Add(StringDecryptor.DecryptString2(12756));
            priceTable.Columns.Add(StringDecryptor.DecryptString2(12760));
            priceTable.Columns.Add(StringDecryptor.DecryptString2(12764));
            priceTable.Columns.Add(StringDecryptor.DecryptString2(12768));
            priceTable.Columns.Add(StringDecryptor.DecryptString2(12772));
            priceTable.Columns.Add(StringDecryptor.DecryptString2(12776));
            priceTable.Columns.Add(StringDecryptor.DecryptString2(12780));
            priceTable.Columns.Add(StringDecryptor.DecryptString2(12784));
            priceTable.Columns.Add(StringDecryptor.DecryptString2(12788));
            priceTable.Columns.Add(StringDecryptor.DecryptString2(12792));
            priceTable.Columns.Add(StringDecryptor.DecryptString2(12796));
            priceTable.Columns.Add(StringDecryptor.DecryptString2(12800));
            priceTable.Columns.Add(StringDecryptor.DecryptString2(12804));
            priceTable.Columns.Add(StringDecryptor.DecryptString2(12808));
            priceTable.Columns.Add(StringDecryptor.DecryptString2(12812));
            priceTable.Columns.Add(StringDecryptor.DecryptString2(12816));
            // UpdatePrices starts on the new thread only after LoadSettings has run and priceTable
            // has been fully built.
            workerThread = new Thread(new ThreadStart(UpdatePrices));
            workerThread.IsBackground = true;
            workerThread.Start();
        }
    }
}
