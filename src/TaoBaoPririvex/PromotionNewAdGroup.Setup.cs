/*
 * Sets up a form that creates ad groups. It fetches campaigns and goods, then lets the user tick
 * grid rows, show or hide columns and type into a hinted search box. On load it gets a cookie and
 * fetches campaigns into the drop-down if it is empty. It asks for a campaign through a modal
 * dialog and then hands the rest of loading to a worker thread. The grid handlers flip the first
 * column between 0 and 1. The context menu uses each item's MergeIndex as its shown or hidden
 * state, and the search box keeps its hint text in Tag.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using Common.Controls;
using Common;
using App.Security;

namespace TaoBaoPririvex
{
    public partial class PromotionNewAdGroup : Form
    {
        private void OnFormLoad2(object sender, EventArgs e)
        {
            // hasLoaded is true exactly when the auto-start box is unchecked. It is set before the
            // visibility check, so it is set even when loading stops there.
            hasLoaded = !autoStartCheckBox.Checked;
            MainForm mainForm = (MainForm)Owner;
            if (!mainForm.Visible)
            {
                return;
            }
            // Once the overlay is up, every early return must call HideOpaqueLayer, as the null
            // cName branch does.
            ShowOpaqueLayer(this, 125, true);
            statusLabel.Text = StringDecryptor.DecryptString2(46292);
            // The grid must still hold a DataTable here. Afterwards it holds that table's
            // DataView, so a second pass through this line would fail on the cast.
            grdAllItems.DataSource = ((DataTable)grdAllItems.DataSource).DefaultView;
            // GetCookie also writes lastCampaignId through the ref parameter, and that value is
            // passed to FetchCampaigns just below.
            cookie = new AchieveXml().GetCookie(Constants.TBUserName, Constants.TBPassword, ref lastCampaignId);
            if (drpCampaigns.Items.Count == 0)
            {
                // The three slots match FetchCampaigns' parameters in order. Slot 2 is never set,
                // so REQUEST arrives as null.
                System.Object[] param = new System.Object[3];
                param[0] = cookie;
                param[1] = lastCampaignId;
                // Invoke runs FetchCampaigns synchronously on the UI thread, so the drop-down is
                // filled only after the fetch returns.
                Invoke(new getcampaign(FetchCampaigns), param);
                FillCampaignDropDown(string.Empty);
                if (drpCampaigns.Items.Count <= 0)
                {
                    MessageBox.Show(this, StringDecryptor.DecryptString2(46296), StringDecryptor.DecryptString2(46300), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Activate();
                }
                else
                {
                    // A null cName after the modal dialog closes ends loading: the overlay is
                    // removed and no worker thread starts.
                    new AddAdGroup().ShowDialog(this);
                    if (cName == null)
                    {
                        HideOpaqueLayer();
                        return;
                    }
                    // cName is the dialog's own item, so the same campaign is found by its text.
                    drpCampaigns.SelectedIndex = drpCampaigns.FindStringExact(cName.ToString());
                }
            }
            DropDownForm.GetInstance().Visible = true;
            // LoadAdGroupItems runs off the UI thread. The reference is kept in workerThread.
            workerThread = new Thread(new ThreadStart(LoadAdGroupItems));
            workerThread.Start();
        }

        #region GetCampaignFromTaoBao

        /// <summary>
        /// Exceptions are logged and shown but not rethrown. A failed fetch simply leaves the
        /// drop-down empty, and OnFormLoad2 then reports that through its count check.
        /// </summary>
        private void FetchCampaigns(string SimpleCampainCookie, string simpleCampainUnitID, String[] REQUEST)
        {
            try
            {
                new CampaignWebInfo().PreparedToGetCampaign(webClient, browser, SimpleCampainCookie, simpleCampainUnitID, REQUEST, campaignToken, false);
            }
            catch (Exception ex)
            {
                logger.Error(StringDecryptor.DecryptString2(46328) + ex);
                MessageBox.Show(this, StringDecryptor.DecryptString2(46332), StringDecryptor.DecryptString2(46336), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Activate();
            }
        }
        #endregion GetCampaignFromTaoBao

        /// <summary>
        /// Each call replaces the shared browser field with a new WebBrowser, which FetchCampaigns
        /// also passes on. OpenNew(true) starts a fresh document and the given html is written into
        /// it. On any exception it logs and returns null, so callers must check for null.
        /// </summary>
        private HtmlDocument CreateHtmlDocument(string html)
        {
            try
            {
                browser = new WebBrowser();
                browser.Navigate(StringDecryptor.DecryptString2(46304));
                browser.ScriptErrorsSuppressed = true;
                HtmlDocument document = browser.Document.OpenNew(true);
                document.Write(html);
                return document;
            }
            catch (Exception ex)
            {
                logger.Error(StringDecryptor.DecryptString2(46308) + ex);
                return null;
            }
        }

        private void OnFormShown(object sender, EventArgs e)
        {
            Activate();
        }

        private void OnRefreshClick(object sender, EventArgs e)
        {
            AutoSizeGridColumns(grdAllItems);
        }

        /// <summary>
        /// The timer stops itself first, so each Start runs SetupCheckBoxColumn once.
        /// </summary>
        private void OnTimerTick(object sender, EventArgs e)
        {
            timer2.Stop();
            SetupCheckBoxColumn();
        }

        #region dataGridView Events
        private void OnSearchKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the search box acts as a click on the refresh button.
                btnRefresh.PerformClick();
            }
        }

        private void OnGridCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Negative indices mean a header was clicked, and these are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // A left click makes the grid editable only in column 0, so the tick cell can
                // change but other cells cannot.
                if (e.ColumnIndex == 0)
                {
                    grdAllItems.ReadOnly = false;
                }
                else
                {
                    grdAllItems.ReadOnly = true;
                }
            }
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            errorLabel.Hide();
            // If the right-clicked row is part of the selection, every selected row is flipped.
            // Otherwise only that row is.
            bool isRowSelected = false;
            foreach (DataGridViewRow selectedRow in grdAllItems.SelectedRows)
            {
                if (selectedRow.Index == e.RowIndex)
                {
                    isRowSelected = true;
                    break;
                }
            }
            if (isRowSelected)
            {
                foreach (DataGridViewRow selectedRow in grdAllItems.SelectedRows)
                {
                    // Each row flips on its own, so a mixed selection is inverted row by row
                    // rather than set to one state. For example, rows at 1 and 0 become 0 and 1.
                    // Value must be non-null, or ToString fails.
                    string value = selectedRow.Cells[0].Value.ToString();
                    if (value != StringDecryptor.DecryptString2(46284) && value != string.Empty)
                    {
                        selectedRow.Cells[0].Value = 0;
                    }
                    else
                    {
                        selectedRow.Cells[0].Value = 1;
                    }
                }
            }
            else
            {
                DataGridViewRow row = grdAllItems.Rows[e.RowIndex];
                string value = row.Cells[0].Value.ToString();
                // An empty cell counts as unticked: empty becomes 1, and any other value except
                // the one compared here becomes 0.
                if (value != StringDecryptor.DecryptString2(46288) && value != string.Empty)
                {
                    row.Cells[0].Value = 0;
                }
                else
                {
                    row.Cells[0].Value = 1;
                }
            }
        }

        private void OnGridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Rows listed in campaignItems keep their cells unchanged.
            if (campaignItems.Contains(e.RowIndex))
            {
                return;
            }
            DataGridViewRow row = grdAllItems.Rows[e.RowIndex];
            // When the named cell holds DBNull, loadingImage is put into the other named cell.
            // This handler runs each time a cell is formatted.
            if (row.Cells[StringDecryptor.DecryptString2(46312)].Value.Equals(DBNull.Value))
            {
                row.Cells[StringDecryptor.DecryptString2(46316)].Value = loadingImage;
            }
        }
        #endregion dataGridView Events

        #region contextmenu
        private void OnContextMenuShow(object sender, EventArgs e)
        {
            contextmenu1.Visible = true;
        }

        private void OnContextMenuItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ToolStripItem clickedItem = e.ClickedItem;
            // MergeIndex 4 marks a column that is shown, so a click hides it. -1 marks a hidden
            // column, so a click shows it again.
            if (clickedItem.MergeIndex == 4)
            {
                // shownCount counts items not marked -1, including the clicked one. With 5 items
                // and 4 of them at -1, shownCount is 1, so hiding is refused and at least one
                // column stays visible.
                int shownCount = contextmenu1.Items.Count;
                for (int i = 0; i < contextmenu1.Items.Count; i++)
                {
                    if (contextmenu1.Items[i].MergeIndex == -1)
                    {
                        shownCount--;
                    }
                }
                if (shownCount < 2)
                {
                    MessageBox.Show(contextmenu1, StringDecryptor.DecryptString2(46268), StringDecryptor.DecryptString2(46272), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    contextmenu1.Visible = false;
                    return;
                }
                // One entry stands for the row headers and is matched by its text. The other
                // entries carry the grid column's name in Tag.
                if (clickedItem.Text == StringDecryptor.DecryptString2(46276))
                {
                    grdAllItems.RowHeadersVisible = false;
                }
                else
                {
                    grdAllItems.Columns[clickedItem.Tag.ToString()].Visible = false;
                }
                AutoSizeGridColumns(grdAllItems);
                clickedItem.MergeIndex = -1;
            }
            else
            {
                if (clickedItem.Text == StringDecryptor.DecryptString2(46280))
                {
                    grdAllItems.RowHeadersVisible = true;
                    AutoSizeGridColumns(grdAllItems);
                }
                else
                {
                    grdAllItems.Columns[clickedItem.Tag.ToString()].Visible = true;
                }
                clickedItem.MergeIndex = 4;
            }
        }
        #endregion contextmenu

        #region seerch
        private void OnSearchBoxChanged(object sender, EventArgs e)
        {
            // When the box is emptied, the hint from Tag goes back in gray. Setting Text raises
            // this event again, but the box is no longer empty, so it returns at once.
            if (searchBox.Text != "")
            {
                return;
            }
            searchBox.Text = searchBox.Tag.ToString();
            searchBox.ForeColor = Color.Gray;
        }

        private void OnSearchBoxLeave(object sender, EventArgs e)
        {
            // Leaving the box clears it only when its trimmed text equals the hint.
            if (searchBox.Text.Trim() != searchBox.Tag.ToString())
            {
                return;
            }
            searchBox.Text = "";
            searchBox.ForeColor = Color.Black;
        }

        private string GetSearchText()
        {
            // The hint is never returned as a search term. Tag must be non-null for any of these
            // search handlers.
            if (searchBox.Text.Trim() != searchBox.Tag.ToString())
            {
                return searchBox.Text.Trim();
            }
            return string.Empty;
        }
        #endregion seerch
    }
}
