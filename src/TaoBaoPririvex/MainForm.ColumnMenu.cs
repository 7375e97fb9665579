/*
 * Handles several grid events for the form and two helpers. A context menu hides or shows columns
 * of the grid on the active tab and records each choice through SaveRow and delrow. Smaller
 * handlers filter keys in the price box, change the cursor over one My Goods column, and pass left
 * mouse-downs to the campaign cell-click handler. RefreshCampaignRowStatus compares an edited
 * campaign cell with the stored campaign data, then sets the cell font and the row's status cell.
 * It writes the new value back through Campaigns and updates the row icons and the restore button.
 * LoadDataType resolves the account's data type once and caches it in the dataType field, which
 * must hold -1 for the lookup to run.
 */
using System;
using System.Data;
using System.Windows.Forms;
using App.Security;
using Common;
using Common.Controls;

namespace TaoBaoPririvex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The clicked menu item's ImageIndex is the column state: 4 means the column is shown, so
        /// the click hides it, and any other value means hidden, so the click shows it. When the
        /// item's Name matches the looked-up name, the grid's row header is toggled instead of a
        /// column. ImageIndex is flipped only after the grid change and its record have gone
        /// through.
        /// </summary>
        private void OnContextMenuItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Every exception in the handler is swallowed. A failure before the last ImageIndex
            // assignment leaves the menu mark as it was, even if the grid already changed.
            try
            {
                if (e.ClickedItem.ImageIndex == 4)
                {
                    // at least two columns must stay visible
                    int visibleCount = contextmenustrip2.Items.Count;
                    // The count starts at the number of items and drops by one for each item
                    // marked -1, so it includes the clicked item itself. For example, six items
                    // with four marked -1 give 2, which lets the hide go on, while five marked -1
                    // give 1 and block it.
                    for (int i = 0; i < contextmenustrip2.Items.Count; i++)
                    {
                        if (contextmenustrip2.Items[i].ImageIndex == -1)
                        {
                            visibleCount--;
                        }
                    }
                    if (visibleCount < 2)
                    {
                        MessageBox.Show(contextmenustrip2, StringDecryptor.DecryptString2(31584), StringDecryptor.DecryptString2(31588), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // Keeping the menu open after the warning lets the user pick another item.
                        // Nothing is hidden or saved on this path.
                        contextmenustrip2.AutoClose = false;
                        return;
                    }

                    // These are separate if blocks, not else-if, but only the one whose page
                    // equals SelectedTab runs, since a TabControl has one selected page at a time.
                    if (tabControlMain.SelectedTab == tabPageKeyword)
                    {
                        if (e.ClickedItem.Name == StringDecryptor.DecryptString2(31592))
                        {
                            grdKeyword.RowHeadersVisible = false;
                        }
                        else
                        {
                            grdKeyword.Columns[e.ClickedItem.Tag.ToString()].Visible = false;
                        }
                        // Columns are refitted through AutoSizeGridColumns only after a hide; the
                        // show branch below calls no refit.
                        AutoSizeGridColumns(grdKeyword);
                        // A hide is recorded through SaveRow under a key for this grid, and a
                        // later show removes it through delrow with the key for the same grid.
                        SaveRow(StringDecryptor.DecryptString2(31596), e.ClickedItem.Tag.ToString());
                    }
                    if (tabControlMain.SelectedTab == tabPageCreative)
                    {
                        if (e.ClickedItem.Name == StringDecryptor.DecryptString2(31600))
                        {
                            grdCreative.RowHeadersVisible = false;
                        }
                        else
                        {
                            grdCreative.Columns[e.ClickedItem.Tag.ToString()].Visible = false;
                        }
                        AutoSizeGridColumns(grdCreative);
                        SaveRow(StringDecryptor.DecryptString2(31604), e.ClickedItem.Tag.ToString());
                    }
                    if (tabControlMain.SelectedTab == tabPageMyGoods)
                    {
                        if (e.ClickedItem.Name == StringDecryptor.DecryptString2(31608))
                        {
                            grdMyGoods.RowHeadersVisible = false;
                        }
                        else
                        {
                            grdMyGoods.Columns[e.ClickedItem.Tag.ToString()].Visible = false;
                        }
                        AutoSizeGridColumns(grdMyGoods);
                        SaveRow(StringDecryptor.DecryptString2(31612), e.ClickedItem.Tag.ToString());
                    }
                    if (tabControlMain.SelectedTab == tabPageCampaign)
                    {
                        if (e.ClickedItem.Name == StringDecryptor.DecryptString2(31616))
                        {
                            grdCampaign.RowHeadersVisible = false;
                        }
                        else
                        {
                            grdCampaign.Columns[e.ClickedItem.Tag.ToString()].Visible = false;
                        }
                        AutoSizeGridColumns(grdCampaign);
                        SaveRow(StringDecryptor.DecryptString2(31620), e.ClickedItem.Tag.ToString());
                    }
                    // Marks the item as hidden, so the next click on it takes the show branch.
                    e.ClickedItem.ImageIndex = -1;
                }
                else
                {
                    if (tabControlMain.SelectedTab == tabPageKeyword)
                    {
                        if (e.ClickedItem.Name == StringDecryptor.DecryptString2(31624))
                        {
                            grdKeyword.RowHeadersVisible = true;
                        }
                        else
                        {
                            grdKeyword.Columns[e.ClickedItem.Tag.ToString()].Visible = true;
                        }
                        delrow(StringDecryptor.DecryptString2(31628), e.ClickedItem.Tag.ToString());
                    }
                    if (tabControlMain.SelectedTab == tabPageCreative)
                    {
                        if (e.ClickedItem.Name == StringDecryptor.DecryptString2(31632))
                        {
                            grdCreative.RowHeadersVisible = true;
                        }
                        else
                        {
                            grdCreative.Columns[e.ClickedItem.Tag.ToString()].Visible = true;
                        }
                        delrow(StringDecryptor.DecryptString2(31636), e.ClickedItem.Tag.ToString());
                    }
                    if (tabControlMain.SelectedTab == tabPageMyGoods)
                    {
                        if (e.ClickedItem.Name == StringDecryptor.DecryptString2(31640))
                        {
                            grdMyGoods.RowHeadersVisible = true;
                        }
                        else
                        {
                            grdMyGoods.Columns[e.ClickedItem.Tag.ToString()].Visible = true;
                        }
                        delrow(StringDecryptor.DecryptString2(31644), e.ClickedItem.Tag.ToString());
                    }
                    if (tabControlMain.SelectedTab == tabPageCampaign)
                    {
                        if (e.ClickedItem.Name == StringDecryptor.DecryptString2(31648))
                        {
                            grdCampaign.RowHeadersVisible = true;
                        }
                        else
                        {
                            grdCampaign.Columns[e.ClickedItem.Tag.ToString()].Visible = true;
                        }
                        delrow(StringDecryptor.DecryptString2(31652), e.ClickedItem.Tag.ToString());
                    }
                    // Restores the shown mark, so the next click on this item hides the column
                    // again.
                    e.ClickedItem.ImageIndex = 4;
                }
            }
            catch { }
        }

        private void OnPriceKeyPress(object sender, KeyPressEventArgs e)
        {
            // Passes the key event with the price box, so RestrictToNumericInput decides whether
            // the typed character is accepted.
            RestrictToNumericInput(txt_bady_price, e);
        }

        private void OnMyGoodsCellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // An index of -1 means a header cell was clicked; those clicks are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            if (grdMyGoods.Columns[e.ColumnIndex].Name != StringDecryptor.DecryptString2(31656))
            {
                return;
            }
            // Only sets the hand cursor; nothing in this handler sets it back.
            grdMyGoods.Cursor = Cursors.Hand;
        }

        private void ResetLayout()
        {
        }

        private void OnGridMouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button counts. The campaign click handler receives null for both
            // sender and event args, so it gets no cell position from this event.
            if (e.Button != MouseButtons.Left)
                return;
            OnCampaignGridCellClick(null, null);
        }

        /// <summary>
        /// Called after a campaign cell is edited. It checks sValue against the stored value for
        /// the campaign given by diEditorStatus and sCampaigName, then marks the cell font and
        /// possibly the row status. It then writes the cell and the stored campaign and refreshes
        /// the icons and restore button. All of this uses the final dimodifyStatus.
        /// </summary>
        private void RefreshCampaignRowStatus(DataGridViewRow dgvr, string sColumnName, string sValue, string sCampaigName)
        {
            try
            {
                // Both status cells are read as text first. A null Value throws here, and the
                // catch at the end leaves the row untouched.
                string dimodifyStatus = dgvr.Cells[StringDecryptor.DecryptString2(31660)].Value.ToString();
                string diEditorStatus = dgvr.Cells[StringDecryptor.DecryptString2(31664)].Value.ToString();

                // Rows in either of these two states end the method with no font, value or storage
                // change.
                if (dimodifyStatus == StringDecryptor.DecryptString2(31668) || dimodifyStatus == StringDecryptor.DecryptString2(31672))
                {
                    return;
                }
                DataTable table;

                if (dimodifyStatus == StringDecryptor.DecryptString2(31676))
                {
                    // The stored value compared below is table.Rows[0][0]. An empty table throws,
                    // and the catch leaves the row as it was.
                    table = new Campaigns().GetCampaignInfoFrombl(diEditorStatus, sCampaigName);
                    if (sColumnName == StringDecryptor.DecryptString2(31680))
                    {
                        // For this column both sides go through ParseAmount, so numeric equality
                        // decides rather than exact text.
                        if (ParseAmount(sValue, false) != ParseAmount(table.Rows[0][0].ToString(), false))
                        {
                            // A value that differs from the stored one gets normalFont and one
                            // status text. An equal value gets highlightFont and another.
                            // dimodifyStatus follows in both cases.
                            dgvr.Cells[sColumnName].Style.Font = normalFont;
                            dgvr.Cells[StringDecryptor.DecryptString2(31684)].Value = StringDecryptor.DecryptString2(31688);
                            dimodifyStatus = StringDecryptor.DecryptString2(31692);
                        }
                        else
                        {
                            dgvr.Cells[sColumnName].Style.Font = highlightFont;
                            dgvr.Cells[StringDecryptor.DecryptString2(31696)].Value = StringDecryptor.DecryptString2(31700);
                            dimodifyStatus = StringDecryptor.DecryptString2(31704);
                        }
                    }
                    else
                    {
                        if (sValue != table.Rows[0][0].ToString())
                        {
                            dgvr.Cells[sColumnName].Style.Font = normalFont;
                            dgvr.Cells[StringDecryptor.DecryptString2(31708)].Value = StringDecryptor.DecryptString2(31712);
                            dimodifyStatus = StringDecryptor.DecryptString2(31716);
                        }
                        else
                        {
                            dgvr.Cells[sColumnName].Style.Font = highlightFont;
                            dgvr.Cells[StringDecryptor.DecryptString2(31720)].Value = StringDecryptor.DecryptString2(31724);
                            dimodifyStatus = StringDecryptor.DecryptString2(31728);
                        }
                    }
                }
                else
                {
                    table = new Campaigns().GetCampaignInfoFrombl(diEditorStatus, sCampaigName);

                    // Counts cells whose style font is bold, so the row's other marked cells
                    // decide whether the status may change.
                    int boldCount = 0;
                    foreach (DataGridViewCell cell in dgvr.Cells)
                    {
                        if (cell.Style.Font != null && cell.Style.Font.Bold)
                        {
                            boldCount++;
                        }
                    }

                    // With more than one bold cell, only the edited cell's font is updated. The
                    // status cell and dimodifyStatus keep their values.
                    if (boldCount > 1)
                    {
                        if (sColumnName == StringDecryptor.DecryptString2(31732))
                        {
                            if (ParseAmount(sValue, false) != ParseAmount(table.Rows[0][0].ToString(), false))
                            {
                                dgvr.Cells[sColumnName].Style.Font = normalFont;
                            }
                            else
                            {
                                dgvr.Cells[sColumnName].Style.Font = highlightFont;
                            }
                        }
                        else
                        {
                            if (sValue != table.Rows[0][0].ToString())
                            {
                                dgvr.Cells[sColumnName].Style.Font = normalFont;
                            }
                            else
                            {
                                dgvr.Cells[sColumnName].Style.Font = highlightFont;
                            }
                        }
                    }
                    else
                    {
                        // With at most one bold cell, both outcomes set the status cell. Only a
                        // match with the stored value also changes dimodifyStatus.
                        if (sColumnName == StringDecryptor.DecryptString2(31736))
                        {
                            if (ParseAmount(sValue, false) != ParseAmount(table.Rows[0][0].ToString(), false))
                            {
                                dgvr.Cells[sColumnName].Style.Font = normalFont;
                                dgvr.Cells[StringDecryptor.DecryptString2(31740)].Value = StringDecryptor.DecryptString2(31744);
                            }
                            else
                            {
                                dgvr.Cells[sColumnName].Style.Font = highlightFont;
                                dgvr.Cells[StringDecryptor.DecryptString2(31748)].Value = StringDecryptor.DecryptString2(31752);
                                dimodifyStatus = StringDecryptor.DecryptString2(31756);
                            }
                        }
                        else
                        {
                            if (sValue != table.Rows[0][0].ToString())
                            {
                                dgvr.Cells[sColumnName].Style.Font = normalFont;
                                dgvr.Cells[StringDecryptor.DecryptString2(31760)].Value = StringDecryptor.DecryptString2(31764);
                            }
                            else
                            {
                                dgvr.Cells[sColumnName].Style.Font = highlightFont;
                                dgvr.Cells[StringDecryptor.DecryptString2(31768)].Value = StringDecryptor.DecryptString2(31772);
                                dimodifyStatus = StringDecryptor.DecryptString2(31776);
                            }
                        }
                    }
                }

                // The new value is written only after the font and status are decided, and storage
                // receives the final dimodifyStatus.
                if (sColumnName == StringDecryptor.DecryptString2(31780))
                {
                    // A parsed amount of zero is shown as a fixed text. Otherwise the text is
                    // shown with one fixed substring removed. Storage always gets the parsed
                    // number as a string, with the flag set to true.
                    if (ParseAmount(sValue, false) == 0f)
                    {
                        dgvr.Cells[sColumnName].Value = StringDecryptor.DecryptString2(31784);
                    }
                    else
                    {
                        dgvr.Cells[sColumnName].Value = sValue.Replace(StringDecryptor.DecryptString2(31788), "");
                    }

                    new Campaigns().SetCampaignLocalStuats(diEditorStatus, dimodifyStatus, sCampaigName, ParseAmount(sValue, false).ToString(), true);
                }
                else if (sColumnName == StringDecryptor.DecryptString2(31792))
                {
                    // The cell shows one of two display texts chosen by sValue, while storage
                    // receives sValue unchanged.
                    dgvr.Cells[sColumnName].Value = (sValue == StringDecryptor.DecryptString2(31796)) ? StringDecryptor.DecryptString2(31804) : StringDecryptor.DecryptString2(31800);
                    new Campaigns().SetCampaignLocalStuats(diEditorStatus, dimodifyStatus, sCampaigName, sValue, false);
                }
                else
                {
                    dgvr.Cells[sColumnName].Value = sValue;
                    new Campaigns().SetCampaignLocalStuats(diEditorStatus, dimodifyStatus, sCampaigName, sValue, false);
                }

                // Icons are set from the status reached above, which may differ from the one read
                // at the start.
                SetNewEditAndDeleteIcon(dgvr, dimodifyStatus);

                // The restore button is enabled for every status but one. For that status it is
                // turned off through SetControlEnabled only when it is currently enabled.
                if (dimodifyStatus != StringDecryptor.DecryptString2(31808))
                {
                    if (!button_plan_restore.Enabled)
                    {
                        button_plan_restore.Enabled = true;
                    }
                }
                else
                {
                    if (button_plan_restore.Enabled)
                    {
                        SetControlEnabled(button_plan_restore, false);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the account's data type and caches it in dataType. A configured value takes
        /// priority over the per-user lookup in Accounts.
        /// </summary>
        private int LoadDataType()
        {
            // -1 marks "not yet loaded". Once set to another value, later calls return it without
            // reading the configuration again.
            if (dataType == -1)
            {
                // GetConfiguredDataType is called twice, once to test for empty and once to
                // convert.
                if (string.IsNullOrEmpty(GetConfiguredDataType()))
                {
                    dataType = new Accounts().GetDataTypeByUserName(GetLoginAccount());
                }
                else
                {
                    try
                    {
                        // A configured "3", for example, caches 3 and returns it.
                        dataType = Convert.ToInt32(GetConfiguredDataType());
                    }
                    catch
                    {
                        // Text that is not a number, or that overflows Int32, returns 0 without
                        // caching, so the next call tries the configuration again.
                        return 0;
                    }
                }
            }
            return dataType;
        }
    }
}
