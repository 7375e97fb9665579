/*
 * Fills and summarizes the keyword estimate grid on the KeywordEstimate form, and handles its
 * filter, search-button and keyboard events. LoadEstimateGrid builds an optional filter from the
 * search box and fetches rows through Keywords.SelectKeywordsByIdForEstimate. It either rebinds
 * the grid from SelectedKeys or merges rows for pending selectedIds into the bound table. It then
 * refreshes the status text and calls OnGridSelectionChanged. UpdateSelectionSummary totals two
 * columns over the selected rows and passes the sums to ShowSummary.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using App.Security;

namespace TaoBaoPririvex
{
    public partial class KeywordEstimate : System.Windows.Forms.Form
    {
        private void LoadEstimateGrid()
        {
            string where = string.Empty;

            // The search text becomes a filter only when nText differs from nBText. Single quotes
            // are doubled so the text stays inside a quoted literal, e.g. O'Neil becomes O''Neil.
            if (searchTextBox.nBText != searchTextBox.nText)
            {
                // The checkbox picks which prefix goes before the text; in checked mode the filter
                // is also skipped when the box's Text is empty.
                if (!filterCheckBox.Checked)
                {
                    where = string.Concat(StringDecryptor.DecryptString2(17260), searchTextBox.nText.Trim().Replace("'", "''"));
                }
                else if (searchTextBox.Text != string.Empty)
                {
                    where = string.Concat(StringDecryptor.DecryptString2(17264), searchTextBox.nText.Trim().Replace("'", "''"));
                }
            }

            // With no pending ids, the whole grid is rebuilt from the keys of SelectedKeys.
            if (selectedIds.Count <= 0)
            {
                ArrayList listKwId = new ArrayList();
                foreach (string key in SelectedKeys.Keys)
                {
                    listKwId.Add(key);
                }

                // Column bindings are set before DataSource is assigned, so each column picks up
                // its field when the table binds.
                DataGridViewColumnCollection columns = resultGrid.Columns;
                columns[StringDecryptor.DecryptString2(17268)].DataPropertyName = StringDecryptor.DecryptString2(17272);
                columns[StringDecryptor.DecryptString2(17276)].DataPropertyName = StringDecryptor.DecryptString2(17280);
                columns[StringDecryptor.DecryptString2(17284)].DataPropertyName = StringDecryptor.DecryptString2(17288);
                columns[StringDecryptor.DecryptString2(17292)].DataPropertyName = StringDecryptor.DecryptString2(17296);
                columns[StringDecryptor.DecryptString2(17300)].DataPropertyName = StringDecryptor.DecryptString2(17304);
                columns[StringDecryptor.DecryptString2(17308)].DataPropertyName = StringDecryptor.DecryptString2(17312);
                columns[StringDecryptor.DecryptString2(17316)].DataPropertyName = StringDecryptor.DecryptString2(17320);
                columns[StringDecryptor.DecryptString2(17324)].DataPropertyName = StringDecryptor.DecryptString2(17328);
                columns[StringDecryptor.DecryptString2(17332)].DataPropertyName = StringDecryptor.DecryptString2(17336);
                columns[StringDecryptor.DecryptString2(17340)].DataPropertyName = StringDecryptor.DecryptString2(17344);
                columns[StringDecryptor.DecryptString2(17348)].DataPropertyName = StringDecryptor.DecryptString2(17352);
                columns[StringDecryptor.DecryptString2(17356)].DataPropertyName = StringDecryptor.DecryptString2(17360);
                columns[StringDecryptor.DecryptString2(17364)].DataPropertyName = StringDecryptor.DecryptString2(17368);

                resultGrid.DataSource = new Keywords().SelectKeywordsByIdForEstimate(listKwId, where);

                // Hiding columns and setting tooltips come after binding, on the columns the bound
                // grid then holds.
                columns[StringDecryptor.DecryptString2(17372)].Visible = false;
                columns[StringDecryptor.DecryptString2(17376)].Visible = false;
                columns[StringDecryptor.DecryptString2(17380)].Visible = false;
                columns[StringDecryptor.DecryptString2(17384)].Visible = false;
                columns[StringDecryptor.DecryptString2(17388)].Visible = false;
                columns[StringDecryptor.DecryptString2(17392)].Visible = false;
                columns[StringDecryptor.DecryptString2(17396)].Visible = false;
                columns[StringDecryptor.DecryptString2(17400)].Visible = false;
                columns[StringDecryptor.DecryptString2(17404)].Visible = false;
                columns[StringDecryptor.DecryptString2(17408)].Visible = false;
                columns[StringDecryptor.DecryptString2(17412)].Visible = false;
                columns[StringDecryptor.DecryptString2(17416)].Visible = false;
                columns[StringDecryptor.DecryptString2(17420)].Visible = false;
                columns[StringDecryptor.DecryptString2(17424)].Visible = false;

                columns[StringDecryptor.DecryptString2(17428)].ToolTipText = StringDecryptor.DecryptString2(17432);
                columns[StringDecryptor.DecryptString2(17436)].ToolTipText = StringDecryptor.DecryptString2(17440);
                columns[StringDecryptor.DecryptString2(17444)].ToolTipText = StringDecryptor.DecryptString2(17448);
                columns[StringDecryptor.DecryptString2(17452)].ToolTipText = StringDecryptor.DecryptString2(17456);
                columns[StringDecryptor.DecryptString2(17460)].ToolTipText = StringDecryptor.DecryptString2(17464);
                columns[StringDecryptor.DecryptString2(17468)].ToolTipText = StringDecryptor.DecryptString2(17472);
                columns[StringDecryptor.DecryptString2(17476)].ToolTipText = StringDecryptor.DecryptString2(17480);
                columns[StringDecryptor.DecryptString2(17484)].ToolTipText = StringDecryptor.DecryptString2(17488);
            }
            else
            {
                // Pending ids are fetched and merged into whatever table the grid already shows.
                DataTable vTable = new Keywords().SelectKeywordsByIdForEstimate(selectedIds, where);
                DataTable dt = (DataTable)resultGrid.DataSource;

                if (dt == null)
                {
                    resultGrid.DataSource = vTable;
                }
                else if (vTable.Rows.Count > 500 && vTable.Rows.Count > dt.Rows.Count)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        vTable.Rows.Add(row.ItemArray);
                    }
                    resultGrid.DataSource = vTable;
                }
                else
                {
                    // Otherwise the new rows are appended after the existing ones and the existing
                    // table stays bound.
                    foreach (DataRow row in vTable.Rows)
                    {
                        dt.Rows.Add(row.ItemArray);
                    }
                    resultGrid.DataSource = dt;
                }

                // Clearing selectedIds means the next call with no new ids takes the first branch
                // and rebuilds from SelectedKeys.
                selectedIds = new ArrayList();
            }

            // The status line shows the selected row count followed by the total row count.
            statusLabel.Text = string.Concat(
                StringDecryptor.DecryptString2(17492),
                resultGrid.Rows.GetRowCount(DataGridViewElementStates.Selected).ToString(),
                StringDecryptor.DecryptString2(17496),
                resultGrid.Rows.Count.ToString());
            // Called with null arguments to rerun the selection handling after the rows change.
            OnGridSelectionChanged(null, null);
            AutoSizeColumns(resultGrid);
        }

        private void OnFilterCheckedChanged(object sender, EventArgs e)
        {
            // When nText equals nBText the filter is not applied, so there is nothing to reload.
            if (searchTextBox.nText == searchTextBox.nBText)
            {
                return;
            }
            // The grid is reloaded before ParseKeywords runs.
            LoadEstimateGrid();
            ParseKeywords();
        }

        /// <summary>
        /// Writes the totals to StatusLabel, a separate member from the statusLabel used by
        /// LoadEstimateGrid; any failure is logged rather than thrown.
        /// </summary>
        private void ShowSummary(int sumRank, double sumPrice)
        {
            try
            {
                StatusLabel.Text = string.Concat(new object[]
                {
                    StringDecryptor.DecryptString2(17500),
                    sumRank,
                    StringDecryptor.DecryptString2(17504),
                    sumPrice
                });
            }
            catch (Exception e)
            {
                log.Error(string.Concat(StringDecryptor.DecryptString2(17508), e));
            }
        }

        private void UpdateSelectionSummary()
        {
            int sumRank = 0;
            double sumPrice = 0.0;

            try
            {
                // With nothing selected it returns early, so the previous summary text stays
                // unchanged.
                if (resultGrid.Rows.GetRowCount(DataGridViewElementStates.Selected) <= 0)
                {
                    return;
                }

                foreach (DataGridViewRow row in resultGrid.SelectedRows)
                {
                    // A rank is added only when both cells hold neither excluded value; selected
                    // ranks of 3 and 5 give sumRank 8.
                    if (row.Cells[StringDecryptor.DecryptString2(17512)].Value.ToString() != StringDecryptor.DecryptString2(17516)
                        && row.Cells[StringDecryptor.DecryptString2(17520)].Value.ToString() != StringDecryptor.DecryptString2(17524))
                    {
                        sumRank += Convert.ToInt32(row.Cells[StringDecryptor.DecryptString2(17528)].Value);
                    }

                    // Price is tested and summed separately, so a row can add to one total and not
                    // the other.
                    if (row.Cells[StringDecryptor.DecryptString2(17532)].Value.ToString() != StringDecryptor.DecryptString2(17536)
                        && row.Cells[StringDecryptor.DecryptString2(17540)].Value.ToString() != StringDecryptor.DecryptString2(17544))
                    {
                        sumPrice += Convert.ToDouble(row.Cells[StringDecryptor.DecryptString2(17548)].Value);
                    }
                }

                ShowSummary(sumRank, sumPrice);
            }
            catch (Exception e)
            {
                log.Error(string.Concat(StringDecryptor.DecryptString2(17552), e));
            }
        }

        private void UpdateSearchButtonState(object sender, EventArgs e)
        {
            // Input of only spaces trims to empty and keeps the button disabled.
            if (keywordTextBox.Text.Trim() == string.Empty)
            {
                searchButton.Enabled = false;
            }
            else
            {
                searchButton.Enabled = true;
            }
        }

        private void OnGridKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // A plain Delete triggers pasteMenuItem, and Shift+Delete matches none of these
            // checks.
            if (e.KeyCode == System.Windows.Forms.Keys.Delete && !e.Control && !e.Shift)
            {
                pasteMenuItem.PerformClick();
                return;
            }

            // Ctrl+Z triggers deleteMenuItem.
            if (e.Control && e.KeyCode == System.Windows.Forms.Keys.Z)
            {
                deleteMenuItem.PerformClick();
                return;
            }

            // Ctrl+Delete reaches this check because the first test requires Control to be up.
            if (e.KeyCode == System.Windows.Forms.Keys.Delete && e.Control && !e.Shift)
            {
                clearMenuItem.PerformClick();
            }
        }

        private void OnKeywordKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // keywordTextBox is always passed, whichever control raised the event.
            HandleKeywordKeyPress(keywordTextBox, e);
        }
    }
}
