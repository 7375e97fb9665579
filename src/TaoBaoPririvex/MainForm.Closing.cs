/*
 * Saves window and grid settings, exports data and exits when the main window closes. It writes
 * the window size and the four grids' sort columns into an XML settings file under the startup
 * folder, exports the rows of the current tab, and then ends the process. Other members restyle a
 * tree row and a qualifying parent in bold while keeping any strikeout, and forward clicks to
 * existing handlers. They also read grid column widths and count data files whose names match
 * stored accounts, deleting or renaming the rest. The sort column fields saved here are the same
 * ones the campaign header handler passes by reference to SortGridColumn.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using App.Security;
using Common.Controls;

namespace TaoBaoPririvex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Handles form closing. It does nothing unless the auto-price picture is hidden and its
        /// label shows a fixed text from StringDecryptor. When it returns early, the close goes
        /// ahead without saving, exporting or calling Environment.Exit.
        /// </summary>
        private void SaveConfigOnClose(object sender, FormClosingEventArgs e)
        {
            if (picForAutoPrice.Visible || lblMsgForAutoPrice.Text != StringDecryptor.DecryptString2(31924))
            {
                return;
            }
            // All the work here is best-effort. Any exception, such as a missing node or an empty
            // selection, is swallowed by the empty catch, so Environment.Exit is still reached.
            try
            {
                string configPath = Application.StartupPath + StringDecryptor.DecryptString2(31928);
                // When the settings file is absent, nothing is written, but the export below still
                // runs.
                if (File.Exists(configPath))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(configPath);
                    XmlNode root = doc.DocumentElement;
                    // A minimized window writes no size or sort nodes; it only calls
                    // AchieveXml.CheckXmlState.
                    if (WindowState == FormWindowState.Minimized)
                    {
                        new AchieveXml().CheckXmlState();
                    }
                    else
                    {
                        // A maximized window stores two fixed strings instead of Height and Width.
                        // A normal window stores its actual pixel size.
                        if (WindowState == FormWindowState.Maximized)
                        {
                            XmlNode firstNode = doc.CreateElement(StringDecryptor.DecryptString2(31932));
                            XmlNode secondNode = doc.CreateElement(StringDecryptor.DecryptString2(31936));
                            firstNode.InnerText = StringDecryptor.DecryptString2(31940);
                            secondNode.InnerText = StringDecryptor.DecryptString2(31944);
                            root.AppendChild(firstNode);
                            root.AppendChild(secondNode);
                        }
                        else
                        {
                            XmlNode heightNode = doc.CreateElement(StringDecryptor.DecryptString2(31948));
                            XmlNode widthNode = doc.CreateElement(StringDecryptor.DecryptString2(31952));
                            heightNode.InnerText = this.Height.ToString();
                            widthNode.InnerText = this.Width.ToString();
                            root.AppendChild(heightNode);
                            root.AppendChild(widthNode);
                        }

                        // The keyword, creative and ad group columns are appended as new elements,
                        // while the campaign value goes into an existing node found by XPath. If
                        // SelectSingleNode finds nothing, the InnerText assignment throws, the
                        // catch swallows it, and Save is skipped.
                        XmlNode keywordNode = doc.CreateElement(StringDecryptor.DecryptString2(31956));
                        keywordNode.InnerText = keywordColumn;
                        root.AppendChild(keywordNode);

                        XmlNode creativeNode = doc.CreateElement(StringDecryptor.DecryptString2(31960));
                        creativeNode.InnerText = creativeColumn;
                        root.AppendChild(creativeNode);

                        XmlNode adgroupNode = doc.CreateElement(StringDecryptor.DecryptString2(31964));
                        adgroupNode.InnerText = adgroupColumn;
                        root.AppendChild(adgroupNode);

                        XmlNode campaignNode = doc.SelectSingleNode(StringDecryptor.DecryptString2(31968));
                        campaignNode.InnerText = campaignColumn;
                        root.AppendChild(campaignNode);

                        // root is already this document's child, so AppendChild moves it in place
                        // rather than adding a second root.
                        doc.AppendChild(root);
                        doc.Save(configPath);
                    }
                }

                // Export runs only when the tree has rows. Each branch reads SelectedRows[0], so
                // rows with no selection throw into the catch.
                if (treeView1.RowCount > 0)
                {
                    // Only one tab is selected, so at most one of these branches runs. Each one
                    // turns the saved column into a pair through GetSortMethod and passes elements
                    // 0 and 1 as sort arguments. It then loads local rows for the selected row's
                    // Tag id with the current search text and creativeFilter, and hands the table
                    // to ExportPageData under a tab-specific name.
                    if (tabControlMain.SelectedTab == tabPageKeyword && tabPageKeyword != null)
                    {
                        string[] keywordSort = GetSortMethod(keywordColumn);
                        // Only the keyword branch resets pendingRows before loading.
                        pendingRows = new ArrayList();
                        string id = treeView1.SelectedRows[0].Tag.ToString();
                        DataTable keywordData = new Keywords().LocalKeywordData(id, GetSearchText(), creativeFilter, LoadDataType(), keywordSort[0], keywordSort[1]);
                        ExportPageData(keywordData, StringDecryptor.DecryptString2(31976));
                    }
                    if (tabControlMain.SelectedTab == tabPageCampaign && tabPageCampaign != null)
                    {
                        string[] campaignSort = GetSortMethod(campaignColumn);
                        string id = treeView1.SelectedRows[0].Tag.ToString();
                        DataTable campaignData = new Campaigns().LocalCampaignData(id, GetSearchText(), campaignSort[0], campaignSort[1], creativeFilter);
                        ExportPageData(campaignData, StringDecryptor.DecryptString2(31980));
                    }
                    if (tabControlMain.SelectedTab == tabPageMyGoods && tabPageMyGoods != null)
                    {
                        string[] adgroupSort = GetSortMethod(adgroupColumn);
                        string id = treeView1.SelectedRows[0].Tag.ToString();
                        DataTable adgroupData = new AdGroups().LocalAdGroupData(id, GetSearchText(), LoadDataType(), adgroupSort[0], adgroupSort[1], creativeFilter);
                        ExportPageData(adgroupData, StringDecryptor.DecryptString2(31984));
                    }
                    if (tabControlMain.SelectedTab == tabPageCreative && tabPageCreative != null)
                    {
                        string[] creativeSort = GetSortMethod(creativeColumn);
                        string id = treeView1.SelectedRows[0].Tag.ToString();
                        DataTable creativeData = new Creatives().LocalCreativeData(id, GetSearchText(), LoadDataType(), creativeSort[0], creativeSort[1], creativeFilter);
                        ExportPageData(creativeData, StringDecryptor.DecryptString2(31988));
                    }
                }
            }
            catch
            {
            }
            // Ends the whole process with code 0, whether or not the save and export succeeded.
            Environment.Exit(0);
        }

        /// <summary>
        /// Restores campaigns only while the restore button is both visible and enabled, so firing
        /// this handler otherwise does nothing.
        /// </summary>
        private void OnPlanRestoreClick(object sender, EventArgs e)
        {
            if (button_plan_restore.Visible && button_plan_restore.Enabled)
            {
                RestoreSelectedCampaigns();
            }
        }

        /// <summary>
        /// Makes a row bold while keeping its strikeout. A missing or plain font becomes bold, and
        /// a struck-out font becomes bold and struck out, always at size 9 with a family name from
        /// StringDecryptor.
        /// </summary>
        private void ApplyNodeStyle(TreeGridNode node)
        {
            try
            {
                if (node.DefaultCellStyle.Font == null)
                {
                    node.DefaultCellStyle.Font = new Font(StringDecryptor.DecryptString2(32000), 9f, FontStyle.Bold);
                }
                else if (!node.DefaultCellStyle.Font.Strikeout)
                {
                    node.DefaultCellStyle.Font = new Font(StringDecryptor.DecryptString2(31996), 9f, FontStyle.Bold);
                }
                else
                {
                    node.DefaultCellStyle.Font = new Font(StringDecryptor.DecryptString2(31992), 9f, FontStyle.Bold | FontStyle.Strikeout);
                }

                // The parent gets the same treatment only when its Tag text equals a fixed marker.
                // Rows without a parent, untagged parents and other parents are left unchanged.
                if (node.Parent == null || node.Parent.Tag == null || node.Parent.Tag.ToString() != StringDecryptor.DecryptString2(32004))
                {
                    return;
                }

                if (node.Parent.DefaultCellStyle.Font == null)
                {
                    node.Parent.DefaultCellStyle.Font = new Font(StringDecryptor.DecryptString2(32016), 9f, FontStyle.Bold);
                }
                else if (!node.Parent.DefaultCellStyle.Font.Strikeout)
                {
                    node.Parent.DefaultCellStyle.Font = new Font(StringDecryptor.DecryptString2(32012), 9f, FontStyle.Bold);
                }
                else
                {
                    node.Parent.DefaultCellStyle.Font = new Font(StringDecryptor.DecryptString2(32008), 9f, FontStyle.Bold | FontStyle.Strikeout);
                }
            }
            catch
            {
            }
        }

        private void DoNothing()
        {
        }

        /// <summary>
        /// Forwards to the picture-label click handler with null sender and arguments.
        /// </summary>
        private void OnKeywordsLabelClick(object sender, EventArgs e)
        {
            piclabel_keywords_PicClik(null, null);
        }

        /// <summary>
        /// Returns one width per column in Columns collection order. A grid with no columns yields
        /// an empty array, not null.
        /// </summary>
        private int[] GetColumnWidths(PririVexGridView grid)
        {
            int count = grid.Columns.Count;
            int[] widths = new int[count];
            if (count > 0)
            {
                int index = 0;
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    widths[index] = column.Width;
                    index++;
                }
            }
            return widths;
        }

        /// <summary>
        /// Passes campaignColumn by reference so SortGridColumn can update it; SaveConfigOnClose
        /// later writes that value out.
        /// </summary>
        private void OnCampaignColumnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SortGridColumn((PririVexGridView)sender, ref campaignColumn, e);
        }

        /// <summary>
        /// Counts data files that belong to known accounts. A file is considered only if its name
        /// contains a fixed marker and has at least four characters. A file with one fixed
        /// extension is deleted. Otherwise the lowercased part from the first dot onward must equal
        /// a second fixed text. The part before the last dot is then looked up in the account list:
        /// a match is counted, and anything else is renamed with a third fixed suffix. For example,
        /// "x.ab.cd" is tested on ".ab.cd" and looked up as "x.ab".
        /// </summary>
        private int CountMatchingAccounts()
        {
            ArrayList accounts = new Accounts().GetAllAccout();
            int count = 0;
            string folder = Application.StartupPath + StringDecryptor.DecryptString2(32020);
            // GetFiles returns full paths. The tests use the bare name, deletion rebuilds the path
            // from folder and name, and the move starts from the full path.
            string[] files = Directory.GetFiles(folder);
            string fileName = string.Empty;
            for (int i = 0; i < files.Length; i++)
            {
                fileName = Path.GetFileName(files[i]);
                if (!fileName.Contains(StringDecryptor.DecryptString2(32024)) || fileName.Length < 4)
                {
                    continue;
                }
                if (Path.GetExtension(fileName) == StringDecryptor.DecryptString2(32028))
                {
                    File.Delete(folder + fileName);
                    continue;
                }
                if (fileName.Substring(fileName.IndexOf('.')).ToLower() != StringDecryptor.DecryptString2(32032))
                {
                    continue;
                }
                if (accounts.Contains(fileName.Substring(0, fileName.LastIndexOf('.'))))
                {
                    count++;
                }
                else
                {
                    File.Move(files[i], folder + fileName + StringDecryptor.DecryptString2(32036));
                }
            }
            return count;
        }
    }
}
