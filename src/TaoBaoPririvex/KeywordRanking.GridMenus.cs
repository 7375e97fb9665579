/*
 * Handles the ranking form's grid menus, row styling, row removal and its keyword search loop. A
 * right-click on the result grid shows either a row menu or a column menu built from the
 * non-export headers, where visible columns get a check image. Removing rows rebuilds KeywordCache
 * from column 11 of the rows that remain, and enables export only while rows remain.
 * RunKeywordSearch searches the keyword at RankPosition in the browser and starts timer2 as a
 * pause. Once RankPosition reaches the end of PendingKeywordIds, it restarts ranking with the
 * whole list.
 */
using Microsoft.WindowsAPICodePack.Taskbar;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Timers;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Point = System.Drawing.Point;
using Timer = System.Windows.Forms.Timer;
using Common;
using TaoBaoPririvex;

namespace TaoBaoPririvex
{
    #region//方法函数
    public partial class KeywordRanking : Form
    {
        //右击列标题时显示列菜单，右击行时显示行菜单
        private void ShowGridContextMenu(DataGridView dgv, MouseEventArgs e)
        {
            // Clearing here on every click means the column menu is rebuilt on each header
            // right-click, so its check images match the current column visibility.
            contextmenu2.Items.Clear();
            if (e.Button != MouseButtons.Right)
                return;
            if (dgv.HitTest(e.X, e.Y).Type != DataGridViewHitTestType.ColumnHeader)
            {
                this.UpdateContextMenuItems(dgv);  // 当鼠标右击选中行时，显示不同的菜单 
                contextmenu1.Show(dgv, new Point(e.X, e.Y));
                return;
            }
            if (contextmenu2.Items.Count <= 0)
            {
                contextmenu2.ImageList = image1;
                int itemIndex = 0;
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    string header = dgv.Columns[i].HeaderText;
                    // Columns with an empty header, or a header returned by BuildExportHeaders,
                    // are left out of the menu.
                    if (string.IsNullOrEmpty(header) || BuildExportHeaders().Contains(header))
                        continue;
                    contextmenu2.Items.Add(header);
                    if (dgv.Columns[i].Visible)
                        contextmenu2.Items[itemIndex].ImageIndex = 4;
                    else
                        contextmenu2.Items[itemIndex].ImageIndex = -1;
                    // Name holds the menu position, not the column index, because skipped columns
                    // make the two differ; for example, if column 0 is skipped, column 1 gets Name
                    // "0".
                    contextmenu2.Items[itemIndex].Name = itemIndex.ToString();
                    itemIndex++;
                }
            }
            contextmenu2.Show(dgv, new Point(e.X, e.Y));
        }

        //所选择行设置字体
        private void HighlightRow(DataGridViewRow row, bool IsTrue)
        {
            // Each row index is stored only once, however often the row is styled.
            if (!columnList.Contains(row.Index))
            {
                columnList.Add(row.Index);
            }
            if (IsTrue)
            {
                row.Cells[0].Style.Font = boldFont;
            }
            else
            {
                row.DefaultCellStyle.Font = cellFont;
            }
        }

        //删除选中的行，并重新记录表格中的词语
        private void RemoveSelectedRows(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in resultGrid.SelectedRows)
            {
                resultGrid.Rows.Remove(row);
            }
            KeywordCache = new Hashtable();
            foreach (DataGridViewRow row in resultGrid.Rows)
            {
                // Hashtable.Add throws if two remaining rows have the same column 11 text.
                KeywordCache.Add(row.Cells[11].Value.ToString(), "");
            }
            ExportButton.Enabled = false;
            if (resultGrid.Rows.Count > 0)
            {
                ExportButton.Enabled = true;
            }
        }

        //依次搜索关键字，全部完成后重新开始排名
        private void RunKeywordSearch()
        {
            if (RankPosition >= PendingKeywordIds.Count)
            {
                string[] keywords = new string[PendingKeywordIds.Count];
                for (int i = 0; i < PendingKeywordIds.Count; i++)
                {
                    keywords[i] = PendingKeywordIds[i].ToString();
                }
                StartRanking(keywords);
                return;
            }
            KeywordWebInfo webInfo = new KeywordWebInfo();
            // Only the text before the 'ÿ' separator is searched; for example, "abcÿ12" searches
            // "abc".
            webInfo.ClickSearchButtonGorRanking(ref browser, PendingKeywordIds[RankPosition].ToString().Split(new char[] { 'ÿ' })[0]);
            // The pause is twice refreshInterval plus 200 ms; a refreshInterval of 1000 gives 2200
            // ms.
            timer2.Interval = refreshInterval * 2 + 200;
            timer2.Start();
        }

        private void DisableContextMenuAutoClose(object sender, EventArgs e)
        {
            // Keeps the column menu open while several items are clicked in turn.
            contextmenu2.AutoClose = false;//设置为false表示不关闭菜单
        }
    }
    #endregion
}
