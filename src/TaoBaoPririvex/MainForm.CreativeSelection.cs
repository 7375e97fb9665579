/*
 * Keeps the main window's grids and controls in step with the user's selection and loads data for
 * copying. The creative-grid handler fills the title box and enables or disables the picture-edit,
 * restore and delete buttons based on the selected creative rows. It sets button states through
 * SetButtonsEnabledForState and finishes by refreshing the status text. RefreshGridData rebinds
 * every loaded grid to a copy of its table, then hands the table that matches currentStatusText to
 * ExportPageData. CopySelectedKeywords fills dtForCopyAndCut by querying Keywords.GetKeywordInfo
 * with SQLite parameters, in batches of MinSelectionCount for large selections, and reports
 * progress through LoadWorker.
 */
namespace TaoBaoPririvex
{
    #region 使用的命名空间

    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SQLite;
    using System.Windows.Forms;
    using App.Security;

    #endregion

    public partial class MainForm : Form
    {
        private void CreativeGridCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The handler does nothing unless isLocked is true, so clicks leave the controls
            // untouched until that flag is set.
            if (!isLocked)
                return;

            try
            {
                if (grdCreative.SelectedRows.Count > 0)
                {
                    txtTitle.Enabled = true;
                    button_ad_editpic.Enabled = true;

                    // With exactly one row selected, the title box shows that row's title, and its
                    // state cell alone decides which of restore and delete are enabled.
                    if (grdCreative.Rows.GetRowCount(DataGridViewElementStates.Selected) == 1)
                    {
                        DataGridViewRow dr = grdCreative.SelectedRows[0];
                        txtTitle.Text = dr.Cells[StringDecryptor.DecryptString2(37788)].Value.ToString();
                        dr.Cells[StringDecryptor.DecryptString2(37792)].Value.ToString();
                        String quality = dr.Cells[StringDecryptor.DecryptString2(37796)].Value.ToString();
                        SetButtonsEnabledForState(quality, button_ad_restore, button_ad_del);
                        // For one particular state value, restore is switched off again after the
                        // shared helper has run.
                        if (quality.Equals(StringDecryptor.DecryptString2(37800)))
                            button_ad_restore.Enabled = false;
                    }
                    else
                    {
                        // With several rows selected, picture editing is disabled, and the first
                        // selected row is the reference that every other row is compared against.
                        button_ad_editpic.Enabled = false;
                        object title = grdCreative.SelectedRows[0].Cells[StringDecryptor.DecryptString2(37804)].Value;
                        object firstValue = StringDecryptor.DecryptString2(37808);
                        object secondValue = StringDecryptor.DecryptString2(37812);
                        bool titleMixed = false;
                        bool firstMixed = false;
                        bool secondMixed = false;

                        foreach (DataGridViewRow row in grdCreative.SelectedRows)
                        {
                            // Each flag is only ever set, never cleared, so it records whether any
                            // selected row differs from the reference.
                            if (!titleMixed && !row.Cells[StringDecryptor.DecryptString2(37816)].Value.Equals(title))
                                titleMixed = true;

                            object rowValue = row.Cells[StringDecryptor.DecryptString2(37820)].Value;
                            // The state cell is compared against two fixed values: firstMixed
                            // ignores a third accepted value, while secondMixed does not.
                            if (!firstMixed && !rowValue.Equals(firstValue) && !rowValue.Equals(StringDecryptor.DecryptString2(37824)))
                                firstMixed = true;
                            if (!secondMixed && !rowValue.Equals(secondValue))
                                secondMixed = true;

                            // The loop stops early once all three flags are set, because further
                            // rows cannot change the outcome.
                            if (titleMixed && firstMixed && secondMixed)
                                break;
                        }

                        if (titleMixed)
                        {
                            // When the selected titles differ, a fixed text is shown instead of
                            // any one row's title.
                            txtTitle.Text = StringDecryptor.DecryptString2(37828);
                        }
                        else if (txtTitle.Text != title.ToString())
                        {
                            txtTitle.Text = title.ToString();
                        }

                        // The two state flags choose one of three fixed states for the buttons.
                        // For example, if every row matches firstValue, neither flag is set and
                        // the last branch runs.
                        if (firstMixed && secondMixed)
                        {
                            SetButtonsEnabledForState(StringDecryptor.DecryptString2(37832), button_ad_restore, button_ad_del);
                        }
                        else if (firstMixed && !secondMixed)
                        {
                            SetButtonsEnabledForState(StringDecryptor.DecryptString2(37836), button_ad_restore, button_ad_del);
                        }
                        else
                        {
                            SetButtonsEnabledForState(StringDecryptor.DecryptString2(37840), button_ad_restore, button_ad_del);
                        }

                        // Even after the state is chosen, a visible delete button is always
                        // disabled when several rows are selected.
                        if (button_ad_del.Visible)
                        {
                            button_ad_del.Enabled = false;
                        }
                    }
                }
                else
                {
                    // With no rows selected, editing and deleting are switched off and the title
                    // is cleared.
                    button_ad_editpic.Enabled = false;
                    button_ad_del.Enabled = false;
                    txtTitle.Enabled = false;
                    ClearTitleText();
                }
                // Both the selection and no-selection branches end here, so the status text always
                // reflects the creative grid after a click. Any exception thrown above is caught
                // and ignored, ending the handler without further changes.
                UpdateStatusText(grdCreative);
            }
            catch
            {
            }
        }

        private void KeywordGridMouseDown(object sender, MouseEventArgs e)
        {
            ShowGridContextMenu(grdKeyword, e);
        }

        private void RefreshGridData()
        {
            // This stays null unless one grid's key matches currentStatusText, in which case
            // ExportPageData receives null.
            DataTable dataTable = null;

            if (grdKeyword.DataSource != null)
            {
                // The table bound before the copy is the one kept for export. If more than one key
                // matched, the later grid's table would win.
                if (string.Equals(currentStatusText, StringDecryptor.DecryptString2(37844)))
                    dataTable = (DataTable)grdKeyword.DataSource;
                // Each loaded grid is rebound to a copy of its own table, which forces the grid to
                // re-read its rows.
                grdKeyword.DataSource = ((DataTable)grdKeyword.DataSource).Copy();
            }

            if (grdCreative.DataSource != null)
            {
                if (string.Equals(currentStatusText, StringDecryptor.DecryptString2(37848)))
                    dataTable = (DataTable)grdCreative.DataSource;
                grdCreative.DataSource = ((DataTable)grdCreative.DataSource).Copy();
            }

            if (grdMyGoods.DataSource != null)
            {
                if (string.Equals(currentStatusText, StringDecryptor.DecryptString2(37852)))
                    dataTable = (DataTable)grdMyGoods.DataSource;
                grdMyGoods.DataSource = ((DataTable)grdMyGoods.DataSource).Copy();
            }

            if (grdCampaign.DataSource != null)
            {
                if (string.Equals(currentStatusText, StringDecryptor.DecryptString2(37856)))
                    dataTable = (DataTable)grdCampaign.DataSource;
                grdCampaign.DataSource = ((DataTable)grdCampaign.DataSource).Copy();
            }

            ExportPageData(dataTable, null);
        }

        private void OnMyGoodsDeleteClick(object sender, EventArgs e)
        {
            // This runs only while the goods delete button is both enabled and visible.
            if (!button_bady_del.Enabled || !button_bady_del.Visible)
                return;

            // EndEdit commits any cell still being edited before the selected goods are deleted.
            grdMyGoods.EndEdit();
            DeleteSelectedGoods();
            UpdateButtonStates();
        }

        private void CopySelectedKeywords()
        {
            try
            {
                // The previous copy result is thrown away first, so a failed load leaves an empty
                // table rather than old rows.
                dtForCopyAndCut = new DataTable();
                myClipboard = StringDecryptor.DecryptString2(37860);
                int rowsSelectedCount = grdKeyword.Rows.GetRowCount(DataGridViewElementStates.Selected);

                // Small selections are fetched with a single query that takes one parameter per
                // selected row.
                if (rowsSelectedCount <= MinSelectionCount)
                {
                    int i = 0;
                    SQLiteParameter[] parameters = new SQLiteParameter[rowsSelectedCount];
                    foreach (DataGridViewRow row in grdKeyword.SelectedRows)
                    {
                        parameters[i] = new SQLiteParameter(StringDecryptor.DecryptString2(37864), row.Cells[StringDecryptor.DecryptString2(37868)].Value);
                        i++;
                    }
                    dtForCopyAndCut = new Keywords().GetKeywordInfo(parameters);
                }
                else
                {
                    int begin = 0;
                    int end = MinSelectionCount;
                    ArrayList list = new ArrayList();
                    int batch = 0;
                    int k = 0;

                    // Selected key values are gathered in grid order, and the scan stops once as
                    // many values as selected rows have been found.
                    foreach (DataGridViewRow row in grdKeyword.Rows)
                    {
                        if (row.Selected)
                        {
                            list.Add(row.Cells[StringDecryptor.DecryptString2(37872)].Value);
                            k++;
                        }
                        if (k == rowsSelectedCount)
                            break;
                    }

                    int processed = begin;
                    // processed rises once per parameter, so it equals end after each batch. The
                    // loop ends once end has reached rowsSelectedCount and every value up to it is
                    // processed.
                    while (processed < end)
                    {
                        DataTable dt = new DataTable();
                        SQLiteParameter[] parameters = new SQLiteParameter[end - begin];
                        for (int index = begin; index < end; index++)
                        {
                            // Since begin equals batch times MinSelectionCount, this index runs
                            // from 0 to the batch size minus one.
                            parameters[index - batch * MinSelectionCount] = new SQLiteParameter(StringDecryptor.DecryptString2(37876), list[index]);
                            processed++;
                        }
                        dt = new Keywords().GetKeywordInfo(parameters);

                        // The first non-empty batch is copied so that it supplies the schema, and
                        // later batches are imported into it row by row.
                        if (dtForCopyAndCut != null && dtForCopyAndCut.Rows.Count != 0)
                        {
                            foreach (DataRow row in dt.Rows)
                            {
                                dtForCopyAndCut.ImportRow(row);
                            }
                        }
                        else
                        {
                            dtForCopyAndCut = dt.Copy();
                        }

                        dt.Dispose();
                        batch++;

                        // Progress is reported after each full batch except the last. For example,
                        // if MinSelectionCount were 100 and 250 rows were selected, the batches
                        // would be 0–100, 100–200 and 200–250, with progress reported at 100 and
                        // 200.
                        if (end - begin == MinSelectionCount && end != rowsSelectedCount)
                        {
                            LoadWorker.ReportProgress(end);
                        }

                        // When fewer than MinSelectionCount values remain, the next batch is
                        // shortened to end exactly at rowsSelectedCount.
                        if (rowsSelectedCount - end >= MinSelectionCount)
                        {
                            begin = end;
                            end += MinSelectionCount;
                        }
                        else
                        {
                            begin = end;
                            end = rowsSelectedCount;
                        }
                    }

                    // The final position is stored, then progress is reported with the full
                    // selected count.
                    LastProgressIndex = end;
                    LoadWorker.ReportProgress(rowsSelectedCount);
                }
            }
            catch
            {
            }
        }
    }
}
