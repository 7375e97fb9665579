/*
 * Clears the campaign input controls, loads the account's status into three display fields,
 * deletes an entry from the form's XML plan file, and maps a report column code to a pair of sort
 * settings. All on-screen and lookup texts come from StringDecryptor by numeric key. GetCost and
 * delrow catch every exception, so their callers never see a failure. GetCost always sets
 * StatusLabel.Text, LastUpdateStamp and StatusText together, whichever branch runs.
 */
using System;
using System.Xml;
using System.Data;
using System.Windows.Forms;
using log4net.Config;
using log4net.Layout;
using log4net;
using System.Xml.XPath;
using System.Web;
using Common.Controls;
using App.Security;

namespace TaoBaoPririvex
{
	public partial class MainForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Resets the search box's text and hint to fixed texts and empties the bid, title, price
        /// and limit boxes.
        /// </summary>
        public void ClearData()
        {
            SetSearchBoxText(txtSearch, StringDecryptor.DecryptString2(29760));
            SetSearchBoxHint(txtSearch, StringDecryptor.DecryptString2(29764));
            text_出价.Text = "";
            txtTitle.Text = "";
            txt_bady_price.Text = "";
            txt_plan_limit.Text = "";
        }
        
        public void GetCost()
        {
            try
            {
                // This empty table is replaced by the lookup result two lines down.
                DataTable dt = new DataTable();
                string code = GetRegisterCode();
                dt = new Accounts().GetCost(code);
                // Each branch sets the same three values, from a fixed label, a fixed prefix plus
                // the current local time, and a fixed status text.
                if (dt.Rows.Count <= 0)
                {
                    StatusLabel.Text = StringDecryptor.DecryptString2(29824);
                    LastUpdateStamp = StringDecryptor.DecryptString2(29828) + DateTime.Now.ToString();
                    StatusText = StringDecryptor.DecryptString2(29832);
                }
                else if (dt.Rows[0][StringDecryptor.DecryptString2(29780)].ToString() == "")
                {
                    // Taken when the first row exists but the column named by key 29780 is an
                    // empty string.
                    StatusLabel.Text = StringDecryptor.DecryptString2(29812);
                    LastUpdateStamp = StringDecryptor.DecryptString2(29816) + DateTime.Now.ToString();
                    StatusText = StringDecryptor.DecryptString2(29820);
                }
                else
                {
                    // SessionID holds fields separated by '\xFF'. For example, "A\xFFB\xFFC\xFFD"
                    // gives StatusText "A", B and C placed between fixed texts in the label, and
                    // LastUpdateStamp "D". Parts after the fourth are ignored.
                    string[] str = dt.Rows[0]["SessionID"].ToString().Split('\xFF');
                    if (str.Length >= 4)
                    {
                        StatusLabel.Text = StringDecryptor.DecryptString2(29800) + str[1] + StringDecryptor.DecryptString2(29804) + str[2] + StringDecryptor.DecryptString2(29808);
                        LastUpdateStamp = str[3];
                        StatusText = str[0];
                    }
                    else
                    {
                        // Fewer than four parts fall back to fixed texts rather than indexing past
                        // the end of the array.
                        StatusLabel.Text = StringDecryptor.DecryptString2(29788);
                        LastUpdateStamp = StringDecryptor.DecryptString2(29792) + DateTime.Now.ToString();
                        StatusText = StringDecryptor.DecryptString2(29796);
                    }
                }
            }
            catch
            {
                // Reached on any exception, including one thrown by GetRegisterCode or the
                // Accounts lookup.
                StatusLabel.Text = StringDecryptor.DecryptString2(29836);
                LastUpdateStamp = StringDecryptor.DecryptString2(29840) + DateTime.Now.ToString();
                StatusText = StringDecryptor.DecryptString2(29844);
            }
        }
        /// <summary>
        /// Removes an entry from the column file SaveRow writes. Any error is swallowed and
        /// leaves the file unsaved, for example a missing file, or a tabpage that matches no node,
        /// which makes node null.
        /// </summary>
        public void delrow(string tabpage, string field)
        {
            // 删除树节点中XML
            XmlDocument doc = new XmlDocument();
            XmlNode Root = null;
            try
            {
                string fileName = AppDomain.CurrentDomain.BaseDirectory + @"EListColumnWidths.xml";//获取方案文件路径
                // CheckXmlState runs before the load, so the file is checked first.
                new AchieveXml().CheckXmlState();
                doc.Load(fileName);
                Root = doc.DocumentElement;
                XmlNode node = doc.SelectSingleNode(StringDecryptor.DecryptString2(29772) + tabpage);
                // This is a text replace on the node's inner XML, so it removes every occurrence
                // of the fixed marker followed by field.
                node.InnerXml = node.InnerXml.Replace(StringDecryptor.DecryptString2(29776) + field, "");
                // AppendChild on a node that is already in the tree detaches it first, so this
                // moves the node to the end of the root element before saving.
                Root.AppendChild(node);
                doc.AppendChild(Root);
                doc.Save(fileName);
            }
            catch { }
        }
        /// <summary>
        /// Disposes Components only on an explicit dispose, not from a finalizer, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (Components != null)
                {
                    Components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Reads column as: character 0 ignored, character 1 the sign, character 2 the prefix, and
        /// the rest the name. For example, "xYZabc" gives sign "Y", prefix "Z" and name "abc".
        /// Columns of two characters or fewer return the default first entry and a null second
        /// entry. A null column throws.
        /// </summary>
        public string[] GetSortMethod(string column)
        {
            string[] _sortMethod = null;
            _sortMethod = new string[2];
            _sortMethod[0] = StringDecryptor.DecryptString2(29848);
            if (column != "" && column.Length > 2)
            {
                string sign = column.Substring(1, 1);
                string name = column.Substring(3);
                string prefix = column.Substring(2, 1);
                // Five fixed prefix codes are translated; any other prefix is kept as it is.
                if (prefix == StringDecryptor.DecryptString2(29852))
                {
                    prefix = StringDecryptor.DecryptString2(29888);
                }
                else if (prefix == StringDecryptor.DecryptString2(29856))
                {
                    prefix = StringDecryptor.DecryptString2(29860);
                }
                else if (prefix == StringDecryptor.DecryptString2(29864))
                {
                    prefix = StringDecryptor.DecryptString2(29868);
                }
                else if (prefix == StringDecryptor.DecryptString2(29872))
                {
                    prefix = StringDecryptor.DecryptString2(29876);
                }
                else if (prefix == StringDecryptor.DecryptString2(29880))
                {
                    prefix = StringDecryptor.DecryptString2(29884);
                }
                // This is the default first entry. The name checks below may replace it.
                _sortMethod[0] = prefix + name;

                if (name == StringDecryptor.DecryptString2(29892))
                {
                    _sortMethod[0] = StringDecryptor.DecryptString2(29924);
                    _sortMethod[1] = StringDecryptor.DecryptString2(29928);
                }
                else if (name == StringDecryptor.DecryptString2(29896)
                    || name == StringDecryptor.DecryptString2(29900)
                    || name == StringDecryptor.DecryptString2(29904)
                    || name == StringDecryptor.DecryptString2(29908))
                {
                    // For these four names the name is kept after a fixed prefix instead of the
                    // translated one.
                    _sortMethod[0] = StringDecryptor.DecryptString2(29932) + name;
                    _sortMethod[1] = StringDecryptor.DecryptString2(29936);
                }
                else if (name == StringDecryptor.DecryptString2(29912))
                {
                    _sortMethod[0] = StringDecryptor.DecryptString2(29940);
                    _sortMethod[1] = StringDecryptor.DecryptString2(29944);
                }
                else if (name == StringDecryptor.DecryptString2(29916))
                {
                    _sortMethod[0] = StringDecryptor.DecryptString2(29948);
                    _sortMethod[1] = StringDecryptor.DecryptString2(29952);
                }
                else if (name == StringDecryptor.DecryptString2(29920))
                {
                    _sortMethod[0] = StringDecryptor.DecryptString2(29956);
                    _sortMethod[1] = StringDecryptor.DecryptString2(29960);
                }

                // The sign check runs last, so it always decides the second entry: one of two
                // fixed texts, or empty.
                if (sign == StringDecryptor.DecryptString2(29964))
                {
                    _sortMethod[1] = StringDecryptor.DecryptString2(29968);
                }
                else if (sign == StringDecryptor.DecryptString2(29972))
                {
                    _sortMethod[1] = StringDecryptor.DecryptString2(29976);
                }
                else
                {
                    _sortMethod[1] = "";
                }
            }
            return _sortMethod;
        }
    }
}
