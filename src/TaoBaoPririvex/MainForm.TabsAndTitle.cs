/*
 * Event handlers and helpers for the main window that keep its grids, tree, bid box and title box
 * in step. Grid clicks sort columns, open context menus or select the matching tree node. Tab
 * changes resize the visible grid's columns, and keyword selection fills the bid box. The title
 * handler caps input at 40 units and enables the ad button, a timer starts a one-off update
 * worker, and GetNetworkTime queries TCP daytime servers before falling back to the local clock.
 * Several handlers first check TryDecryptResource and return early on its result, and many swallow
 * exceptions so a failed step leaves the form unchanged.
 */
#region

using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using App.Security;
using Common;
using Common.Controls;

#endregion

namespace TaoBaoPririvex
{
    public partial class MainForm : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MyGoodsColumnHeaderClick(object sender, DataGridViewCellMouseEventArgs e) {
            // adgroupColumn is passed by ref, so SortGridColumn can reassign the shared field that
            // remembers the sort column between clicks.
            SortGridColumn((PririVexGridView)sender, ref adgroupColumn, e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillBidFromSelectedKeyword()
        {
            // This method does nothing at all when TryDecryptResource returns true for this id.
            if (StringDecryptor.TryDecryptResource(1620))
            {
                return;
            }
            // With exactly one selected row, the bid box shows that row's cell value directly.
            if (grdKeyword.Rows.GetRowCount(DataGridViewElementStates.Selected) == 1)
            {
                text_出价.Text = grdKeyword.SelectedRows[0].Cells[StringDecryptor.DecryptString2(30696)].Value.ToString();
                return;
            }
            // With nothing selected, the bid box falls back to SelectedPlan.
            if (grdKeyword.Rows.GetRowCount(DataGridViewElementStates.Selected) <= 0)
            {
                text_出价.Text = SelectedPlan;
                return;
            }
            // With several rows selected, the method scans every row in the grid, not only the
            // selected ones, and compares each cell against the value in row 0.
            bool differs = false;
            object firstValue = grdKeyword.Rows[0].Cells[StringDecryptor.DecryptString2(30700)].Value;
            foreach (DataGridViewRow row in grdKeyword.Rows)
            {
                // The first mismatch is enough to decide, so the loop stops there. If rows 0 and 1
                // hold 1.20 and 1.50, differs becomes true at row 1.
                if (!row.Cells[StringDecryptor.DecryptString2(30704)].Value.Equals(firstValue))
                {
                    differs = true;
                    break;
                }
            }
            if (differs)
            {
                // Differing values produce one fixed string instead of a bid. Equal values show
                // the shared value.
                text_出价.Text = StringDecryptor.DecryptString2(30708);
            }
            else
            {
                text_出价.Text = firstValue.ToString();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreativeGridMouseDown(object sender, MouseEventArgs e) {
            ShowGridContextMenu(grdCreative, e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CampaignGridCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when the column header is clicked, and that row has no cells to read.
            if (e.RowIndex == -1)
            {
                return;
            }
            // The clicked campaign's cell value is passed with level 1 to select the matching node
            // in the tree.
            SelectTreeNodes(grdCampaign.Rows[e.RowIndex].Cells[StringDecryptor.DecryptString2(30712)].Value.ToString(), 1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TabControlMainSelectedIndexChanged(object sender, EventArgs e)
        {
            if (StringDecryptor.TryDecryptResource(1624))
            {
                return;
            }
            // Only the grid on the newly selected tab is resized, so hidden grids are never
            // measured. Any sizing exception is ignored and the tab still switches.
            try
            {
                if (tabControlMain.SelectedTab == tabPageCampaign)
                {
                    AutoSizeGridColumns(grdCampaign);
                }
                if (tabControlMain.SelectedTab == tabPageMyGoods)
                {
                    AutoSizeGridColumns(grdMyGoods);
                }
                if (tabControlMain.SelectedTab == tabPageCreative)
                {
                    AutoSizeGridColumns(grdCreative);
                }
                if (tabControlMain.SelectedTab == tabPageKeyword)
                {
                    AutoSizeGridColumns(grdKeyword);
                }
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshTreeViewNodes()
        {
            // The whole refresh runs only when TryDecryptResource returns true for this id.
            if (StringDecryptor.TryDecryptResource(1628))
            {
                try
                {
                    TreeGridNode rootNode = (TreeGridNode)treeView1.Rows[0];
                    // The first branch is taken when GetCellValue returns null at the shallower node depth.
                    // The second branch applies GetParentNode once more and tests one level deeper.
                    // Otherwise the node font is set directly.
                    if (GetCellValue(GetCellAt(GetCells(GetParentNode(rootNode)), 0)) == null)
                    {
                        LocateNodeAndShowTab(StringDecryptor.DecryptString2(30728), tabPageKeyword);
                        // If the separator is missing, IndexOf returns -1 and +1 makes it 0, so
                        // the whole of CurrentPath is compared.
                        if (TextMatches(CurrentPath.Substring(CurrentPath.IndexOf(StringDecryptor.DecryptString2(30732)) + 1), StringDecryptor.DecryptString2(30736)))
                        {
                            ShowAddKeywordDialog(treeView1.Rows[0].Tag.ToString());
                        }
                    }
                    else if (GetCellValue(GetCellAt(GetCells(GetParentNode(GetParentNode(rootNode))), 0)) == null)
                    {
                        LocateNodeAndShowTab(StringDecryptor.DecryptString2(30716), tabPageKeyword);
                        if (TextMatches(CurrentPath.Substring(CurrentPath.IndexOf(StringDecryptor.DecryptString2(30720)) + 1), StringDecryptor.DecryptString2(30724)))
                        {
                            ShowAddKeywordDialog(treeView1.Rows[0].Tag.ToString());
                        }
                    }
                    else
                    {
                        SetTreeViewNodeFont();
                        ShowAddKeywordDialog(treeView1.Rows[0].Tag.ToString());
                    }
                    // These steps run only if nothing above threw. An exception skips them, and
                    // timer2 is not restarted.
                    ProgressPercent = 100;
                    timer2.Interval = timerInterval;
                    timer2.Start();
                }
                catch
                {
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateTitleAndButtonState(object sender, EventArgs e)
        {
            // The handler returns early unless TryDecryptResource returns true for this id.
            if (!StringDecryptor.TryDecryptResource(1632))
            {
                return;
            }
            string title = (string)NormalizeText(txtTitle.Text);
            // When GetByteLength reports more than 40, both the local title and the text box are
            // cut to 40 by their own helpers, so the box never keeps longer input.
            if (!(GetByteLength(NormalizeText(txtTitle.Text)) <= 40))
            {
                title = (string)ByteSubstring(NormalizeText(txtTitle.Text), 40);
                txtTitle.Text = Strings.bSubstring((string)NormalizeText(txtTitle.Text), 40);
            }
            // The ad button is enabled only when IsModified accepts the box, the title is non-empty
            // and the title differs from SelectedPlan.
            if (IsModified(txtTitle) && title != "" && title != SelectedPlan)
            {
                SetControlEnabled(button_ad_enter, true);
            }
            else
            {
                SetControlEnabled(button_ad_enter, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ContextMenuStripOpening(object sender, EventArgs e)
        {
            // Failures in preparing the menu are ignored so the menu still opens; 粘贴 is enabled on
            // every opening.
            try
            {
                ResetMenu(contextmenustrip1);
                SetItemEnabled(粘贴, true);
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyColumnWidths(int[] widths, PririVexGridView grid)
        {
            if (!StringDecryptor.TryDecryptResource(1636))
            {
                return;
            }
            // An empty array leaves the current widths untouched.
            if (widths.Length <= 0)
            {
                return;
            }
            int index = 0;
            // Widths are applied by column order, so widths needs at least one entry per column.
            // Extra entries are ignored.
            foreach (DataGridViewColumn column in grid.Columns)
            {
                column.Width = widths[index];
                index++;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Timer1Tick(object sender, EventArgs e)
        {
            // Stopping first makes the tick fire only once. The update worker starts only while
            // currentPage is 0.
            timer1.Stop();
            if (currentPage != 0)
            {
                return;
            }
            InitializeUpdateWorker();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckForUpdate(object sender, EventArgs e)
        {
            if (!StringDecryptor.TryDecryptResource(1640))
            {
                return;
            }
            // When IsNetworkAvailable returns false, an error box is shown and no update attempt is
            // made.
            if (!IsNetworkAvailable())
            {
                MessageBox.Show(this, StringDecryptor.DecryptString2(30756), StringDecryptor.DecryptString2(30760), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            try
            {
                StartProcess(StringDecryptor.DecryptString2(30740), string.Concat((string)GetAppPath(), StringDecryptor.DecryptString2(30744)));
            }
            catch
            {
                // The second attempt runs only if StartProcess throws, and a failure there is
                // silently ignored.
                try
                {
                    Process.Start(StringDecryptor.DecryptString2(30748), (string)GetAppPath() + StringDecryptor.DecryptString2(30752));
                }
                catch
                {
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetControlEnabled(Control control, bool enabled)
        {
            // The assignment is skipped when the control is already in the requested state.
            if (control.Enabled == enabled)
            {
                return;
            }
            control.Enabled = enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private DateTime GetNetworkTime()
        {
            // When IsNetworkAvailable returns false, the network is never queried and the local
            // date from GetNow is used.
            if (!IsNetworkAvailable())
            {
                DateTime localNow = GetNow();
                return localNow.Date;
            }
            DateTime time;
            try
            {
                // Each row holds a pair of strings, and only column 1 is used as the host name.
                string[,] servers = new string[5, 2];
                servers[0, 0] = StringDecryptor.DecryptString2(30764);
                servers[0, 1] = StringDecryptor.DecryptString2(30768);
                servers[1, 0] = StringDecryptor.DecryptString2(30772);
                servers[1, 1] = StringDecryptor.DecryptString2(30776);
                servers[2, 0] = StringDecryptor.DecryptString2(30780);
                servers[2, 1] = StringDecryptor.DecryptString2(30784);
                servers[3, 0] = StringDecryptor.DecryptString2(30788);
                servers[3, 1] = StringDecryptor.DecryptString2(30792);
                servers[4, 0] = StringDecryptor.DecryptString2(30796);
                servers[4, 1] = StringDecryptor.DecryptString2(30800);
                // TCP port 13 is the daytime service, which sends a text timestamp on connect and
                // needs no request.
                int port = 13;
                byte[] buffer = new byte[1024];
                int length = 0;
                int serverIndex = 0;
                // Servers are tried in order, and the first one that connects and reads ends the
                // loop. A failing server is closed and the next is tried.
                for (int index = 0; index < 5; index++)
                {
                    string host = servers[index, 1];
                    TcpClient client = new TcpClient();
                    try
                    {
                        client.Connect(host, port);
                        length = client.GetStream().Read(buffer, 0, buffer.Length);
                        client.Close();
                        serverIndex = index;
                        break;
                    }
                    catch (Exception)
                    {
                        client.Close();
                    }
                }
                char[] separator = new char[] { ' ' };
                string[] parts = ((string)DecodeBytes(GetAsciiEncoding(), buffer, 0, length)).Split(separator);
                // serverIndex stays 0 when every server fails, with length 0. The empty reply then
                // splits into one part, parts[1] throws, and the catch returns the local date.
                if (serverIndex == 0)
                {
                    // The first server's reply is rebuilt from four space-separated parts. The
                    // other servers use parts 1 and 2 only.
                    time = ParseDate(string.Concat(new string[]
                    {
                        parts[0],
                        StringDecryptor.DecryptString2(30804),
                        parts[1],
                        StringDecryptor.DecryptString2(30808),
                        parts[2],
                        StringDecryptor.DecryptString2(30812),
                        parts[3]
                    }));
                }
                else
                {
                    time = ParseDate(string.Concat(parts[1], StringDecryptor.DecryptString2(30816), parts[2]));
                }
                if (serverIndex != 0)
                {
                    // Replies from every server but the first are shifted by eight hours before
                    // the date is taken.
                    time = time.AddHours(8d);
                }
                time = time.Date;
                DateTime today = time.Date;
                // Only a successful network date reaches SaveNetDate, as the DES-encrypted text of
                // the date. The local fallback never stores anything.
                SaveNetDate(Strings.DesEncrypt(today.ToString()));
            }
            catch
            {
                DateTime localNow = GetNow();
                time = localNow.Date;
            }
            return time;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetSearchText()
        {
            string text = "";
            // Search text is used only when GetSearchBoxText's value differs from
            // GetWatermarkText's. Otherwise the text stays empty and gets no prefix.
            if ((string)GetWatermarkText(txtSearch) != (string)GetSearchBoxText(txtSearch))
            {
                text = (string)GetSearchBoxText(txtSearch);
            }
            if (text != "")
            {
                text = StringDecryptor.DecryptString2(30820) + text;
            }
            // NormalizeText receives either an empty string or the prefix followed by the search text.
            return (string)NormalizeText(text);
        }
    }
}
