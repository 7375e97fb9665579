/*
 * Manages a keyword bid-estimate window, holding keyword lists, selection tables and a result grid
 * whose DataSource is a DataTable. Search text changes rebuild the grid and reparse keywords.
 * Removing the selected rows keeps SelectedKeys in step with the grid and refreshes the count
 * label and the action buttons. Cell clicks switch the grid's read-only state by row status and
 * column. Minimizing the window starts a refresh timer, and closing it hands focus back to the
 * owning MainForm.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Common;
using Common.Controls;
using log4net;
using App.Security;

namespace TaoBaoPririvex
{
    public partial class KeywordEstimate : System.Windows.Forms.Form
    {
        #region 关键词列表
        /// <summary>
        /// Collects the strings for ids 17132 through 17212 in steps of 4, which gives 21 entries
        /// in id order.
        /// </summary>
        private ArrayList BuildKeywordList()
        {
            ArrayList list = new ArrayList();
            for (int id = 17132; id <= 17212; id += 4)
            {
                list.Add(StringDecryptor.DecryptString2(id));
            }
            return list;
        }
        #endregion

        #region 重置预估
        private void ResetEstimate()
        {
            this.Text = StringDecryptor.DecryptString2(17216);
            // The index goes back to 0 before rows are collected, so the queue is processed from
            // its first entry.
            currentIndex = 0;
            CollectRows(retryCount);
            ProcessKeywordQueue();
        }

        private void UpdateEstimate()
        {
            this.Text = StringDecryptor.DecryptString2(17256);
            currentIndex = 0;
            ReloadRows(retryCount);
            RefreshKeywordList();
        }
        #endregion

        #region 初始化集合
        private void InitializeCollections()
        {
            currentIndex = 0;
            KeywordList = new ArrayList();
            selectedIds = new ArrayList();
            RowKeywords = new ArrayList();
            // DataTable.Clone copies only the columns, not the rows, so the grid keeps its schema
            // but is emptied. The current DataSource must already be a DataTable.
            resultGrid.DataSource = ((DataTable)resultGrid.DataSource).Clone();
            SelectedKeys = new Hashtable();
            KeywordIndex = new Hashtable();
        }
        #endregion

        #region 搜索框
        private void OnSearchTextChanged(object sender, PririVexSearchTextBox.TextChangeEventArgs e)
        {
            // The grid is loaded before the keywords are parsed.
            LoadEstimateGrid();
            ParseKeywords();
        }

        private void RestoreSearchText(object sender, EventArgs e)
        {
            // Text that is only whitespace counts as empty, so it is replaced with SearchText.
            if (!string.IsNullOrEmpty(keywordTextBox.Text.Trim()))
                return;
            keywordTextBox.Text = SearchText;
        }

        private void SetSearchText(string text)
        {
            keywordTextBox.Text = text;
            // Places the caret after the last character so typing continues at the end.
            keywordTextBox.SelectionStart = keywordTextBox.Text.Length;
            keywordTextBox.Focus();
        }
        #endregion

        #region 删除选中行
        private void UpdateSelectionState(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in resultGrid.SelectedRows)
            {
                // The row's key is dropped from SelectedKeys before the row is removed, which
                // keeps the two in step. The key cell must hold a non-null value.
                SelectedKeys.Remove(row.Cells[StringDecryptor.DecryptString2(17220)].Value.ToString());
                resultGrid.Rows.Remove(row);
            }

            int selectedCount = resultGrid.Rows.GetRowCount(DataGridViewElementStates.Selected);
            statusLabel.Text = string.Concat(new object[]
            {
                StringDecryptor.DecryptString2(17224),
                selectedCount,
                StringDecryptor.DecryptString2(17228),
                resultGrid.Rows.Count.ToString()
            });

            // With rows still selected but CanBeInputWords false, the method returns and the
            // buttons keep their previous state. With none selected, both buttons are always
            // disabled.
            if (selectedCount != 0)
            {
                if (!CanBeInputWords)
                    return;
                searchButton.Enabled = true;
                BrowseButton.Enabled = true;
            }
            else
            {
                searchButton.Enabled = false;
                BrowseButton.Enabled = false;
            }
        }
        #endregion

        #region 窗口大小改变
        private void OnFormResize(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                // The timer is only restarted when the window is minimized, but the columns are
                // resized on every resize.
                timer3.Interval = refreshInterval;
                timer3.Start();
            }
            AutoSizeColumns(resultGrid);
        }
        #endregion

        #region KeywordEstimate_FormClosed
        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // If any step fails, for example because Owner is not a MainForm, the steps after
                // it are skipped and the error is logged.
                ClearNewTempPublishInfo();
                ((MainForm)(this.Owner ?? this.MdiParent)).Focus();
                this.Dispose();
            }
            catch (Exception ex)
            {
                log.Error("窗口关闭:" + ex);
            }
        }
        #endregion

        #region 根据状态设置单元格是否可编辑
        private void OnCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A header cell has an index of -1 and is ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            string status = resultGrid.Rows[e.RowIndex].Cells[StringDecryptor.DecryptString2(17236)].Value.ToString();
            // For these three statuses ReadOnly is left as it was.
            if (status == StringDecryptor.DecryptString2(17240) ||
                status == StringDecryptor.DecryptString2(17244) ||
                status == StringDecryptor.DecryptString2(17248))
                return;

            // ReadOnly applies to the whole grid, so each mouse-down sets it again depending on
            // which column was clicked.
            if (resultGrid.Columns[e.ColumnIndex].Name == StringDecryptor.DecryptString2(17252))
                resultGrid.ReadOnly = false;
            else
                resultGrid.ReadOnly = true;
        }
        #endregion

        #region 表格事件
        private void OnRefreshRequested(object sender, EventArgs e)
        {
            UpdateSelectionSummary();
        }

        private void OnGridMouseClick(object sender, MouseEventArgs e)
        {
            HandleGridClick(resultGrid, e);
        }
        #endregion
    }
}
