/*
 * Turns the filter rows picked in the search window into SQL condition text and keeps the
 * add/remove links in step with the filter panels on screen. The list-based MakeUpSQL doubles
 * single quotes, strips double quotes and picks a comparison from the operator combo box's index.
 * The string-based overload gets its value list from SplitLines, builds the clause and appends it
 * with " or " to the condition fields kept for the named table. The link handler adds or removes
 * filter panels in ResultsPanel, using ResultCount, SelectedIndex and RowLimit as shared flags
 * that decide which panel goes next and which links are enabled.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class AdSearch : Form
    {
        /// <summary>
        /// Builds the condition for one column from a list of keyword values; drp only gates
        /// whether anything is built, while drpSrarch's index picks the operator.
        /// </summary>
        public string MakeUpSQL(ArrayList arr, string columnName, ComboBox drp, ComboBox drpSrarch)
        {
            try
            {
                string strall = "";

                string strone = "";
                string strtow = "";
                string strthree = "";

                // Copies every value with single quotes doubled, so O'Neil becomes O''Neil inside
                // the quoted literal; a null entry throws here and reaches the catch below.
                ArrayList values = new ArrayList();
                foreach (object value in arr)
                {
                    values.Add(value.ToString().Replace("'", "''"));
                }
                arr = values;

                // drp indexes 0 to 3 all produce identical clauses, so drp's choice never changes
                // the text; any other index, including -1 for no selection, leaves strone empty
                // and the method returns "".
                if (drp.SelectedIndex == 3 && drpSrarch.SelectedIndex == 4)
                {
                    // Operator index 4 ORs one equality per value: column Name with values a and b
                    // gives "Name = 'a' or Name = 'b'"; an empty list gives "".
                    for (int i = 0; i < arr.Count; i++)
                    {
                        strthree = "" + columnName + " = '" + arr[i].ToString().Replace("\"", "") + "'";
                        strone = strone + strthree;
                        if (i < arr.Count - 1)
                        {
                            strone = strone + " or ";
                        }
                    }
                }
                if (drp.SelectedIndex == 3 && drpSrarch.SelectedIndex == 1)
                {
                    for (int i = 0; i < arr.Count; i++)
                    {

                        // Operator index 1 ORs substring matches, so values a and b give "Name
                        // LIKE '%a%' or Name LIKE '%b%'".
                        strthree = "" + columnName + " LIKE" + " " + "'%" + arr[i].ToString().Replace("\"", "") + "%'";
                        strone = strone + strthree;
                        if (i < arr.Count - 1)
                        {
                            strone = strone + " or ";
                        }
                    }
                }
                if (drp.SelectedIndex == 3 && drpSrarch.SelectedIndex == 3)
                {
                    // Indexes 3, 2 and 0 (>=, <=, =) use only the first value and ignore the rest;
                    // an empty list throws ArgumentOutOfRangeException on arr[0].
                    strone = "" + columnName + " >= '" + arr[0].ToString().Replace("\"", "") + "'";
                }
                if (drp.SelectedIndex == 3 && drpSrarch.SelectedIndex == 2)
                {
                    strone = "" + columnName + " <= '" + arr[0].ToString().Replace("\"", "") + "'";
                }
                if (drp.SelectedIndex == 3 && drpSrarch.SelectedIndex == 0)
                {
                    strone = "" + columnName + " = '" + arr[0].ToString().Replace("\"", "") + "'";
                }

                if (drp.SelectedIndex == 2 && drpSrarch.SelectedIndex == 4)
                {
                    for (int i = 0; i < arr.Count; i++)
                    {
                        strthree = "" + columnName + " = '" + arr[i].ToString().Replace("\"", "") + "'";
                        strone = strone + strthree;
                        if (i < arr.Count - 1)
                        {
                            strone = strone + " or ";
                        }
                    }
                }
                if (drp.SelectedIndex == 2 && drpSrarch.SelectedIndex == 1)
                {
                    for (int i = 0; i < arr.Count; i++)
                    {

                        strthree = "" + columnName + " LIKE" + " " + "'%" + arr[i].ToString().Replace("\"", "") + "%'";
                        strone = strone + strthree;
                        if (i < arr.Count - 1)
                        {
                            strone = strone + " or ";
                        }
                    }
                }
                if (drp.SelectedIndex == 2 && drpSrarch.SelectedIndex == 3)
                {
                    strone = "" + columnName + " >= '" + arr[0].ToString().Replace("\"", "") + "'";
                }
                if (drp.SelectedIndex == 2 && drpSrarch.SelectedIndex == 2)
                {
                    strone = "" + columnName + " <= '" + arr[0].ToString().Replace("\"", "") + "'";
                }
                if (drp.SelectedIndex == 2 && drpSrarch.SelectedIndex == 0)
                {
                    strone = "" + columnName + " = '" + arr[0].ToString().Replace("\"", "") + "'";
                }
                if (drp.SelectedIndex == 1 && drpSrarch.SelectedIndex == 4)
                {
                    for (int i = 0; i < arr.Count; i++)
                    {
                        strthree = "" + columnName + " = '" + arr[i].ToString().Replace("\"", "") + "'";
                        strone = strone + strthree;
                        if (i < arr.Count - 1)
                        {
                            strone = strone + " or ";
                        }
                    }
                }
                if (drp.SelectedIndex == 1 && drpSrarch.SelectedIndex == 1)
                {
                    for (int i = 0; i < arr.Count; i++)
                    {

                        strthree = "" + columnName + " LIKE" + " " + "'%" + arr[i].ToString().Replace("\"", "") + "%'";
                        strone = strone + strthree;
                        if (i < arr.Count - 1)
                        {
                            strone = strone + " or ";
                        }
                    }
                }
                if (drp.SelectedIndex == 1 && drpSrarch.SelectedIndex == 3)
                {
                    strone = "" + columnName + " >= '" + arr[0].ToString().Replace("\"", "") + "'";
                }
                if (drp.SelectedIndex == 1 && drpSrarch.SelectedIndex == 2)
                {
                    strone = "" + columnName + " <= '" + arr[0].ToString().Replace("\"", "") + "'";
                }
                if (drp.SelectedIndex == 1 && drpSrarch.SelectedIndex == 0)
                {
                    strone = "" + columnName + " = '" + arr[0].ToString().Replace("\"", "") + "'";
                }

                if (drp.SelectedIndex == 0 && drpSrarch.SelectedIndex == 4)
                {
                    for (int i = 0; i < arr.Count; i++)
                    {
                        strthree = "" + columnName + " = '" + arr[i].ToString().Replace("\"", "") + "'";
                        strone = strone + strthree;
                        if (i < arr.Count - 1)
                        {
                            strone = strone + " or ";
                        }
                    }
                }
                if (drp.SelectedIndex == 0 && drpSrarch.SelectedIndex == 1)
                {
                    for (int i = 0; i < arr.Count; i++)
                    {

                        strthree = "" + columnName + " LIKE" + " " + "'%" + arr[i].ToString().Replace("\"", "") + "%'";
                        strone = strone + strthree;
                        if (i < arr.Count - 1)
                        {
                            strone = strone + " or ";
                        }
                    }
                }
                if (drp.SelectedIndex == 0 && drpSrarch.SelectedIndex == 3)
                {
                    strone = "" + columnName + " >= '" + arr[0].ToString().Replace("\"", "") + "'";
                }
                if (drp.SelectedIndex == 0 && drpSrarch.SelectedIndex == 2)
                {
                    strone = "" + columnName + " <= '" + arr[0].ToString().Replace("\"", "") + "'";
                }
                if (drp.SelectedIndex == 0 && drpSrarch.SelectedIndex == 0)
                {
                    strone = "" + columnName + " = '" + arr[0].ToString().Replace("\"", "") + "'";
                }
                strall = strone;

                return strall;
            }
            catch (Exception ex)
            {
                // Logs any failure, such as an empty list with a single-value operator, and
                // rethrows it so the caller still sees it.
                logger.Error("多条件查询时makeupsql出错", ex);
                throw ex;
            }
        }
        /// <summary>
        /// Builds the clause for one filter row and ORs it onto the condition fields of the table
        /// named by tableName; nothing is returned, only those fields change.
        /// </summary>
        public void MakeUpSQL(string tableName, string columnName, string content, ComboBox drp,ComboBox drpSearch)
        {
            try
            {
                ArrayList arr = SplitLines(content);
                string conttwo = MakeUpSQL(arr, columnName, drp, drpSearch);
                // Table names are matched exactly and case-sensitively; a name outside these four,
                // or an empty clause, leaves every field unchanged.
                if (tableName.Equals("zxprolo"))
                {
                    if (!conttwo.Equals(""))
                    {
                        // If SqlText is "A = '1'" and the clause is "B = '2'", SqlText becomes "A
                        // = '1' or B = '2'"; the same clause also goes onto ExtraCondition.
                        SqlText = string.Format("{0} or {1}", SqlText, conttwo);
                        ExtraCondition = string.Format("{0} or {1}", ExtraCondition, conttwo);
                    }
                }
                else if (tableName.Equals("Iprolo"))
                {
                    if (!conttwo.Equals(""))
                    {
                        // This table keeps two filter strings, and both get the same clause.
                        FilterText1 = string.Format("{0} or {1}", FilterText1, conttwo);
                        FilterText2 = string.Format("{0} or {1}", FilterText2, conttwo);
                    }
                }
                else if (tableName.Equals("gradeUser"))
                {
                    if (!conttwo.Equals(""))
                    {
                        // This table and schoollo each keep a single condition field.
                        ContentSql = string.Format("{0} or {1}", ContentSql, conttwo);
                    }
                }
                else if (tableName.Equals("schoollo") && !conttwo.Equals(""))
                {
                    SearchSql = string.Format("{0} or {1}", SearchSql, conttwo);
                }
            }
            catch (Exception ex)
            {
                logger.Error("多条件查询出错", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Hands combobox7, combobox8 and textbox4 to BuildSearchCriteria.
        /// </summary>
        private void OnSearchClicked(object sender, EventArgs e)
        {
            BuildSearchCriteria(combobox7, combobox8, textbox4);
        }

        /// <summary>
        /// Toggles filter panels: while the link reads "添加条件" a click adds a panel, otherwise it
        /// removes one and resets the row state.
        /// </summary>
        private void OnFilterLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Setting the text to "收起" below means the next click takes the removal path.
            if (SearchLink5.Text.Equals("添加条件"))
            {
                SearchLink5.Tag = "展开";
                SearchLink5.Text = "收起";
                // Adds at most one panel per click: FilterPanel2 first, marked by ResultCount,
                // then FilterPanel1, marked by SelectedIndex; once both flags are 1, further
                // clicks add nothing.
                if (ResultCount == 0)
                {
                    ResultsPanel.Controls.Add(FilterPanel2);
                    ResultCount = 1;
                    ArrangePanels();
                }
                else if (SelectedIndex == 0)
                {
                    ResultsPanel.Controls.Add(FilterPanel1);
                    SelectedIndex = 1;
                    ArrangePanels();
                }
                // All four links are enabled only when RowLimit, ResultCount and SelectedIndex are
                // all 1.
                if (RowLimit == 1 && ResultCount == 1 && SelectedIndex == 1)
                {
                    SearchLink4.Enabled = true;
                    SearchLink3.Enabled = true;
                    SearchLink1.Enabled = true;
                    SearchLink5.Enabled = true;
                }
                return;
            }

            // This check reads RowLimit before it is zeroed below, so moving the reset above it
            // would change which links are enabled.
            if (RowLimit == 1 && ResultCount == 1 && SelectedIndex == 1)
            {
                SearchLink4.Enabled = true;
                SearchLink3.Enabled = true;
                SearchLink1.Enabled = true;
                SearchLink5.Enabled = true;
            }
            else if (ResultsPanel.Controls.Count == 2)
            {
                // With exactly two controls in ResultsPanel, three links are enabled and one link
                // is disabled depending on whether ResultCount is set: SearchLink6 when it is,
                // SearchLink2 when it isn't.
                SearchLink4.Enabled = true;
                SearchLink3.Enabled = true;
                SearchLink1.Enabled = true;
                if (ResultCount == 1)
                {
                    SearchLink6.Enabled = false;
                }
                else
                {
                    SearchLink2.Enabled = false;
                }
            }
            // Whatever branch ran, FilterPanel6 is taken out, RowLimit and textbox2 are cleared
            // and the remaining panels are moved up.
            ResultsPanel.Controls.Remove(FilterPanel6);
            RowLimit = 0;
            textbox2.Text = "";
            ShiftPanelsUp();
        }
    }
}
