/*
 * Shows keyword ranking rows in a grid bound to a DataTable, filtered by the search box and
 * reloaded through the Keywords query. InitializeKeywordLists clears the shared collections and
 * empties the grid. RefreshKeywordGrid then does one of two things: it reloads every id held as a
 * KeywordCache key, or it merges in rows for the ids waiting in KeywordList. Each refresh is
 * followed by ApplyKeywordValues. The mouse and key handlers decide on each click whether the grid
 * can be edited and update the row-count label, and the export handler writes the visible columns
 * of every row to a chosen file.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using App.Security;
using Common.Controls;

namespace TaoBaoPririvex
{
    public partial class KeywordRanking : Form
    {
        private void InitializeKeywordLists()
        {
            RankPosition = 0;
            PendingKeywordIds = new ArrayList();
            KeywordList = new ArrayList();
            KeywordRows = new ArrayList();
            // Clone copies the bound table's columns but no rows, so the grid empties without
            // losing its columns; the grid must already be bound to a DataTable.
            resultGrid.DataSource = ((DataTable)resultGrid.DataSource).Clone();
            KeywordCache = new Hashtable();
            KeywordIndex = new Hashtable();
        }

        private void OnSearchTextChanged(object sender, PririVexSearchTextBox.TextChangeEventArgs e)
        {
            // The grid is rebound before ApplyKeywordValues is called, the same order
            // OnRefreshRequested uses.
            RefreshKeywordGrid();
            ApplyKeywordValues();
        }

        private void OnResultCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks have a negative row index and are ignored.
            if (e.RowIndex < 0)
                return;

            string state = resultGrid.Rows[e.RowIndex].Cells[StringDecryptor.DecryptString2(640)].Value.ToString();
            // For rows whose state cell matches one of these three strings, the handler returns
            // early and ReadOnly keeps whatever the previous click set.
            if (state == StringDecryptor.DecryptString2(644)
                || state == StringDecryptor.DecryptString2(648)
                || state == StringDecryptor.DecryptString2(652))
                return;

            // ReadOnly covers the whole grid, so it is reset on every click and only the column
            // with this name becomes editable.
            if (resultGrid.Columns[e.ColumnIndex].Name == StringDecryptor.DecryptString2(656))
                resultGrid.ReadOnly = false;
            else
                resultGrid.ReadOnly = true;
        }

        private void OnResultGridMouseClick(object sender, MouseEventArgs e)
        {
            ShowGridContextMenu(resultGrid, e);
        }

        /// <summary>
        /// 读取关键词排名 按条件搜索关键词
        /// </summary>
        private void RefreshKeywordGrid()
        {
            string text = string.Empty;
            if (SearchBox.WatermarkText != SearchBox.Text)
            {
                // Single quotes are doubled so the search text can sit inside a quoted literal in
                // the filter string.
                string searchText = SearchBox.Text.Replace("'", "''");
                // With the check box cleared, a filter is built even for empty text; with it
                // checked, empty text leaves the filter empty.
                if (!FilterCheckBox.Checked)
                    text = string.Format(StringDecryptor.DecryptString2(660), searchText);
                else if (SearchBox.Text != string.Empty)
                    text = string.Format(StringDecryptor.DecryptString2(664), searchText);
            }

            // An empty KeywordList means a full reload from every KeywordCache key, followed by
            // hiding ten columns, letting one fill the spare width and renaming two headers.
            if (KeywordList.Count <= 0)
            {
                ArrayList keywordIds = new ArrayList();
                foreach (string keywordId in KeywordCache.Keys)
                    keywordIds.Add(keywordId);

                resultGrid.DataSource = new Keywords().SelectKeywordsByIdForRank(keywordIds, text);
                resultGrid.Columns[StringDecryptor.DecryptString2(668)].Visible = false;
                resultGrid.Columns[StringDecryptor.DecryptString2(672)].Visible = false;
                resultGrid.Columns[StringDecryptor.DecryptString2(676)].Visible = false;
                resultGrid.Columns[StringDecryptor.DecryptString2(680)].Visible = false;
                resultGrid.Columns[StringDecryptor.DecryptString2(684)].Visible = false;
                resultGrid.Columns[StringDecryptor.DecryptString2(688)].Visible = false;
                resultGrid.Columns[StringDecryptor.DecryptString2(692)].Visible = false;
                resultGrid.Columns[StringDecryptor.DecryptString2(696)].Visible = false;
                resultGrid.Columns[StringDecryptor.DecryptString2(700)].Visible = false;
                resultGrid.Columns[StringDecryptor.DecryptString2(704)].Visible = false;
                resultGrid.Columns[StringDecryptor.DecryptString2(708)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                resultGrid.Columns[StringDecryptor.DecryptString2(712)].HeaderText = StringDecryptor.DecryptString2(716);
                resultGrid.Columns[StringDecryptor.DecryptString2(720)].HeaderText = StringDecryptor.DecryptString2(724);
            }
            else
            {
                DataTable tempDataTable = new Keywords().SelectKeywordsByIdForRank(KeywordList, text);
                DataTable ds_KResult = (DataTable)resultGrid.DataSource;
                if (ds_KResult == null)
                {
                    resultGrid.DataSource = tempDataTable;
                }
                else if (tempDataTable.Rows.Count > 500 && tempDataTable.Rows.Count > ds_KResult.Rows.Count)
                {
                    foreach (DataRow copyRow in ds_KResult.Rows)
                        tempDataTable.Rows.Add(copyRow.ItemArray);
                    resultGrid.DataSource = tempDataTable;
                }
                else
                {
                    foreach (DataRow copyRow in tempDataTable.Rows)
                        ds_KResult.Rows.Add(copyRow.ItemArray);
                    resultGrid.DataSource = ds_KResult;
                }
                // Clearing KeywordList stops the same ids from being merged again and makes the
                // next refresh a full reload.
                KeywordList = new ArrayList();
            }

            // The label shows the selected row count, then the total row count.
            statusLabel.Text = StringDecryptor.DecryptString2(728) + resultGrid.Rows.GetRowCount(DataGridViewElementStates.Selected).ToString() + StringDecryptor.DecryptString2(732) + resultGrid.Rows.Count.ToString();
            // Export is enabled only when the grid has rows.
            ExportButton.Enabled = resultGrid.Rows.Count > 0;
        }

        private void OnRefreshRequested(object sender, EventArgs e)
        {
            RefreshKeywordGrid();
            ApplyKeywordValues();
        }

        private void OnFormActivated(object sender, EventArgs e)
        {
            // Unless CanBeInputWords is set nothing happens; otherwise only the window title
            // changes.
            if (!CanBeInputWords)
                return;

            this.Text = StringDecryptor.DecryptString2(736);
        }

        private void ExportKeywordsToFile(object sender, EventArgs e)
        {
            save1.FileName = "";
            save1.Filter = StringDecryptor.DecryptString2(740);
            save1.FilterIndex = 0;
            save1.Title = StringDecryptor.DecryptString2(744);
            if (save1.ShowDialog() != DialogResult.OK)
                return;

            string text = string.Empty;
            Stream s = save1.OpenFile();
            // Hidden column indexes are collected while writing the header so that row cells at
            // the same index can be skipped.
            ArrayList hiddenColumns = new ArrayList();
            for (int column = 0; column < resultGrid.Columns.Count; column++)
            {
                if (resultGrid.Columns[column].Visible)
                    text = text + StringDecryptor.DecryptString2(748) + resultGrid.Columns[column].HeaderText + StringDecryptor.DecryptString2(752);
                else
                    hiddenColumns.Add(column);
            }
            text = text + StringDecryptor.DecryptString2(756);

            // Every grid row is written, not only selected ones, with each cell wrapped in its own
            // prefix and suffix strings.
            foreach (DataGridViewRow csrow in resultGrid.Rows)
            {
                for (int cell = 0; cell < csrow.Cells.Count; cell++)
                {
                    if (hiddenColumns.Contains(cell))
                        continue;
                    text = text + StringDecryptor.DecryptString2(760) + csrow.Cells[cell].Value + StringDecryptor.DecryptString2(764);
                }
                text = text + StringDecryptor.DecryptString2(768);
            }

            // The whole text is built in memory before SaveTextToStream writes it to the opened
            // stream.
            SaveTextToStream(text, s);
        }

        private void OnResultGridKeyDown(object sender, KeyEventArgs e)
        {
            // Delete pressed without Ctrl or Shift calls RemoveSelectedRows with a null sender and
            // null arguments.
            if (e.KeyCode == Keys.Delete && !e.Control && !e.Shift)
                RemoveSelectedRows(null, null);

            // Ctrl+A puts the grid's row count into the status label.
            if (e.Control && e.KeyCode == Keys.A)
                statusLabel.Text = StringDecryptor.DecryptString2(772) + resultGrid.Rows.Count.ToString() + StringDecryptor.DecryptString2(776) + resultGrid.Rows.Count.ToString();
        }

        private void OnWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
    }
}
