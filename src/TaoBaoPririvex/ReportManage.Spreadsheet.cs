/*
 * Provides the report form's campaign drop-down, spreadsheet export, output-folder link and report
 * reload/download hooks. The export opens a workbook file at the given path through the Jet OLE DB
 * provider and creates one sheet whose typed columns F1..Fn follow the first table's columns. It
 * then writes every table into that sheet with a single positional insert statement: a title row,
 * a header row, then the data rows. The campaign list puts a "No Data" entry before one entry per
 * locally stored campaign and selects that entry. Failures in export and list loading are logged,
 * not rethrown.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using Common;
using log4net;

#endregion

namespace TaoBaoPririvex
{
    public partial class ReportManage : Form
    {
        #region 导出Excel

        private void OpenOutputFolder(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The folder is created first when absent, so OpenFolder is only ever handed a path
            // that exists.
            if (!Directory.Exists(databasePath))
            {
                Directory.CreateDirectory(databasePath);
                AccessUtil.OpenFolder(databasePath);
            }
            else
            {
                AccessUtil.OpenFolder(databasePath);
            }
        }

        private bool ExportDataSetToAccess(string tableName, DataSet ds, string excelName)
        {
            try
            {
                if (ds.Tables.Count > 0)
                {
                    var connection = new OleDbConnection();
                    // The file path arrives as tableName. HDR=YES treats the first sheet row as
                    // headers, and IMEX=0 opens the workbook in export mode so rows can be
                    // written.
                    var constr = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                 "Data Source=" + tableName + ";" +
                                 "Extended Properties='Excel 8.0;HDR=YES;IMEX=0'";
                    connection.ConnectionString = constr;
                    connection.Open();
                    // A null or empty sheet name falls back to "sheet1".
                    if (string.IsNullOrEmpty(excelName))
                        excelName = "sheet1";
                    // Only the first table sets the column layout; later tables are written into
                    // the same F1..Fn columns.
                    var dtSchema = ds.Tables[0];

                    #region 创建标题

                    var s = "create table [" + excelName + "](";
                    var n = 1;
                    string sCols = "";
                    // For DateTime, Int32 and String columns this builds "create table [sheet1](F1
                    // date,F2  double,F3  text,". The trailing comma is cut before execution, and
                    // any other type, such as decimal, becomes text.
                    foreach (DataColumn dc in dtSchema.Columns)
                    {
                        var dataType = dc.DataType.ToString().Replace("System.", "");
                        switch (dataType)
                        {
                            case "DateTime":
                                s = s + "F" + n + "  date,";
                                sCols = sCols + "F" + n + ",";
                                break;
                            case "Int32":
                                s = s + "F" + n + "  double,";
                                sCols = sCols + "F" + n + ",";
                                break;
                            default:
                                s = s + "F" + n + "  text,";
                                sCols = sCols + "F" + n + ",";
                                break;
                        }
                        n++;
                    }
                    var cmd = new OleDbCommand(s.Substring(0, s.Length - 1) + ")", connection);
                    cmd.ExecuteNonQuery();

                    #endregion

                    #region 插入记录

                    foreach (DataTable dt in ds.Tables)
                    {
                        string strfields = sCols.Substring(0, sCols.Length - 1);
                        string strJ = "?,";
                        // One placeholder is started, then one more is added per remaining column:
                        // three columns give "?,?,?". OLE DB binds these by position, so the @p
                        // names only fix the order.
                        for (var i = 0; i < dt.Columns.Count - 1; i++)
                        {
                            strJ += "?,";
                        }
                        string strvalues = strJ.Substring(0, strJ.Length - 1);
                        var insertSql = "insert into [" + excelName + "](" + strfields + ")values(" + strvalues + ")";

                        cmd = new OleDbCommand(insertSql, connection);
                        // A title row holds the table name in the first column when it is a text
                        // column, with every other column blank.
                        cmd.Parameters.AddWithValue("@p0", SheetValue(dtSchema, 0, dt.TableName));
                        for (var i = 1; i < dt.Columns.Count; i++)
                        {
                            cmd.Parameters.AddWithValue("@p" + i, SheetValue(dtSchema, i, ""));
                        }
                        cmd.ExecuteNonQuery();

                        // A header row repeats the column names in the text columns, because the
                        // sheet's own headers are the generic F1..Fn.
                        cmd = new OleDbCommand(insertSql, connection);
                        var index = 0;
                        foreach (DataColumn dc in dt.Columns)
                        {
                            cmd.Parameters.AddWithValue("@p" + index, SheetValue(dtSchema, index++, dc.ColumnName));
                        }
                        cmd.ExecuteNonQuery();

                        foreach (DataRow dr in dt.Rows)
                        {
                            cmd = new OleDbCommand(insertSql, connection);
                            index = 0;
                            foreach (DataColumn dc in dt.Columns)
                            {
                                // Every value is sent as its ToString text, with DBNull becoming
                                // an empty string, even into date or double columns.
                                cmd.Parameters.AddWithValue("@p" + index++, dr[dc.ColumnName].ToString());
                            }
                            cmd.ExecuteNonQuery();
                        }
                    }

                    #endregion

                    connection.Close();
                    return true;
                }
                else
                {
                    // A DataSet without tables never opens or creates the file.
                    NotifyNoData();
                }
            }
            catch (Exception ex)
            {
                log.Error("案例报告excel" + ex.ToString());
                MessageBox.Show(this, "报表导出失败。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        #endregion

        private static object SheetValue(DataTable schema, int i, string text)
        {
            var t = i < schema.Columns.Count ? schema.Columns[i].DataType : typeof(string);
            return t == typeof(DateTime) || t == typeof(int) ? (object)DBNull.Value : text;
        }

        private void ReloadReports()
        {
            LoadReportData();
        }

        private void ResetCampaigns()
        {
            DownloadReport();
        }

        #region 查询当前已经添加的子账户

        /// <summary>
        ///     获取当前已经添加的子账户显示在下拉框（路径子账号）
        /// </summary>
        private void LoadCampaignList()
        {
            try
            {
                ClsItemObject data;
                // Each local campaign row supplies its cname and nick. The placeholder with an
                // empty second value stays at index 0, which is the selection set below.
                DataTable dt = new Campaigns().GetLocalCampaign();
                data = new ClsItemObject("No Data", "");
                ItemComboBox.Items.Add(data);
                ClsItemObject[] Message = new ClsItemObject[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Message[i] = new ClsItemObject(dt.Rows[i]["cname"].ToString(), dt.Rows[i]["nick"].ToString());
                }
                ItemComboBox.Items.AddRange(Message);
                ItemComboBox.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // Errors leave the combo box holding whatever was already added.
                this.log.Error("Campgain" + ex.ToString());
            }
        }

        #endregion

    }
}
