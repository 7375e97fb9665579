/*
 * Keeps the keyword editing controls and the grid's context menu in step with what is selected.
 * KeywordGridCellClick reads the cpc, radio, isUseCategoryPri, categoryId and 优先倍数 cells of the
 * selected grdKeyword rows. It fills text_出价 and combo_类目出价, passes a state string to
 * SetButtonsEnabledForState, then refreshes the status text. ContextMenuOpening clicks the current
 * tab's restore button and copies that tab's restore and delete Enabled flags into the 还原 and 删除
 * menu items. Both handlers swallow every exception, so a null or malformed cell value leaves the
 * controls partly updated.
 */
using System;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Returns at once unless isLocked is true. With no selection it clears and disables the
        /// bid box and the category selector, and disables only the delete button, leaving restore
        /// as it was.
        /// </summary>
        private void KeywordGridCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!isLocked)
            {
                return;
            }
            try
            {
                if (grdKeyword.SelectedRows.Count > 0)
                {
                    text_出价.Enabled = true;
                    // A single selected row is shown as it is; with several rows the values are
                    // merged in the branch below.
                    if (grdKeyword.Rows.GetRowCount(DataGridViewElementStates.Selected) == 1)
                    {
                        DataGridViewRow rows = grdKeyword.SelectedRows[0];
                        text_出价.Text = rows.Cells["cpc"].Value.ToString();
                        string radioValue = rows.Cells["radio"].Value.ToString();
                        if (rows.Cells["radio"].Value.ToString() == "" || radioValue == "--")
                        {
                            radioValue = "1";
                        }
                        // The category selector is enabled only when isUseCategoryPri holds the
                        // literal "是" and categoryId is negative. Convert.ToInt64 throws on a
                        // non-numeric id, which ends the handler through the empty catch.
                        if ((rows.Cells["isUseCategoryPri"].Value.Equals("是")) && (Convert.ToInt64(rows.Cells["categoryId"].Value) < 0))
                        {
                            combo_类目出价.Enabled = true;
                            combo_类目出价.SelectedValue = rows.Cells["categoryId"].Value;
                        }
                        else
                        {
                            combo_类目出价.Enabled = false;
                            combo_类目出价.SelectedValue = null;
                        }
                        SetButtonsEnabledForState(radioValue, button_keyword_restore, button_keyword_del);
                    }
                    else
                    {
                        // The first selected row's cpc is the reference value. cpcDiffers marks
                        // a row with a differing cpc, categoriesDiffer a second distinct category,
                        // hasNonRecoverRow a row whose radio is not "recover", and
                        // hasNonDeleteEmptyPriority a row whose radio is not "delete" with an
                        // empty 优先倍数. firstCategoryId keeps the first qualifying categoryId,
                        // and categoryCount makes sure it is taken only once.
                        object firstCpc = grdKeyword.SelectedRows[0].Cells["cpc"].Value;
                        object firstCategoryId = string.Empty;
                        string recoverState = "recover";
                        string deleteState = "delete";
                        bool cpcDiffers = false;
                        bool hasNonRecoverRow = false;
                        bool hasNonDeleteEmptyPriority = false;
                        bool categoriesDiffer = false;
                        int categoryCount = 0;
                        foreach (DataGridViewRow row in grdKeyword.SelectedRows)
                        {
                            if (!categoriesDiffer)
                            {
                                if (row.Cells["isUseCategoryPri"].Value.Equals("是") && Convert.ToInt64(row.Cells["categoryId"].Value) < 0 && categoryCount == 0)
                                {
                                    firstCategoryId = row.Cells["categoryId"].Value;
                                    categoryCount++;
                                }
                                else if (row.Cells["isUseCategoryPri"].Value.Equals("是") && Convert.ToInt64(row.Cells["categoryId"].Value) < 0 && !firstCategoryId.Equals(row.Cells["categoryId"].Value))
                                {
                                    categoriesDiffer = true;
                                }
                            }
                            if (!cpcDiffers && !row.Cells["cpc"].Value.Equals(firstCpc))
                            {
                                cpcDiffers = true;
                            }
                            if (!(hasNonRecoverRow && hasNonDeleteEmptyPriority))
                            {
                                object radio = row.Cells["radio"].Value;
                                string priority = row.Cells["优先倍数"].Value.ToString();
                                if (!radio.Equals(recoverState))
                                {
                                    hasNonRecoverRow = true;
                                }
                                if (!radio.Equals(deleteState) && priority == "")
                                {
                                    hasNonDeleteEmptyPriority = true;
                                }
                            }
                            // The loop stops early only when all four flags are set. Because
                            // categoriesDiffer needs two different categories, most selections are
                            // scanned to the end.
                            if (cpcDiffers && hasNonRecoverRow && hasNonDeleteEmptyPriority && categoriesDiffer)
                            {
                                break;
                            }
                        }
                        // For example, rows with cpc 0.5, 0.5 and 0.7 set cpcDiffers on the third
                        // row, so the box shows "-". Three rows at 0.5 show 0.5.
                        if (cpcDiffers)
                        {
                            text_出价.Text = "-";
                        }
                        else
                        {
                            if (text_出价.Text != firstCpc.ToString())
                            {
                                text_出价.Text = firstCpc.ToString();
                            }
                        }
                        // A single shared category is selected in the combo. Conflicting
                        // categories leave the combo enabled but blank, and no qualifying row
                        // disables it.
                        if (!categoriesDiffer && !firstCategoryId.Equals(string.Empty))
                        {
                            combo_类目出价.Enabled = true;
                            combo_类目出价.SelectedValue = firstCategoryId;
                        }
                        else if (!firstCategoryId.Equals(string.Empty))
                        {
                            combo_类目出价.Enabled = true;
                            combo_类目出价.SelectedItem = null;
                        }
                        else
                        {
                            combo_类目出价.Enabled = false;
                            combo_类目出价.SelectedItem = null;
                        }
                        // Only hasNonRecoverRow decides the state passed on. Any row whose radio
                        // is not "recover" gives "recover", otherwise the state is "delete";
                        // hasNonDeleteEmptyPriority does not change the outcome.
                        if (hasNonRecoverRow && hasNonDeleteEmptyPriority)
                        {
                            SetButtonsEnabledForState(recoverState, button_keyword_restore, button_keyword_del);
                        }
                        else if (hasNonRecoverRow && !hasNonDeleteEmptyPriority)
                        {
                            SetButtonsEnabledForState(recoverState, button_keyword_restore, button_keyword_del);
                        }
                        else if (!hasNonRecoverRow && hasNonDeleteEmptyPriority)
                        {
                            SetButtonsEnabledForState(deleteState, button_keyword_restore, button_keyword_del);
                        }
                        else if (!hasNonRecoverRow && !hasNonDeleteEmptyPriority)
                        {
                            SetButtonsEnabledForState(deleteState, button_keyword_restore, button_keyword_del);
                        }
                    }
                }
                else
                {
                    button_keyword_del.Enabled = false;
                    text_出价.Text = "";
                    text_出价.Enabled = false;
                    combo_类目出价.Enabled = false;
                }
                // The status text is refreshed on every selection path, including the empty one.
                UpdateStatusText(grdKeyword);
            }
            catch
            {
            }
        }

        private void ContextMenuOpening(object sender, EventArgs e)
        {
            try
            {
                // The menu is closed first. Then the current tab's restore button is clicked, and
                // its buttons' Enabled values are copied to 还原 and 删除.
                contextmenustrip1.Close();
                if (tabControlMain.SelectedTab == tabPageKeyword)
                {
                    button_keyword_restore.PerformClick();
                    还原.Enabled = button_keyword_restore.Enabled;
                    删除.Enabled = button_keyword_del.Enabled;
                }
                else if (tabControlMain.SelectedTab == tabPageCreative)
                {
                    button_ad_restore.PerformClick();
                    还原.Enabled = button_ad_restore.Enabled;
                    删除.Enabled = button_ad_del.Enabled;
                }
                else if (tabControlMain.SelectedTab == tabPageMyGoods)
                {
                    button_bady_restore.PerformClick();
                    还原.Enabled = button_bady_restore.Enabled;
                    删除.Enabled = button_bady_del.Enabled;
                }
                else
                {
                    // For any other tab the plan restore button is clicked, but 还原 and 删除 keep
                    // whatever Enabled state they already had.
                    button_plan_restore.PerformClick();
                }
            }
            catch
            {
            }
        }
    }
}
