/*
 * Downloads advertising report JSON for the date range picked on the form and turns it into a
 * DataSet for export. LoadReportData fetches and checks a list response, builds an id-to-name
 * lookup from the item combo box, then fetches a summary array into one table. For each distinct
 * id in the list response's array it fetches a detail array into a table of its own, named through
 * that lookup. Every table is a clone of one six-column template, and a row that fails to convert
 * is logged and skipped without stopping the run.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

using App.Security;
using NetServ.Net.Json;
using Common;

namespace TaoBaoPririvex
{
    public partial class ReportManage : Form
    {
        #region 广告推广报表

        /// <summary>
        /// Runs the whole fetch-and-build sequence on the calling thread, since every download is a
        /// blocking WebClient call, and ends by handing the DataSet to ExportReport.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadReportData()
        {
            // If this check fails, the method returns at once without making any request or
            // calling HideLoading.
            if (!StringDecryptor.TryDecryptResource(228))
            {
                return;
            }
            // One WebClient serves every request below, so the UTF-8 encoding and the header set
            // from ExportPath go with the summary and detail calls too.
            WebClient wc = new WebClient();
            wc.Encoding = Encoding.UTF8;
            wc.Headers.Add(StringDecryptor.DecryptString2(3820), this.ExportPath);

            DataSet dataSet = new DataSet();
            // Template only: it never receives rows and is cloned for the summary table and for
            // each detail table, so all of them share these six columns.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add(StringDecryptor.DecryptString2(3824));
            dataTable.Columns.Add(StringDecryptor.DecryptString2(3828));
            dataTable.Columns.Add(StringDecryptor.DecryptString2(3832));
            dataTable.Columns.Add(StringDecryptor.DecryptString2(3836));
            dataTable.Columns.Add(StringDecryptor.DecryptString2(3840));
            dataTable.Columns.Add(StringDecryptor.DecryptString2(3844));

            // Both pickers are cut to midnight with .Date, formatted the same way and joined by a
            // separator, and this one string is reused in every URL below.
            string requestDate = this.startDatePicker.Value.Date.ToString(StringDecryptor.DecryptString2(3848)) + StringDecryptor.DecryptString2(3852) + this.endDatePicker.Value.Date.ToString(StringDecryptor.DecryptString2(3856));
            String request = string.Format(StringDecryptor.DecryptString2(3860), requestDate, this.BaseUrl);
            // Ids whose detail table has been added, so an id that appears twice in the list
            // response is fetched only once.
            ArrayList idsArray = new ArrayList();

            string data = (string)Strings.InputText(wc.DownloadString(request));

            // A response carrying this marker, or one that lacks the expected prefix, ends the
            // method after HideLoading, with no table built and no export.
            if (data.Contains(StringDecryptor.DecryptString2(3864)))
            {
                this.HideLoading();
                return;
            }
            if (!data.StartsWith(StringDecryptor.DecryptString2(3868)))
            {
                this.HideLoading();
                return;
            }
            // Kept until the detail loop, which reads its array member; the summary request does
            // not depend on it.
            JsonObject jsonObject;
            using (JsonParser parser = new JsonParser(new StringReader(data), true))
            {
                jsonObject = (JsonObject)parser.ParseNext();

            }
            Hashtable hashtable = new Hashtable();

            // Maps each combo box entry's Value to its Text for naming detail tables;
            // Hashtable.Add throws on a repeated Value and nothing here catches it, so Values must
            // be unique.
            int j = 0;
            while (true)
            {
                if (j >= this.ItemComboBox.Items.Count)
                {
                    break;
                }
                ClsItemObject clsItemObject = (ClsItemObject)this.ItemComboBox.Items[j];
                hashtable.Add(clsItemObject.Value, clsItemObject.Text);

                j++;
            }

            string summaryUrl = string.Format(StringDecryptor.DecryptString2(3872), requestDate, this.BaseUrl);
            JsonArray array;
            // The response is cast straight to JsonArray, so any other top-level JSON type throws
            // InvalidCastException outside the per-row handler.
            using (JsonParser parser = new JsonParser(new StringReader((string)Strings.InputText(wc.DownloadString(summaryUrl))), true))
            {
                array = (JsonArray)parser.ParseNext();
            }
            DataTable summaryTable = dataTable.Clone();
            summaryTable.TableName = StringDecryptor.DecryptString2(3876);
            // Every field follows the same rule: a JSON null writes a fixed placeholder string,
            // anything else is converted and formatted.
            foreach (JsonObject item in array)
            {
                try
                {
                    DataRow newRow = summaryTable.NewRow();
                    newRow[StringDecryptor.DecryptString2(3880)] = item[StringDecryptor.DecryptString2(3884)].ToString();

                    if (item[StringDecryptor.DecryptString2(3888)] == JsonNull.Null)
                        newRow[StringDecryptor.DecryptString2(3900)] = StringDecryptor.DecryptString2(3904);
                    else
                        newRow[StringDecryptor.DecryptString2(3892)] = item[StringDecryptor.DecryptString2(3896)].ToString();

                    if (item[StringDecryptor.DecryptString2(3908)] == JsonNull.Null)
                        newRow[StringDecryptor.DecryptString2(3920)] = StringDecryptor.DecryptString2(3924);
                    else
                        newRow[StringDecryptor.DecryptString2(3912)] = item[StringDecryptor.DecryptString2(3916)].ToString();

                    if (item[StringDecryptor.DecryptString2(3928)] == JsonNull.Null)
                    {
                        newRow[StringDecryptor.DecryptString2(3952)] = StringDecryptor.DecryptString2(3956);
                    }
                    else
                    {
                        // A ratio is scaled to a percentage, e.g. 0.0345 * 100 = 3.45, then
                        // formatted, has one substring stripped and gets a suffix.
                        double rate = Convert.ToDouble(item[StringDecryptor.DecryptString2(3932)].ToString()) * 100;
                        newRow[StringDecryptor.DecryptString2(3936)] = rate.ToString(StringDecryptor.DecryptString2(3940)).Replace(StringDecryptor.DecryptString2(3944), "") + StringDecryptor.DecryptString2(3948);
                    }

                    if (item[StringDecryptor.DecryptString2(3960)] == JsonNull.Null)
                    {
                        newRow[StringDecryptor.DecryptString2(3984)] = StringDecryptor.DecryptString2(3988);
                    }
                    else
                    {
                        double cost = Convert.ToDouble(item[StringDecryptor.DecryptString2(3964)].ToString()) / 100;
                        newRow[StringDecryptor.DecryptString2(3968)] = StringDecryptor.DecryptString2(3972) + cost.ToString(StringDecryptor.DecryptString2(3976)).Replace(StringDecryptor.DecryptString2(3980), "");
                    }

                    if (item[StringDecryptor.DecryptString2(3992)] == JsonNull.Null)
                    {
                        newRow[StringDecryptor.DecryptString2(4024)] = StringDecryptor.DecryptString2(4028);
                    }
                    else
                    {
                        // A fallback string is used when the indexer gives C# null, which is a
                        // different case from a JSON null value checked above.
                        string value = item[StringDecryptor.DecryptString2(3996)] == null ? StringDecryptor.DecryptString2(4004) : item[StringDecryptor.DecryptString2(4000)].ToString();
                        double price = Convert.ToDouble(value) / 100;
                        newRow[StringDecryptor.DecryptString2(4008)] = StringDecryptor.DecryptString2(4012) + price.ToString(StringDecryptor.DecryptString2(4016)).Replace(StringDecryptor.DecryptString2(4020), "");
                    }
                    summaryTable.Rows.Add(newRow);
                }
                catch (Exception ex)
                {
                    // Any conversion or lookup failure drops just this row; rows before and after
                    // it are still added.
                    this.log.Error(StringDecryptor.DecryptString2(4032) + ex);
                }
            }
            // The summary table goes in first, so it is always the first table in the exported
            // set.
            dataSet.Tables.Add(summaryTable);

            // If the list member is not an array, the method stops here and the summary already
            // built is never exported.
            if (jsonObject[StringDecryptor.DecryptString2(4036)].JsonTypeCode != JsonTypeCode.Array)
            {
                this.HideLoading();
                return;
            }

            foreach (JsonObject item in (JsonArray)jsonObject[StringDecryptor.DecryptString2(4040)])
            {
                try
                {
                    dataTable.Clone();
                    // The id keys both the dedup list and the name lookup, so it must match the
                    // combo box Value as a string.
                    string xid = item[StringDecryptor.DecryptString2(4044)].ToString();
                    if (!idsArray.Contains(xid))
                    {
                        string cUrl = string.Format(StringDecryptor.DecryptString2(4048), requestDate, xid, this.BaseUrl);
                        JsonParser parserItem;
                        // Reuses the array variable; its earlier contents are no longer needed
                        // once the summary loop has finished.
                        using (parserItem = new JsonParser(new StringReader((string)Strings.InputText(wc.DownloadString(cUrl))), true))
                        {
                            array = (JsonArray)parserItem.ParseNext();
                        }
                        DataTable dataTableItem = dataTable.Clone();
                        object itemName = hashtable[xid];
                        // An id missing from the lookup gets a fixed fallback name;
                        // DataSet.Tables.Add throws DuplicateNameException when two tables share a
                        // name, and the outer catch then logs it and skips that table.
                        dataTableItem.TableName = itemName == null ? StringDecryptor.DecryptString2(4052) : (string)Strings.InputText(itemName.ToString());
                        // Same row building as the summary loop, applied to this id's detail rows
                        // with the same null placeholders and scaling.
                        foreach (JsonObject itemItem in array)
                        {
                            try
                            {
                                DataRow newRow = dataTableItem.NewRow();
                                newRow[StringDecryptor.DecryptString2(4056)] = itemItem[StringDecryptor.DecryptString2(4060)].ToString();

                                if (itemItem[StringDecryptor.DecryptString2(4064)] == JsonNull.Null)
                                    newRow[StringDecryptor.DecryptString2(4076)] = StringDecryptor.DecryptString2(4080);
                                else
                                    newRow[StringDecryptor.DecryptString2(4068)] = itemItem[StringDecryptor.DecryptString2(4072)].ToString();

                                if (itemItem[StringDecryptor.DecryptString2(4084)] == JsonNull.Null)
                                    newRow[StringDecryptor.DecryptString2(4096)] = StringDecryptor.DecryptString2(4100);
                                else
                                    newRow[StringDecryptor.DecryptString2(4088)] = itemItem[StringDecryptor.DecryptString2(4092)].ToString();

                                if (itemItem[StringDecryptor.DecryptString2(4104)] == JsonNull.Null)
                                {
                                    newRow[StringDecryptor.DecryptString2(4128)] = StringDecryptor.DecryptString2(4132);
                                }
                                else
                                {
                                    double rate = Convert.ToDouble(itemItem[StringDecryptor.DecryptString2(4108)].ToString()) * 100;
                                    newRow[StringDecryptor.DecryptString2(4112)] = rate.ToString(StringDecryptor.DecryptString2(4116)).Replace(StringDecryptor.DecryptString2(4120), "") + StringDecryptor.DecryptString2(4124);
                                }

                                if (itemItem[StringDecryptor.DecryptString2(4136)] == JsonNull.Null)
                                {
                                    newRow[StringDecryptor.DecryptString2(4160)] = StringDecryptor.DecryptString2(4164);
                                }
                                else
                                {
                                    double cost = Convert.ToDouble(itemItem[StringDecryptor.DecryptString2(4140)].ToString()) / 100;
                                    newRow[StringDecryptor.DecryptString2(4144)] = StringDecryptor.DecryptString2(4148) + cost.ToString(StringDecryptor.DecryptString2(4152)).Replace(StringDecryptor.DecryptString2(4156), "");
                                }

                                if (itemItem[StringDecryptor.DecryptString2(4168)] == JsonNull.Null)
                                {
                                    newRow[StringDecryptor.DecryptString2(4200)] = StringDecryptor.DecryptString2(4204);
                                }
                                else
                                {
                                    // Same fallback as the summary: the indexer returning C# null
                                    // gives a default string, which is then divided by 100 like
                                    // any other value.
                                    double price = Convert.ToDouble(itemItem[StringDecryptor.DecryptString2(4172)] == null ? StringDecryptor.DecryptString2(4180) : itemItem[StringDecryptor.DecryptString2(4176)].ToString()) / 100;
                                    newRow[StringDecryptor.DecryptString2(4184)] = StringDecryptor.DecryptString2(4188) + price.ToString(StringDecryptor.DecryptString2(4192)).Replace(StringDecryptor.DecryptString2(4196), "");
                                }
                                dataTableItem.Rows.Add(newRow);
                            }
                            catch (Exception ex)
                            {
                                this.log.Error(StringDecryptor.DecryptString2(4208) + ex);
                            }
                        }
                        // Only the DefaultView gets this sort expression; the order of the Rows
                        // collection itself stays unchanged.
                        dataTableItem.DefaultView.Sort = StringDecryptor.DecryptString2(4212);
                        dataSet.Tables.Add(dataTableItem);
                        // Added only after the table is in the set, so if the download or naming
                        // fails the id is not recorded and a later repeat of it is tried again.
                        idsArray.Add(xid);
                    }
                }
                catch (Exception ex)
                {
                    // A failed download, parse or table add skips only this id; the loop goes on
                    // to the next one.
                    this.log.Error(StringDecryptor.DecryptString2(4216) + ex);
                }
            }
            // Reached whenever the list member was an array, even if some rows or whole detail
            // tables were dropped along the way.
            this.ExportReport(dataSet);
        }
        #endregion
    }
}
