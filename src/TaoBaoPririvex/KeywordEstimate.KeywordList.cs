/*
 * Drives a keyword estimate dialog. RefreshKeywordList looks at the keyword at currentIndex in
 * KeywordList and restarts timer1 until that keyword's grid row holds a matching result. Once
 * currentIndex passes the end of the list, it calls StartEstimate. ExpandPriceRange pulls three
 * values for a bid out of a result string and interpolates between 0.1 price steps when the bid
 * itself is not listed; WriteRowValues then stores those values as doubles in a row.
 * RemoveSelectedRows first drops the selected keys from SelectedKeys, then calls
 * DeleteSelectedKeywords to remove the rows from the grid and delete them in the database.
 */
using System;
using System.Collections;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using Common;
using System.Runtime.CompilerServices;
using log4net;
using Common.Controls;
using App.Security;


namespace TaoBaoPririvex
{
    /// <summary>
    /// 关键词预估对话框类
    /// </summary>
    public partial class KeywordEstimate : Form
    {
        //删除表格中选中的关键词，同时从数据库中删除
        private void DeleteSelectedKeywords()
        {
            try
            {
                // Commits any pending cell edit so the values read below are the ones shown.
                resultGrid.EndEdit();
                // Each parameter array is sized to the selection count, so no array can overflow
                // even if every selected row goes into the same one.
                int selectedCount = resultGrid.Rows.GetRowCount(DataGridViewElementStates.Selected);
                ArrayList addedKeys = new ArrayList();
                object markedFlag = StringDecryptor.DecryptString2(16236);
                SQLiteParameter[] normalParams = new SQLiteParameter[selectedCount];
                int normalCount = 0;
                int markedCount = 0;
                SQLiteParameter[] markedParams = new SQLiteParameter[selectedCount];
                int uniqueCount = 0;
                SQLiteParameter[] uniqueParams = new SQLiteParameter[selectedCount];
                foreach (DataGridViewRow row in resultGrid.SelectedRows)
                {
                    // Rows whose cell holds a negative number are skipped: they are neither
                    // removed from the grid nor deleted.
                    if (Convert.ToInt64(row.Cells[StringDecryptor.DecryptString2(16240)].Value) < 0L)
                    {
                        continue;
                    }
                    // ArrayList.Contains compares with Equals, so two rows with an equal cell
                    // value add only one parameter to uniqueParams.
                    if (!addedKeys.Contains(row.Cells[StringDecryptor.DecryptString2(16244)].Value))
                    {
                        uniqueParams[uniqueCount] = new SQLiteParameter(StringDecryptor.DecryptString2(16248), row.Cells[StringDecryptor.DecryptString2(16252)].Value);
                        uniqueCount++;
                        addedKeys.Add(row.Cells[StringDecryptor.DecryptString2(16256)].Value);
                    }
                    string flag = row.Cells[StringDecryptor.DecryptString2(16260)].Value.ToString();
                    // Rows whose cell equals markedFlag go into markedParams and all other rows go
                    // into normalParams, so every kept row lands in exactly one of the two arrays.
                    if (markedFlag.Equals(flag))
                    {
                        markedParams[markedCount] = new SQLiteParameter(StringDecryptor.DecryptString2(16272), row.Cells[StringDecryptor.DecryptString2(16276)].Value);
                        markedCount++;
                    }
                    else
                    {
                        normalParams[normalCount] = new SQLiteParameter(StringDecryptor.DecryptString2(16264), row.Cells[StringDecryptor.DecryptString2(16268)].Value);
                        normalCount++;
                    }
                    resultGrid.Rows.Remove(row);
                }
                // The counts tell DelKeyword how many leading entries of normalParams and
                // markedParams are filled; entries past those counts stay null.
                new Keywords().DelKeyword(uniqueParams, normalParams, markedParams, normalCount, markedCount);
                // After the removals, clears the selection on the first row that is still
                // selected.
                if (resultGrid.Rows.GetRowCount(DataGridViewElementStates.Selected) > 0)
                {
                    resultGrid.SelectedRows[0].Selected = false;
                }
                // Shows the remaining selection count followed by the total row count.
                statusLabel.Text = string.Concat(new object[]
                {
                    StringDecryptor.DecryptString2(16280),
                    resultGrid.Rows.GetRowCount(DataGridViewElementStates.Selected),
                    StringDecryptor.DecryptString2(16284),
                    resultGrid.Rows.Count.ToString()
                });
            }
            catch (Exception ex)
            {
                // Any failure is only logged, so rows already removed from the grid stay removed
                // even if the database call never ran.
                log.Error(StringDecryptor.DecryptString2(16288) + ex);
            }
        }

        //根据出价从返回的数据中取出三个预估值，出价不在数据中时按相邻两档插值
        private void ExpandPriceRange(string data, string price, ref string firstValue, ref string secondValue, ref string thirdValue)
        {
            try
            {
                // Normalizes the bid with a fixed format so it matches the price keys in the data
                // text.
                price = Convert.ToDouble(price).ToString(StringDecryptor.DecryptString2(16292));
                // Expects at least three 'R'-separated sections; fewer throws, and the outer catch
                // logs it, leaving the caller's values as they were.
                string[] parts = data.Split('R');
                // Each value is the text after the first 'ÿ' once the price key is replaced, cut
                // at the next 'c'.
                firstValue = parts[0].Replace(price + StringDecryptor.DecryptString2(16296), StringDecryptor.DecryptString2(16300)).Split('ÿ')[1].Split('c')[0];
                string key = price + StringDecryptor.DecryptString2(16304);
                if (parts[1].Contains(key))
                {
                    secondValue = parts[1].Replace(key, StringDecryptor.DecryptString2(16308)).Split('ÿ')[1].Split('c')[0];
                    thirdValue = parts[2].Replace(key, StringDecryptor.DecryptString2(16312)).Split('ÿ')[1].Split('c')[0];
                }
                else
                {
                    // Splits the bid into the price without its last digit and that last digit,
                    // e.g. "1.23" gives basePrice 1.2 and lastDigit 3.
                    double basePrice = Convert.ToDouble(price.Substring(0, price.Length - 1));
                    double lastDigit = Convert.ToDouble(price.Substring(price.Length - 1));
                    try
                    {
                        // Reads the second value at basePrice and at basePrice + 0.1, which
                        // assumes the data lists prices in 0.1 steps.
                        double lowSecond = Convert.ToDouble(parts[1].Replace(basePrice.ToString(StringDecryptor.DecryptString2(16316)) + StringDecryptor.DecryptString2(16320), StringDecryptor.DecryptString2(16324)).Split('ÿ')[1].Split('c')[0]);
                        double upperSecondPrice = basePrice + 0.1;
                        double highSecond = Convert.ToDouble(parts[1].Replace(upperSecondPrice.ToString(StringDecryptor.DecryptString2(16328)) + StringDecryptor.DecryptString2(16332), StringDecryptor.DecryptString2(16336)).Split('ÿ')[1].Split('c')[0]);
                        // Linear interpolation: with low 100 and high 140 at lastDigit 3 this
                        // gives 100 + 40 / 10 * 3 = 112.
                        secondValue = (lowSecond + (highSecond - lowSecond) / 10d * lastDigit).ToString(StringDecryptor.DecryptString2(16340));
                        double lowThird = Convert.ToDouble(parts[2].Replace(basePrice.ToString(StringDecryptor.DecryptString2(16344)) + StringDecryptor.DecryptString2(16348), StringDecryptor.DecryptString2(16352)).Split('ÿ')[1].Split('c')[0]);
                        double upperThirdPrice = basePrice + 0.1;
                        double highThird = Convert.ToDouble(parts[2].Replace(upperThirdPrice.ToString(StringDecryptor.DecryptString2(16356)) + StringDecryptor.DecryptString2(16360), StringDecryptor.DecryptString2(16364)).Split('ÿ')[1].Split('c')[0]);
                        // The third value is rounded to a whole number; Convert.ToInt32 rounds
                        // halves to the nearest even number.
                        thirdValue = Convert.ToInt32(lowThird + (highThird - lowThird) / 10d * lastDigit).ToString();
                    }
                    catch (Exception ex)
                    {
                        // If either price step is missing, this catch leaves secondValue and
                        // thirdValue with whatever the caller passed in.
                        log.Error(StringDecryptor.DecryptString2(16368) + ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(StringDecryptor.DecryptString2(16372) + ex.Message);
            }
        }

        //处理当前关键词，全部处理完后开始预估
        private void RefreshKeywordList()
        {
            // When a search is running, this call only ends it: it stops timer2, refreshes the
            // views and clears the flag.
            if (isSearching)
            {
                timer2.Stop();
                StatusLabel.Visible = true;
                UpdateSelectionSummary();
                UpdateResultView();
                isSearching = false;
                return;
            }
            // currentIndex is not advanced here, so the list is finished only when other code
            // moves it past the end.
            if (currentIndex >= KeywordList.Count)
            {
                string[] keywords = new string[KeywordList.Count];
                for (int i = 0; i < KeywordList.Count; i++)
                {
                    keywords[i] = KeywordList[i].ToString();
                }
                StartEstimate(keywords);
                PauseButton.Enabled = false;
                return;
            }
            // The part before the first 'ÿ' is the keyword that is checked against the row's
            // result.
            string[] item = KeywordList[currentIndex].ToString().Split('ÿ');
            // RowKeywords maps each list position to its grid row index.
            string result = resultGrid.Rows[Convert.ToInt32(RowKeywords[currentIndex])].Cells[StringDecryptor.DecryptString2(16376)].Value.ToString();
            // On this placeholder result the row is not ready yet, so timer1 is restarted to check
            // again later.
            if (result == StringDecryptor.DecryptString2(16380))
            {
                timer1.Interval = timerInterval;
                timer1.Start();
                return;
            }
            // The first 'R' section of the result holds 'þ'-separated keywords; a match means the
            // result belongs to this keyword.
            if (result.Split('R')[0].Split('þ').Contains(item[0]))
            {
                HandleKeywordResult(result, item[0]);
                return;
            }
            timer1.Interval = timerInterval;
            timer1.Start();
        }

        /// <summary>
        /// Turns the run and export controls back on.
        /// </summary>
        private void UpdateButtonStates()
        {
            ExecuteButton.Enabled = true;
            ExportButton.Enabled = true;
            ExportMenuItem.Enabled = true;
        }

        private void OnKeywordTextChanged(object sender, EventArgs e)
        {
            // SearchText is set before the check. Clearing the box below raises TextChanged again,
            // which then sets SearchText to empty and returns at the length test.
            SearchText = keywordTextBox.Text;
            if (keywordTextBox.Text.Length == 0 || keywordTextBox.Text.Substring(0, 1) != StringDecryptor.DecryptString2(16384))
            {
                return;
            }
            keywordTextBox.Text = string.Empty;
            searchButton.Enabled = false;
        }

        private void RemoveSelectedRows(object sender, EventArgs e)
        {
            // Does nothing when no rows are selected.
            if (resultGrid.Rows.GetRowCount(DataGridViewElementStates.Selected) <= 0)
            {
                return;
            }
            // Keys are taken out of SelectedKeys before DeleteSelectedKeywords, because that
            // method removes the rows these values are read from.
            foreach (DataGridViewRow row in resultGrid.SelectedRows)
            {
                SelectedKeys.Remove(row.Cells[StringDecryptor.DecryptString2(16388)].Value.ToString());
            }
            DeleteSelectedKeywords();
            // The main window is the Owner or, as MainForm opens this window, the MDI parent.
            MainForm mainForm = (MainForm)(Owner ?? MdiParent);
            mainForm.SetStatusText(StringDecryptor.DecryptString2(16392));
            mainForm.ReloadKeywords();
            // Browse and search are re-enabled only if a selection is still left and
            // CanBeInputWords is set; with no selection they are disabled.
            if (resultGrid.Rows.GetRowCount(DataGridViewElementStates.Selected) != 0)
            {
                if (CanBeInputWords)
                {
                    BrowseButton.Enabled = true;
                    searchButton.Enabled = true;
                }
            }
            else
            {
                BrowseButton.Enabled = false;
                searchButton.Enabled = false;
            }
        }

        private void OnEstimateSelectedMenuClick(object sender, EventArgs e)
        {
            IsCancelled = true;
            // While the selection count is at or below ErrorThreshold, the controls are updated,
            // retryCount is reset to 2 and timer2 runs again with timerInterval.
            if (resultGrid.Rows.GetRowCount(DataGridViewElementStates.Selected) <= ErrorThreshold)
            {
                UpdateControlStates();
                retryCount = 2;
                timer2.Interval = timerInterval;
                timer2.Start();
                return;
            }
            MessageBox.Show(this, StringDecryptor.DecryptString2(16396) + ErrorThreshold.ToString() + StringDecryptor.DecryptString2(16400), StringDecryptor.DecryptString2(16404), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        //把三个预估值写入表格行
        private void WriteRowValues(DataGridViewRow row, string firstValue, string secondValue, string thirdValue)
        {
            row.Cells[StringDecryptor.DecryptString2(16408)].Value = Convert.ToDouble(firstValue);
            row.Cells[StringDecryptor.DecryptString2(16412)].Value = Convert.ToDouble(secondValue);
            row.Cells[StringDecryptor.DecryptString2(16416)].Value = Convert.ToDouble(thirdValue);
        }
    }
}
