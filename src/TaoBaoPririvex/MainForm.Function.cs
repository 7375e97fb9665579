/*
 * Builds the campaign tree grid from the Campaigns and AdGroups queries. It selects and expands
 * the node whose tag matches a requested id, and styles each node by status and edit marks.
 * LocationTheGroup switches to the goods tab, rebuilds the tree around a campaign or the current
 * selection, and reloads the goods list. NotDisplay and SaveRow read and append a per-tab field
 * list in EListColumnWidths.xml beside the executable, so text written by SaveRow is what
 * NotDisplay later splits and returns. lastSelectedTag is shared state that InitTreeView sets to
 * the tag of the node it selected.
 */
using App.Security;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;


namespace TaoBaoPririvex
{
    /// <summary>
    /// 添加窗体和控件所用到的函数都放到这里
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// Rebuilds the whole tree on every call. nodeTag is compared with the root tag "Campaign",
        /// each campaign tag (localcampaignId) and each group tag (groupId); a match is selected
        /// and its ancestors expanded. Any exception is swallowed, leaving the tree as far as it
        /// was built.
        /// </summary>
        public void InitTreeView(string nodeTag)
        {
            try
            {
                treeView1.Columns[0].Width = treeView1.Width;

                DataTable dt_group = null;

                DataSet ds_campaign = null;

                DataTable dt_groupMarked = null;

                // Holds the first-column values of the flag-1 group query, used below to bold
                // marked groups.
                ArrayList arryMarkedGroup = new ArrayList(); ;

                string strfontName = "微软雅黑";

                // These fonts are made once per call and shared by all nodes. Which one a node
                // gets records its state: bold, strikeout, or both.
                Font fontbold = new Font(strfontName, 9, FontStyle.Bold); //加粗

                Font fontboldStrikeout = new Font(strfontName, 9, FontStyle.Bold | FontStyle.Strikeout); //加粗加删除线

                Font fontStrikeout = new Font(strfontName, 9, FontStyle.Strikeout); //删除线

                treeView1.Nodes.Clear();

                treeView1.ImageList = imagelist1;

                // With no user name, or when Config.UName differs from the DecryptString2(30288)
                // value, the tree gets a single placeholder node and no data.
                if (User.UName == "" || !(Config.UName == StringDecryptor.DecryptString2(30288)))
                {
                    if (treeView1.Nodes.Count == 0)
                    {
                        treeView1.Nodes.Add(StringDecryptor.DecryptString2(30400));
                        treeView1.Columns[0].Width = treeView1.Width;
                    }
                    return;
                }

                treeView1.Nodes.Add(User.UName);
                treeView1.Nodes[0].Height = 19;
                treeView1.Nodes[0].ImageIndex = 1;
                treeView1.Nodes[0].Tag = "Campaign";
                // lastSelectedTag keeps the DecryptString2(30296) value unless some tag equals
                // nodeTag. Root, campaigns and groups are checked in that order, so the last match
                // wins.
                lastSelectedTag = StringDecryptor.DecryptString2(30296);
                if (treeView1.Nodes[0].Tag.ToString() == nodeTag)
                {
                    treeView1.Nodes[0].Selected = true;
                    lastSelectedTag = treeView1.Nodes[0].Tag.ToString();
                }

                // Flag 0 returns every group; flag 1, used below, returns the marked ones.
                dt_group = new AdGroups().BulidTreeView(String.Empty, 0);

                ds_campaign = new Campaigns().BulidTreeViewFristNode();

                dt_groupMarked = new AdGroups().BulidTreeView(String.Empty, 1);

                for (int i = 0; i < dt_groupMarked.Rows.Count; i++)
                {
                    arryMarkedGroup.Add(dt_groupMarked.Rows[i][0].ToString());
                }

                // When ds_campaign is null the group pass is skipped as well, since it is nested
                // here, and only the root node remains.
                if (ds_campaign != null)
                {
                    for (int i = 0; i < ds_campaign.Tables[0].Rows.Count; i++)
                    {
                        // Nodes[i] is the node just added, because the root's children start empty
                        // and are added in row order, so node index i matches row i.
                        treeView1.Nodes[0].Nodes.Add(ds_campaign.Tables[0].Rows[i][StringDecryptor.DecryptString2(30312)].ToString());
                        treeView1.Nodes[0].Nodes[i].Height = 19;
                        treeView1.Nodes[0].Nodes[i].Tag = ds_campaign.Tables[0].Rows[i]["localcampaignId"].ToString();

                        if (ds_campaign.Tables[0].Rows[i][StringDecryptor.DecryptString2(30320)].ToString() != StringDecryptor.DecryptString2(30324))
                        {
                            treeView1.Nodes[0].Nodes[i].ImageIndex = 1;
                        }
                        else
                        {
                            treeView1.Nodes[0].Nodes[i].ImageIndex = 6;
                        }

                        // Any status other than "有效" greys the text to 169,169,169.
                        if (ds_campaign.Tables[0].Rows[i]["campaignstatus"].ToString() != "有效")
                        {
                            treeView1.Nodes[0].Nodes[i].DefaultCellStyle.ForeColor = Color.FromArgb(169, 169, 169);///浅灰色的文字代表计划暂停了 
                        }
                        else
                        {
                            treeView1.Nodes[0].Nodes[i].DefaultCellStyle.ForeColor = Color.Black;
                        }

                        if (Equals(treeView1.Nodes[0].Nodes[i].Tag.ToString(), nodeTag))
                        {
                            treeView1.Nodes[0].Expand();
                            treeView1.Nodes[0].Nodes[i].Selected = true;
                            lastSelectedTag = treeView1.Nodes[0].Nodes[i].Tag.ToString();
                        }

                        // A campaign gets a font only when this column matches: strikeout when the
                        // second column also matches, otherwise bold. Other campaigns keep a null
                        // font, which the group pass tests for.
                        if (ds_campaign.Tables[0].Rows[i][StringDecryptor.DecryptString2(30336)].ToString() == StringDecryptor.DecryptString2(30340))
                        {
                            if (Equals(ds_campaign.Tables[0].Rows[i][StringDecryptor.DecryptString2(30344)].ToString(), StringDecryptor.DecryptString2(30348)))
                            {
                                treeView1.Nodes[0].Nodes[i].DefaultCellStyle.Font = fontStrikeout;
                            }
                            else
                            {
                                treeView1.Nodes[0].Nodes[i].DefaultCellStyle.Font = fontbold;
                            }
                        }
                    }

                    if (dt_group != null)
                    {
                        // For each campaign node, every group row is scanned and only rows whose
                        // campaignId equals the node tag are kept, so the cost is campaigns times
                        // groups.
                        for (int i = 0; i < treeView1.Nodes[0].Nodes.Count; i++)
                        {
                            // groupIndex counts only matching rows, so it is the child index of
                            // the node just added. Example: rows for campaigns A, B, A give A
                            // children 0 and 1, and B child 0.
                            int groupIndex = 0;
                            for (int j = 0; j < dt_group.Rows.Count; j++)
                            {
                                if (!Equals(treeView1.Nodes[0].Nodes[i].Tag.ToString(), dt_group.Rows[j]["campaignId"].ToString())) continue;

                                treeView1.Nodes[0].Nodes[i].Nodes.Add(dt_group.Rows[j]["groupname"].ToString());
                                treeView1.Nodes[0].Nodes[i].Nodes[groupIndex].Height = 19;
                                treeView1.Nodes[0].Nodes[i].Nodes[groupIndex].Tag = dt_group.Rows[j]["groupId"].ToString();

                                if (dt_group.Rows[j][StringDecryptor.DecryptString2(30364)].ToString() == StringDecryptor.DecryptString2(30368))
                                {
                                    treeView1.Nodes[0].Nodes[i].Nodes[groupIndex].ImageIndex = 2;
                                }
                                else
                                {
                                    treeView1.Nodes[0].Nodes[i].Nodes[groupIndex].ImageIndex = 3;
                                }

                                if (dt_group.Rows[j]["groupstatus"].ToString() != "有效")
                                {
                                    treeView1.Nodes[0].Nodes[i].Nodes[groupIndex].DefaultCellStyle.ForeColor = Color.FromArgb(169, 169, 169);
                                }
                                else
                                {
                                    treeView1.Nodes[0].Nodes[i].Nodes[groupIndex].DefaultCellStyle.ForeColor = Color.Black;
                                }

                                if (Equals(treeView1.Nodes[0].Nodes[i].Nodes[groupIndex].Tag.ToString(), nodeTag))
                                {
                                    treeView1.Nodes[0].Expand();
                                    treeView1.Nodes[0].Nodes[i].Expand();
                                    treeView1.Nodes[0].Nodes[i].Nodes[groupIndex].Selected = true;
                                    lastSelectedTag = treeView1.Nodes[0].Nodes[i].Nodes[groupIndex].Tag.ToString();
                                }

                                // A marked group is bolded. Its campaign becomes bold if it had no
                                // font, bold plus strikeout if it was already bold, and stays as
                                // it is if it was strikeout only.
                                if (arryMarkedGroup.Contains(dt_group.Rows[j][StringDecryptor.DecryptString2(30380)].ToString()))
                                {
                                    treeView1.Nodes[0].Nodes[i].Nodes[groupIndex].DefaultCellStyle.Font = fontbold;

                                    if (treeView1.Nodes[0].Nodes[i].DefaultCellStyle.Font == null)
                                    {
                                        treeView1.Nodes[0].Nodes[i].DefaultCellStyle.Font = fontbold;
                                    }
                                    else if (treeView1.Nodes[0].Nodes[i].DefaultCellStyle.Font.Bold)
                                    {
                                        treeView1.Nodes[0].Nodes[i].DefaultCellStyle.Font = fontboldStrikeout;
                                    }
                                }

                                // Here the group's font builds on what the marked check set. A
                                // group that is already bold becomes bold plus strikeout;
                                // otherwise it becomes bold or strikeout depending on the 30392
                                // column. The campaign then becomes bold, or bold plus strikeout
                                // if it was bold. Example: a campaign bolded at the campaign pass
                                // with one such group ends bold plus strikeout.
                                if (dt_group.Rows[j][StringDecryptor.DecryptString2(30384)].ToString() == StringDecryptor.DecryptString2(30388))
                                {
                                    if (!Equals(dt_group.Rows[j][StringDecryptor.DecryptString2(30392)].ToString(), StringDecryptor.DecryptString2(30396)))
                                    {
                                        if (treeView1.Nodes[0].Nodes[i].Nodes[groupIndex].DefaultCellStyle.Font == null || !treeView1.Nodes[0].Nodes[i].Nodes[groupIndex].DefaultCellStyle.Font.Bold)
                                        {
                                            treeView1.Nodes[0].Nodes[i].Nodes[groupIndex].DefaultCellStyle.Font = fontbold;
                                        }
                                        else
                                        {
                                            treeView1.Nodes[0].Nodes[i].Nodes[groupIndex].DefaultCellStyle.Font = fontboldStrikeout;
                                        }
                                    }
                                    else
                                    {
                                        if (treeView1.Nodes[0].Nodes[i].Nodes[groupIndex].DefaultCellStyle.Font == null || !treeView1.Nodes[0].Nodes[i].Nodes[groupIndex].DefaultCellStyle.Font.Bold)
                                        {
                                            treeView1.Nodes[0].Nodes[i].Nodes[groupIndex].DefaultCellStyle.Font = fontStrikeout;
                                        }
                                        else
                                        {
                                            treeView1.Nodes[0].Nodes[i].Nodes[groupIndex].DefaultCellStyle.Font = fontboldStrikeout;
                                        }
                                    }

                                    if (treeView1.Nodes[0].Nodes[i].DefaultCellStyle.Font == null || !treeView1.Nodes[0].Nodes[i].DefaultCellStyle.Font.Bold)
                                    {
                                        treeView1.Nodes[0].Nodes[i].DefaultCellStyle.Font = fontbold;
                                    }
                                    else
                                    {
                                        treeView1.Nodes[0].Nodes[i].DefaultCellStyle.Font = fontboldStrikeout;
                                    }
                                }

                                groupIndex++;
                            }
                        }
                    }
                }

                // The root is always expanded at the end, whether or not any node matched nodeTag.
                treeView1.Nodes[0].Expand();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 定位广告组
        /// </summary>
        /// <param name="LocalCamopaignId"></param>
        /// <param name="CamopaignName"></param>
        public void LocationTheGroup(string LocalCamopaignId,string CamopaignName)
        {
            // The first selected row is read before any check, so calling this with no selection
            // throws.
            Common.Controls.TreeGridNode treeGridNode = (Common.Controls.TreeGridNode)treeView1.SelectedRows[0];
            // Ids below 9 return before the tab or tree changes. A non-numeric id makes
            // Convert.ToInt32 throw.
            if (Convert.ToInt32(LocalCamopaignId) < 9) return;
            if (!(tabControlMain.SelectedTab == tabPageMyGoods)) //如果当前的选项卡不是宝贝信息默认跳转到宝贝选项卡
            {
                tabControlMain.SelectTab(tabPageMyGoods);
            }
            // If the selected node's text differs from CamopaignName, the tree is rebuilt with the
            // node tagged LocalCamopaignId selected. Otherwise the current node's tag is passed,
            // because InitTreeView clears all nodes and would lose the selection.
            bool bol = !Equals(treeGridNode.Cells[0].Value.ToString(), CamopaignName);
            if (bol)
            {
                InitTreeView(LocalCamopaignId);
            }
            else
            {
                InitTreeView(treeGridNode.Tag.ToString());
            }
            // InitListData runs only after the tree rebuild. When the grid has rows, it then
            // scrolls so its last row is the first one displayed.
            InitListData(null);
            if (grdMyGoods.Rows.Count > 0)
                grdMyGoods.FirstDisplayedScrollingRowIndex = grdMyGoods.Rows.Count - 1;
        }
        /// <summary>
        /// 获取需要保存起来哪些字段被编辑过
        /// </summary>
        /// <param name="tabpage"></param>
        /// <returns></returns>
        public string[] NotDisplay(string tabpage)
        {
            string[] notdisplay;
            try
            {
                // CheckXmlState is called before every load of the settings file.
                new AchieveXml().CheckXmlState();
                XmlDocument objXmlDoc = new XmlDocument();
                // With a null XmlResolver, Load does not fetch external DTDs or entities.
                objXmlDoc.XmlResolver = null;
                objXmlDoc.Load(AppDomain.CurrentDomain.BaseDirectory + @"EListColumnWidths.xml");
                XmlElement XmlRoot = (XmlElement)objXmlDoc.DocumentElement;
                // The tab's text is split on 'ÿ'. A missing file or tab node throws and returns
                // null, so callers must handle null. Empty text gives a one-element array holding
                // an empty string.
                notdisplay = objXmlDoc.SelectSingleNode("EListColumnDisplays/" + tabpage).InnerText.Split('ÿ');
            }
            catch
            {
                notdisplay = null;
            }
            return notdisplay;

        }
        /// <summary>
        /// 保存TreeGridView列表里编辑过的字段
        /// </summary>
        /// <param name="tabpage"></param>
        /// <param name="field"></param>
        public void SaveRow(string tabpage, string field)
        {
            try
            {
                // Uses the same file and path as NotDisplay, so the two must agree on the tab node
                // names.
                new AchieveXml().CheckXmlState();
                XmlDocument objXmlDoc = new XmlDocument();
                objXmlDoc.XmlResolver = null;
                objXmlDoc.Load(AppDomain.CurrentDomain.BaseDirectory + @"EListColumnWidths.xml");
                XmlElement XmlRoot = (XmlElement)objXmlDoc.DocumentElement;
                XmlNode root = objXmlDoc.SelectSingleNode("EListColumnDisplays/" + tabpage);
                // Appends the DecryptString2(30420) separator and the field. There is no duplicate
                // check, so repeated calls add the same field again.
                root.InnerText = root.InnerText + StringDecryptor.DecryptString2(30420) + field;
                // AppendChild on a node already in the document removes it from its parent first,
                // so the tab node moves to become the last child of the document element.
                XmlRoot.AppendChild(root);
                // Overwrites the same file. Any failure, including a missing tab node, is
                // swallowed and nothing is written.
                objXmlDoc.Save(AppDomain.CurrentDomain.BaseDirectory + @"EListColumnWidths.xml");
            }
            catch
            {
            }
        
        }
    }
}
