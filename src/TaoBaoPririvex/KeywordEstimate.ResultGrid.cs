/*
 * Serves the keyword result grid with clipboard export, header-click sorting, row-count checks
 * before timed processing, and bulk edits of selected rows. Sorting keeps its state in
 * currentSortKey: the first character marks the last direction used and the rest holds the header
 * text. Clicking the same header again therefore flips the direction, while a different header
 * always starts descending. For two groups of rating columns, each cell's text is first turned
 * into an integer in a separate key column, and the grid sorts on that column instead. The other
 * handlers either start timer2 or run BegainEdit on a BackgroundWorker.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Compression;
using System.Data.SQLite;
using System.Web;
using System.Collections;
using App.Security;
namespace TaoBaoPririvex
{
    public partial class KeywordEstimate : Form
    {
        /// <summary>
        /// Turns copying on only for this call, so GetClipboardContent includes header text. It
        /// then sets Disable again, so copy gestures inside the grid produce nothing afterwards.
        /// </summary>
        private void UpdateClipboardCopyMode()
        {
            this.resultGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithAutoHeaderText;
            Clipboard.Clear();
            // Passing true asks the clipboard to keep the data after the application exits. The
            // GetText call on the next line reads back this content, so this line must run first.
            Clipboard.SetDataObject(this.resultGrid.GetClipboardContent(), true);
            // Stores the same plain text a second time, under an extra format name taken from
            // StringDecryptor.
            Clipboard.SetData(StringDecryptor.DecryptString2(17556), Clipboard.GetText(TextDataFormat.Text));
            this.resultGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
        }

        private void SortColumnByHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Right clicks, middle clicks and any click while CanBeInputWords is false leave both
            // the sort and the widths unchanged.
            if (!this.CanBeInputWords || e.Button != MouseButtons.Left)
            {
                return;
            }

            string columnText = this.resultGrid.Columns[e.ColumnIndex].HeaderText;
            // Widens a column to 20 pixels per header character when it is narrower than that. For
            // a 3-character header at width 50, the width becomes 60 and then 70 after the
            // short-header bonus. A 5-character header at width 120 is left unchanged.
            if (columnText.Length * 20 > this.resultGrid.Columns[e.ColumnIndex].Width)
            {
                this.resultGrid.Columns[e.ColumnIndex].Width = columnText.Length * 20;
                if (columnText.Length <= 3)
                {
                    DataGridViewColumn column = this.resultGrid.Columns[e.ColumnIndex];
                    column.Width = column.Width + 10;
                }
            }

            // This copy of the index is used only by the last branch, which sorts on the clicked
            // column itself.
            int columnIndex = e.ColumnIndex;
            // These four headers hold rating text that would sort wrongly as strings, so each
            // value is mapped to a number first.
            if (columnText == StringDecryptor.DecryptString2(17560)
                || columnText == StringDecryptor.DecryptString2(17564)
                || columnText == StringDecryptor.DecryptString2(17568)
                || columnText == StringDecryptor.DecryptString2(17572))
            {
                foreach (DataGridViewRow row in this.resultGrid.Rows)
                {
                    // Unmatched text keeps its own value, so it must parse as an integer, or
                    // Convert.ToInt32 throws FormatException. A null cell value throws at ToString
                    // before any mapping runs.
                    string sortValue = row.Cells[e.ColumnIndex].Value.ToString();
                    string cellText = row.Cells[e.ColumnIndex].Value.ToString();
                    if (cellText == StringDecryptor.DecryptString2(17584))
                    {
                        sortValue = StringDecryptor.DecryptString2(17600);
                    }
                    else if (cellText == StringDecryptor.DecryptString2(17588))
                    {
                        sortValue = StringDecryptor.DecryptString2(17604);
                    }
                    else if (cellText == StringDecryptor.DecryptString2(17592))
                    {
                        sortValue = StringDecryptor.DecryptString2(17608);
                    }
                    else if (cellText == StringDecryptor.DecryptString2(17596))
                    {
                        sortValue = StringDecryptor.DecryptString2(17612);
                    }
                    // Every click rewrites the key for every row, so the key always matches the
                    // current cell text even after edits.
                    row.Cells[StringDecryptor.DecryptString2(17616)].Value = Convert.ToInt32(sortValue);
                }

                // Substring(1) and Substring(0, 1) both need currentSortKey to hold at least one
                // character. A key with no direction marker throws here.
                if (this.currentSortKey.Substring(1) == columnText)
                {
                    // If the last sort on this header used the marker being compared, the sort
                    // becomes descending. Any other marker gives ascending, so repeated clicks
                    // alternate.
                    if (this.currentSortKey.Substring(0, 1) == StringDecryptor.DecryptString2(17620))
                    {
                        this.resultGrid.Sort(this.resultGrid.Columns[StringDecryptor.DecryptString2(17624)], ListSortDirection.Descending);
                        this.resultGrid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                        this.currentSortKey = StringDecryptor.DecryptString2(17628) + columnText;
                    }
                    else
                    {
                        this.resultGrid.Sort(this.resultGrid.Columns[StringDecryptor.DecryptString2(17632)], ListSortDirection.Ascending);
                        this.resultGrid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                        this.currentSortKey = StringDecryptor.DecryptString2(17636) + columnText;
                    }
                }
                else
                {
                    // A newly chosen header always starts descending, and its text replaces the
                    // previous one in currentSortKey.
                    this.resultGrid.Sort(this.resultGrid.Columns[StringDecryptor.DecryptString2(17640)], ListSortDirection.Descending);
                    this.resultGrid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    this.currentSortKey = StringDecryptor.DecryptString2(17644) + columnText;
                }
            }
            else if (columnText == StringDecryptor.DecryptString2(17576)
                || columnText == StringDecryptor.DecryptString2(17580))
            {
                // Uses the same mapping and toggle scheme as the first group, with its own two
                // headers, four text values and key column.
                foreach (DataGridViewRow row in this.resultGrid.Rows)
                {
                    string sortValue = row.Cells[e.ColumnIndex].Value.ToString();
                    string cellText = row.Cells[e.ColumnIndex].Value.ToString();
                    if (cellText == StringDecryptor.DecryptString2(17648))
                    {
                        sortValue = StringDecryptor.DecryptString2(17664);
                    }
                    else if (cellText == StringDecryptor.DecryptString2(17652))
                    {
                        sortValue = StringDecryptor.DecryptString2(17668);
                    }
                    else if (cellText == StringDecryptor.DecryptString2(17656))
                    {
                        sortValue = StringDecryptor.DecryptString2(17672);
                    }
                    else if (cellText == StringDecryptor.DecryptString2(17660))
                    {
                        sortValue = StringDecryptor.DecryptString2(17676);
                    }
                    row.Cells[StringDecryptor.DecryptString2(17680)].Value = Convert.ToInt32(sortValue);
                }

                if (this.currentSortKey.Substring(1) == columnText)
                {
                    if (this.currentSortKey.Substring(0, 1) == StringDecryptor.DecryptString2(17684))
                    {
                        this.resultGrid.Sort(this.resultGrid.Columns[StringDecryptor.DecryptString2(17688)], ListSortDirection.Descending);
                        this.resultGrid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                        this.currentSortKey = StringDecryptor.DecryptString2(17692) + columnText;
                    }
                    else
                    {
                        this.resultGrid.Sort(this.resultGrid.Columns[StringDecryptor.DecryptString2(17696)], ListSortDirection.Ascending);
                        this.resultGrid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                        this.currentSortKey = StringDecryptor.DecryptString2(17700) + columnText;
                    }
                }
                else
                {
                    this.resultGrid.Sort(this.resultGrid.Columns[StringDecryptor.DecryptString2(17704)], ListSortDirection.Descending);
                    this.resultGrid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    this.currentSortKey = StringDecryptor.DecryptString2(17708) + columnText;
                }
            }
            else
            {
                // Columns without a mapping sort on their own cell values. This branch compares
                // against a different marker and tests for ascending first, but a first click
                // still sorts descending.
                if (this.currentSortKey.Substring(1) == columnText)
                {
                    if (this.currentSortKey.Substring(0, 1) == StringDecryptor.DecryptString2(17712))
                    {
                        this.resultGrid.Sort(this.resultGrid.Columns[columnIndex], ListSortDirection.Ascending);
                        this.resultGrid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                        this.currentSortKey = StringDecryptor.DecryptString2(17720) + columnText;
                    }
                    else
                    {
                        this.resultGrid.Sort(this.resultGrid.Columns[columnIndex], ListSortDirection.Descending);
                        this.resultGrid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                        this.currentSortKey = StringDecryptor.DecryptString2(17716) + columnText;
                    }
                }
                else
                {
                    this.resultGrid.Sort(this.resultGrid.Columns[columnIndex], ListSortDirection.Descending);
                    this.resultGrid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    this.currentSortKey = StringDecryptor.DecryptString2(17724) + columnText;
                }
            }
        }

        private void OnExecuteClick(object sender, EventArgs e)
        {
            // The flag is set before the checks, so it stays true even when either message box
            // ends the handler early.
            this.IsCancelled = true;
            if (this.resultGrid.Rows.Count == 0)
            {
                MessageBox.Show(this, StringDecryptor.DecryptString2(17728), StringDecryptor.DecryptString2(17732), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // A row count equal to ErrorThreshold is still accepted; only a larger count is
            // refused.
            if (this.resultGrid.Rows.Count > this.ErrorThreshold)
            {
                MessageBox.Show(this, StringDecryptor.DecryptString2(17736) + this.ErrorThreshold.ToString() + StringDecryptor.DecryptString2(17740), StringDecryptor.DecryptString2(17744), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            UpdateControlStates();
            // Resets the retry counter and the interval on every successful start, so each run of
            // timer2 begins from the same state.
            this.retryCount = 0;
            this.timer2.Interval = this.timerInterval;
            this.timer2.Start();
        }

        private void InitializeWorker(object sender, EventArgs e)
        {
            // Replaced on every call, so items from an earlier run are never carried over.
            this.pendingItems = new ArrayList();
            // Selections at or below selectedRowLimit are handled directly on the UI thread, with
            // no worker and without disabling the form.
            if (this.resultGrid.Rows.GetRowCount(DataGridViewElementStates.Selected) <= this.selectedRowLimit)
            {
                ProcessSelectedRows();
                return;
            }
            // Disabling the form blocks input to the grid while BegainEdit runs off the UI thread.
            this.Enabled = false;
            // A new worker is made on each call, so each handler belongs to exactly one run.
            this.editWorker = new BackgroundWorker();
            this.editWorker.DoWork += new DoWorkEventHandler(BegainEdit);
            this.editWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnWorkerCompleted);
            // Both handlers are attached before RunWorkerAsync starts, so completion cannot be
            // raised before OnWorkerCompleted is listening.
            this.editWorker.RunWorkerAsync();
        }
    }
}
