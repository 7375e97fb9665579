/*
 * Fetches paid-advertising statistics for a date range and an optional item, turns each campaign's
 * daily figures into its own DataTable, and hands the collected DataSet to the export step. A
 * period combo fills the two date pickers, StartReportQuery checks them and arms timer1 and
 * timer3, and DownloadReport does the actual work, reading the pickers, the category and item
 * combos, BaseUrl and ExportPath. Any early exit in DownloadReport goes through EndReportQuery,
 * and CloseReportWindow stops timer1 and sets isReallyClose before the form closes.
 */
using log4net;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using NetServ.Net.Json;
using Common;
using App.Security;

namespace TaoBaoPririvex
{
    public partial class ReportManage : Form
    {
        /// <summary>
        /// Every range ends yesterday or earlier. Index 0 gives yesterday only, index 1 the day
        /// before yesterday only, index 2 gives today−7 to today−1 (seven days), and index 3 gives
        /// today−30 to today−1 (thirty days). The pickers are editable only when the last entry is
        /// selected, and that entry leaves their values untouched.
        /// </summary>
        private void ApplyPeriodRange(object sender, EventArgs e)
        {
            if (this.periodCombo.SelectedIndex != this.periodCombo.Items.Count - 1)
            {
                this.startDatePicker.Enabled = false;
                this.endDatePicker.Enabled = false;
            }
            else
            {
                this.startDatePicker.Enabled = true;
                this.endDatePicker.Enabled = true;
            }
            if (this.periodCombo.SelectedIndex == 0)
            {
                this.startDatePicker.Value = DateTime.Now.Date.AddDays(-1.0);
                this.endDatePicker.Value = this.startDatePicker.Value;
            }
            else if (this.periodCombo.SelectedIndex == 1)
            {
                this.startDatePicker.Value = DateTime.Now.Date.AddDays(-2.0);
                this.endDatePicker.Value = this.startDatePicker.Value;
            }
            else if (this.periodCombo.SelectedIndex == 2)
            {
                this.startDatePicker.Value = DateTime.Now.Date.AddDays(-7.0);
                this.endDatePicker.Value = this.startDatePicker.Value.AddDays(6.0);
            }
            else if (this.periodCombo.SelectedIndex == 3)
            {
                this.startDatePicker.Value = DateTime.Now.Date.AddDays(-30.0);
                this.endDatePicker.Value = this.startDatePicker.Value.AddDays(29.0);
            }
        }

        /// <summary>
        /// Makes one summary request, then one detail request per campaign, all through the same
        /// WebClient so the added header travels with each call. Network errors on the summary
        /// request are not caught here and reach the caller.
        /// </summary>
        private void DownloadReport()
        {
            System.Net.WebClient wc = new WebClient();
            wc.Encoding = Encoding.UTF8;
            wc.Headers.Add(StringDecryptor.DecryptString2(4220), this.ExportPath);
            DataSet reportSet = new DataSet();
            // The schema shared by every campaign table. Clone copies the columns without the
            // rows, so each campaign starts empty.
            DataTable template = new DataTable();
            template.Columns.Add(StringDecryptor.DecryptString2(4224));
            template.Columns.Add(StringDecryptor.DecryptString2(4228));
            template.Columns.Add(StringDecryptor.DecryptString2(4232));
            template.Columns.Add(StringDecryptor.DecryptString2(4236));
            template.Columns.Add(StringDecryptor.DecryptString2(4240));
            template.Columns.Add(StringDecryptor.DecryptString2(4244));
            template.Columns.Add(StringDecryptor.DecryptString2(4248));
            string dateRange = string.Concat(this.startDatePicker.Value.Date.ToString(StringDecryptor.DecryptString2(4252)), StringDecryptor.DecryptString2(4256), this.endDatePicker.Value.Date.ToString(StringDecryptor.DecryptString2(4260)));
            int category = this.categoryCombo.SelectedIndex;
            string url = string.Empty;
            // Index 0 asks for all items, so its URL has no item id. Any other index sends the
            // selected item's Value.
            if (this.ItemComboBox.SelectedIndex == 0)
            {
                url = string.Format(StringDecryptor.DecryptString2(4264), dateRange, category, this.BaseUrl);
            }
            else
            {
                ClsItemObject selected = (ClsItemObject)this.ItemComboBox.SelectedItem;
                string itemId = selected.Value;
                url = string.Format(StringDecryptor.DecryptString2(4268), new object[] { dateRange, category, itemId, this.BaseUrl });
            }
            string result = wc.DownloadString(url).Trim();
            // A response containing this marker, or one not starting with the expected prefix,
            // ends the query without exporting anything.
            if (result.Contains(StringDecryptor.DecryptString2(4272)))
            {
                this.EndReportQuery();
                return;
            }
            if (!result.StartsWith(StringDecryptor.DecryptString2(4276)))
            {
                this.EndReportQuery();
                return;
            }
            JsonObject jobj;
            using (JsonParser parser = new JsonParser(new StringReader(result), true))
            {
                jobj = parser.ParseObject();
            }
            // Maps item Value to display Text so campaign ids can be named. Hashtable.Add throws
            // on a duplicate or null Value, and that throw is outside the per-campaign try.
            Hashtable ht = new Hashtable();
            for (int itemIndex = 0; itemIndex < this.ItemComboBox.Items.Count; itemIndex++)
            {
                ClsItemObject obj2 = (ClsItemObject)this.ItemComboBox.Items[itemIndex];
                ht.Add(obj2.Value, obj2.Text);
            }
            if (jobj[StringDecryptor.DecryptString2(4280)].GetJsonType() != JsonTypeCode.Array)
            {
                this.EndReportQuery();
                return;
            }
            foreach (JsonObject jItem in (JsonArray)jobj[StringDecryptor.DecryptString2(4284)])
            {
                try
                {
                    // A failure anywhere in this block drops only this campaign. The table is
                    // added to the set only after all its rows succeed.
                    DataTable dt = template.Clone();
                    string userId = jItem[StringDecryptor.DecryptString2(4288)].ToString();
                    object itemName = ht[userId];
                    // An id with no matching item gets the fallback text in place of a name.
                    dt.TableName = string.Concat(jItem[StringDecryptor.DecryptString2(4292)].ToString(), StringDecryptor.DecryptString2(4296), itemName == null ? StringDecryptor.DecryptString2(4300) : itemName.ToString()).Trim();
                    string detailUrl = string.Format(StringDecryptor.DecryptString2(4304), new object[] { dateRange, category, userId, jItem[StringDecryptor.DecryptString2(4308)].ToString(), this.BaseUrl });
                    // Keeps the text between the first '(' and the next ')'. A reply with no '('
                    // makes index 1 fail, and the error is logged and the campaign skipped.
                    string detail = wc.DownloadString(detailUrl).Split(new char[] { '(' })[1];
                    string jsonData = detail.Split(new char[] { ')' })[0];
                    JsonArray jArray;
                    using (JsonParser rowParser = new JsonParser(new StringReader(jsonData), true))
                    {
                        jArray = rowParser.ParseArray();
                    }
                    foreach (JsonObject jRow in jArray)
                    {
                        DataRow item = dt.NewRow();
                        item[StringDecryptor.DecryptString2(4312)] = jRow[StringDecryptor.DecryptString2(4316)].ToString();
                        // Each figure below either gets a placeholder when the value is JSON null,
                        // or is formatted from the value.
                        if (jRow[StringDecryptor.DecryptString2(4320)] == JsonNull.Null)
                        {
                            item[StringDecryptor.DecryptString2(4332)] = StringDecryptor.DecryptString2(4336);
                        }
                        else
                        {
                            item[StringDecryptor.DecryptString2(4324)] = jRow[StringDecryptor.DecryptString2(4328)].ToString();
                        }
                        if (jRow[StringDecryptor.DecryptString2(4340)] == JsonNull.Null)
                        {
                            item[StringDecryptor.DecryptString2(4352)] = StringDecryptor.DecryptString2(4356);
                        }
                        else
                        {
                            item[StringDecryptor.DecryptString2(4344)] = jRow[StringDecryptor.DecryptString2(4348)].ToString();
                        }
                        if (jRow[StringDecryptor.DecryptString2(4360)] == JsonNull.Null)
                        {
                            item[StringDecryptor.DecryptString2(4384)] = StringDecryptor.DecryptString2(4388);
                        }
                        else
                        {
                            // Scaled up by 100 before formatting, so 0.0523 becomes 5.23, then a
                            // substring is stripped and a suffix appended.
                            double cost = double.Parse(jRow[StringDecryptor.DecryptString2(4364)].ToString()) * 100.0;
                            item[StringDecryptor.DecryptString2(4368)] = cost.ToString(StringDecryptor.DecryptString2(4372)).Replace(StringDecryptor.DecryptString2(4376), "") + StringDecryptor.DecryptString2(4380);
                        }
                        if (jRow[StringDecryptor.DecryptString2(4392)] == JsonNull.Null)
                        {
                            item[StringDecryptor.DecryptString2(4416)] = StringDecryptor.DecryptString2(4420);
                        }
                        else
                        {
                            // Scaled down by 100, so 1250 becomes 12.5, with a prefix put in
                            // front.
                            double price = double.Parse(jRow[StringDecryptor.DecryptString2(4396)].ToString()) / 100.0;
                            item[StringDecryptor.DecryptString2(4400)] = StringDecryptor.DecryptString2(4404) + price.ToString(StringDecryptor.DecryptString2(4408)).Replace(StringDecryptor.DecryptString2(4412), "");
                        }
                        if (jRow[StringDecryptor.DecryptString2(4424)] == JsonNull.Null)
                        {
                            item[StringDecryptor.DecryptString2(4448)] = StringDecryptor.DecryptString2(4452);
                        }
                        else
                        {
                            double amount = double.Parse(jRow[StringDecryptor.DecryptString2(4428)].ToString()) / 100.0;
                            item[StringDecryptor.DecryptString2(4432)] = StringDecryptor.DecryptString2(4436) + amount.ToString(StringDecryptor.DecryptString2(4440)).Replace(StringDecryptor.DecryptString2(4444), "");
                        }
                        if (jRow[StringDecryptor.DecryptString2(4456)] == JsonNull.Null)
                        {
                            item[StringDecryptor.DecryptString2(4476)] = StringDecryptor.DecryptString2(4480);
                        }
                        else
                        {
                            double count = Convert.ToDouble(jRow[StringDecryptor.DecryptString2(4464)].ToString());
                            item[StringDecryptor.DecryptString2(4460)] = count.ToString(StringDecryptor.DecryptString2(4468)).Replace(StringDecryptor.DecryptString2(4472), "");
                        }
                        dt.Rows.Add(item);
                    }
                    // Only the DefaultView is sorted. The Rows collection keeps the order in which
                    // the rows arrived.
                    dt.DefaultView.Sort = StringDecryptor.DecryptString2(4484);
                    // DataSet.Tables.Add throws on a table name that is already present, so a
                    // second campaign with the same name is logged and left out.
                    reportSet.Tables.Add(dt);
                }
                catch (Exception eErr)
                {
                    this.log.Error(StringDecryptor.DecryptString2(4488) + eErr);
                }
            }
            // Runs even if every campaign failed, in which case the set is empty.
            this.ExportReport(reportSet);
        }

        private void StartReportQuery(object sender, EventArgs e)
        {
            // The dates are compared with DateTime.Now, including time of day, so any picker value
            // later than this moment is rejected.
            if ((this.startDatePicker.Value > DateTime.Now) || (this.endDatePicker.Value > DateTime.Now))
            {
                MessageBox.Show(this, StringDecryptor.DecryptString2(4492), StringDecryptor.DecryptString2(4496), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (this.startDatePicker.Value > this.endDatePicker.Value)
            {
                MessageBox.Show(this, StringDecryptor.DecryptString2(4500), StringDecryptor.DecryptString2(4504), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // Clears isBusy before the timers start, so the first tick does not see a stale
                // busy flag.
                this.isBusy = false;
                List<string> keys = new List<string>();
                keys.Add(StringDecryptor.DecryptString2(4508));
                keys.Add(StringDecryptor.DecryptString2(4512));
                // Two configuration values are read, but only the first is used, as the timer1
                // interval in milliseconds. Convert.ToInt32 throws if it is not numeric.
                List<string> data = new AchieveXml().GetXmlData(keys);
                int interval = Convert.ToInt32(data[0]);
                this.Text = StringDecryptor.DecryptString2(4516);
                this.ShowOpaqueLayer(this, 125, true);
                // Disabling the button blocks a second start while the timers are running. No
                // download happens in this method, which only arms the timers.
                this.okButton.Enabled = false;
                this.timer3.Interval = this.refreshInterval;
                this.timer3.Start();
                this.timer1.Interval = interval;
                this.timer1.Start();
            }
        }

        private void CloseReportWindow(object sender, EventArgs e)
        {
            // timer1 is stopped before the modal message box, because the box still pumps messages
            // and ticks could otherwise fire while it is open.
            this.timer1.Stop();
            // Set before Close so the closing path can tell this deliberate close from other
            // closes.
            this.isReallyClose = true;
            MessageBox.Show(this, StringDecryptor.DecryptString2(4520), StringDecryptor.DecryptString2(4524), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            this.Close();
        }
    }
}
