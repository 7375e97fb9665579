/*
 * Exports the chosen report into a timestamped spreadsheet under databasePath, and asks for
 * confirmation on close while contentPanel is disabled. UpdateControls enables the combo boxes to
 * match the period option, and BuildReportTitle turns the same option plus both date pickers into
 * the report title. ExportReport uses that title to name the file and removes any existing file at
 * that path. It then hands the data to WriteTableToDatabase or ExportDataSetToAccess. Finally it
 * may open the file and always ends with FinishExport, passing false when the user cancels after
 * a failed delete or when nothing was written.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class ReportManage : Form
    {
        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only while isReallyClose is false and contentPanel is disabled;
            // in any other state the form closes without asking.
            if (isReallyClose || contentPanel.Enabled)
            {
                return;
            }
            // Answering No sets e.Cancel, which abandons the close; Yes lets it continue.
            if (MessageBox.Show(this, "要退出软件吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        private void UpdateControls()
        {
            // Daily disables both combo boxes, monthly enables both, and any other option enables
            // only ItemComboBox.
            if (dailyOption.Checked)
            {
                ItemComboBox.Enabled = false;
                categoryCombo.Enabled = false;
            }
            else if (monthlyOption.Checked)
            {
                ItemComboBox.Enabled = true;
                categoryCombo.Enabled = true;
            }
            else
            {
                ItemComboBox.Enabled = true;
                categoryCombo.Enabled = false;
            }
        }

        private string BuildReportTitle()
        {
            string prefix;
            if (dailyOption.Checked)
            {
                prefix = "日报_";
            }
            else if (monthlyOption.Checked)
            {
                prefix = "月报_";
            }
            else
            {
                prefix = "报表_";
            }
            // The title is the prefix plus both picker dates in yyyy-MM-dd joined by 到; .Date
            // drops the time of day.
            return prefix + startDatePicker.Value.Date.ToString("yyyy-MM-dd") + "到" + endDatePicker.Value.Date.ToString("yyyy-MM-dd");
        }

        private void ExportReport(DataSet babyDataSet)
        {
            reportTitle = BuildReportTitle();
            if (!Directory.Exists(databasePath))
            {
                Directory.CreateDirectory(databasePath);
            }

            // The name starts with the current time to the second, so an existing file is found
            // only for the same title within the same second; path adds .xls, and the same path is
            // checked, written and opened.
            string fileName = databasePath + "\\" + DateTime.Now.ToString("yyMMddHHmmss") + "_" + reportTitle;
            string path = fileName + ".xls";
            if (File.Exists(path))
            {
                try
                {
                    File.Delete(path);
                }
                catch
                {
                    // Retry reruns the whole export, which rebuilds the title and timestamp;
                    // Cancel calls FinishExport(false) without writing anything.
                    if (MessageBox.Show(this, "文件正在使用中，无法覆盖。", "提示", MessageBoxButtons.RetryCancel, MessageBoxIcon.Exclamation) == DialogResult.Retry)
                    {
                        ExportReport(babyDataSet);
                        return;
                    }
                    FinishExport(false);
                    return;
                }
            }

            // When rangeRadio is checked, only the first table is written; otherwise the whole
            // DataSet goes to ExportDataSetToAccess.
            bool exported;
            if (rangeRadio.Checked)
            {
                exported = WriteTableToDatabase(path, babyDataSet.Tables[0], reportTitle);
            }
            else
            {
                exported = ExportDataSetToAccess(path, babyDataSet, reportTitle);
            }

            // The written file opens in its associated program only when isBusy is false and
            // includeCheckBox is checked.
            if (exported && !isBusy && includeCheckBox.Checked)
            {
                Process.Start(path);
            }
            FinishExport(exported);
        }

        private bool WriteTableToDatabase(string filePath, DataTable table, string tableName)
        {
            try
            {
                OleDbConnection conn = new OleDbConnection();
                // With HDR=YES, the first row of each sheet holds the column names, so the created
                // table's column names become the header row.
                string connstr = "Provider=Microsoft.Jet.OLEDB.4.0;Extended Properties='Excel 8.0;HDR=YES';Data Source=" + filePath; //Excel版本
                conn.ConnectionString = connstr;
                conn.Open();
                if (string.IsNullOrEmpty(tableName))
                {
                    // An empty title falls back to sheet1 as the table name.
                    tableName = "sheet1";
                }
                string strSQL = "Create table [" + tableName + "] (";
                foreach (DataColumn col in table.Columns)
                {
                    string typecolumn = col.DataType.Name;
                    switch (typecolumn)
                    {
                        case "Int32":
                            strSQL = strSQL + col.ColumnName + " integer,";
                            break;
                        case "Double":
                            strSQL = strSQL + col.ColumnName + " double,";
                            break;
                        case "Decimal":
                            strSQL = strSQL + col.ColumnName + " decimal,";
                            break;
                        default:
                            strSQL = strSQL + col.ColumnName + " TEXT,";
                            break;
                    }
                }
                // Substring strips the trailing comma; for example, Id (Int32) and Name (String)
                // give "Create table [T] (Id integer,Name TEXT)".
                OleDbCommand cmdd = new OleDbCommand(strSQL.Substring(0, strSQL.Length - 1) + ")", conn);
                cmdd.ExecuteNonQuery();

                foreach (DataRow row in table.Rows)
                {
                    string stcolums = "";
                    string stro = "";
                    // Each row gets a new command whose ? parameters are positional, so they are
                    // added in the same column order as the names in stcolums.
                    OleDbCommand oleDbCommand = new OleDbCommand();
                    oleDbCommand.Connection = conn;
                    foreach (DataColumn col in table.Columns)
                    {
                        stcolums = stcolums + col.ColumnName + ",";
                        stro = stro + "?,";
                        object value = row[col.ColumnName];
                        if (value == DBNull.Value)
                        {
                            // The column name and ? were already appended, so skipping the type
                            // switch keeps the parameter positions aligned.
                            oleDbCommand.Parameters.AddWithValue("?", DBNull.Value);
                            continue;
                        }
                        switch (col.DataType.Name)
                        {
                            case "Int32":
                                oleDbCommand.Parameters.AddWithValue("?", (int)value);
                                break;
                            case "Decimal":
                                oleDbCommand.Parameters.AddWithValue("?", (decimal)value);
                                break;
                            case "Double":
                                oleDbCommand.Parameters.AddWithValue("?", (double)value);
                                break;
                            case "DateTime":
                                // Dates are stored as short-date text in the current culture's
                                // format, not as date values.
                                oleDbCommand.Parameters.AddWithValue("?", ((DateTime)value).ToShortDateString());
                                break;
                            default:
                                oleDbCommand.Parameters.AddWithValue("?", value.ToString());
                                break;
                        }
                    }
                    stro = stro.Substring(0, stro.Length - 1);
                    stcolums = stcolums.Substring(0, stcolums.Length - 1);
                    oleDbCommand.CommandText = "insert into [" + tableName + "](" + stcolums + ")" + " values (" + stro + ")";
                    oleDbCommand.ExecuteNonQuery();
                }

                conn.Close();
                return true;
            }
            catch (Exception ex)
            {
                log.Error("写入报表数据错误" + ex);
                MessageBox.Show(this, "报表导出失败。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
