/*
 * Manages two kinds of local XML file under the application's startup folder: a settings data file
 * at pathtemp, and a small login file holding five positional elements. CheckXmlState and
 * GetXmlData write a default settings file when it is missing. CheckXml, CkXml and
 * CreateAutofrmNode use CheckNode to test an entry, then use CheckNodes to add or extend entries
 * that fail the test. CheckCookieFile creates the login file with empty elements, SaveCookie fills
 * them, and both GetCookie overloads read them back by position. Every method loads and saves its
 * file itself, so no document is kept in memory between calls; the only shared state is the
 * pathtemp field and the logger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.IO;

using Common;
using log4net;
using App.Security;




namespace TaoBaoPririvex
{
    /// <summary>
    /// Holds no state besides the logger and the settings path, so methods such as CheckXml create
    /// fresh instances and any instance behaves the same.
    /// </summary>
    public class AchieveXml
    {
        /// <summary>
        /// Logger used by the catch blocks below; errors it records are swallowed rather than
        /// rethrown to the caller.
        /// </summary>
        private ILog ilog = LogManager.GetLogger(StringDecryptor.DecryptString2(40368));
        /// <summary>
        /// 数据文件路径
        /// </summary>
        string pathtemp = Application.StartupPath + StringDecryptor.DecryptString2(40372);

        /// <summary>
        /// 检查Cookie文件是否存在，若不存在则创建文件和节点
        /// </summary>
        public void CheckCookieFile()
        {
            // An existing file is left untouched, even if its contents differ from the layout
            // built below.
            string path = Application.StartupPath + StringDecryptor.DecryptString2(39656);
            bool exists = File.Exists(path);
            if (exists)
            {
                return;
            }
            // Builds a root with five empty children in a fixed order: username, loadname, token,
            // cookie, custid. SaveCookie and the GetCookie overloads read and write these by index
            // 0 to 4, so changing this order or inserting an element shifts every later field.
            XmlDocument xmlDiac = new XmlDocument();
            XmlNode root = xmlDiac.CreateElement(StringDecryptor.DecryptString2(39660));
            XmlNode username = xmlDiac.CreateElement(StringDecryptor.DecryptString2(39664));
            root.AppendChild(username);
            XmlNode loadname = xmlDiac.CreateElement(StringDecryptor.DecryptString2(39668));
            root.AppendChild(loadname);
            XmlNode token = xmlDiac.CreateElement(StringDecryptor.DecryptString2(39672));
            root.AppendChild(token);
            XmlNode cookie = xmlDiac.CreateElement(StringDecryptor.DecryptString2(39676));
            root.AppendChild(cookie);
            XmlNode custid = xmlDiac.CreateElement(StringDecryptor.DecryptString2(39680));
            root.AppendChild(custid);
            xmlDiac.AppendChild(root);
            xmlDiac.Save(path);
        }
        /// <summary>
        /// 检查XML节点，根据检查结果补写节点数据
        /// </summary>
        public void CheckXml()
        {
            // Uses a fresh instance; since every instance has the same path and logger, this acts
            // the same as calling on this one.
            AchieveXml xml = new AchieveXml();
            // A false result covers a missing settings file, a missing node, or, for a node named
            // timeid, a value that lacks the current user's entry.
            bool statscode = xml.CheckNode(StringDecryptor.DecryptString2(39720), StringDecryptor.DecryptString2(39724));
            if (!statscode)
            {
                // Adds or extends five entries. Each CheckNodes call reloads and saves the file,
                // so later calls see the earlier ones' changes; when the settings file does not
                // exist at all, all five calls do nothing.
                xml.CheckNodes(StringDecryptor.DecryptString2(39772), StringDecryptor.DecryptString2(39776));
                xml.CheckNodes(StringDecryptor.DecryptString2(39780), StringDecryptor.DecryptString2(39784));
                xml.CheckNodes(StringDecryptor.DecryptString2(39788), StringDecryptor.DecryptString2(39792));
                xml.CheckNodes(StringDecryptor.DecryptString2(39796), StringDecryptor.DecryptString2(39800));
                xml.CheckNodes(StringDecryptor.DecryptString2(39804), StringDecryptor.DecryptString2(39808));
                return;
            }
            XmlDocument xmldoc = new XmlDocument();
            // Neither this load nor the node lookup below is guarded, so a missing file or node
            // raises an exception to the caller instead of being logged.
            xmldoc.Load(Application.StartupPath + StringDecryptor.DecryptString2(39728));
            XmlElement root = xmldoc.DocumentElement;
            // An exact text match with the expected value means the file is already current and
            // nothing is written.
            bool equals = xmldoc.SelectSingleNode(StringDecryptor.DecryptString2(39732)).InnerText == StringDecryptor.DecryptString2(39736);
            if (equals)
            {
                return;
            }
            // Otherwise four entries are added or extended, each in its own load and save cycle.
            xml.CheckNodes(StringDecryptor.DecryptString2(39740), StringDecryptor.DecryptString2(39744));
            xml.CheckNodes(StringDecryptor.DecryptString2(39748), StringDecryptor.DecryptString2(39752));
            xml.CheckNodes(StringDecryptor.DecryptString2(39756), StringDecryptor.DecryptString2(39760));
            xml.CheckNodes(StringDecryptor.DecryptString2(39764), StringDecryptor.DecryptString2(39768));
        }
        /// <summary>
        /// 检查XML节点是否存在，并判断节点的值中是否包含当前用户标识
        /// </summary>
        /// <param name="name"></param>
        /// <param name="text"></param>
        public bool CheckNode(string name,string text)
        {
            // Starts false and becomes true only when the file loads, the node exists and the
            // timeid test, where it applies, passes.
            XmlDocument xmldoc = new XmlDocument();
            bool equals = false;
            if (File.Exists(pathtemp))
            {
                try
                {
                    // A failed load is logged and leaves the document empty, so the lookup below
                    // finds nothing and the result is false.
                    xmldoc.Load(pathtemp);
                }
                catch(Exception ex)
                {
                    ilog.Error("文件错误",ex);
                }
                try
                {
                    XmlElement root = xmldoc.DocumentElement;
                    // The Strings.Md5Encrypt result for Config.UName is lowercased, so stored
                    // entries must be lowercase for the membership test below to match.
                    string md5 = Strings.Md5Encrypt(Config.UName).ToLower();
                    bool resqult = false;
                    // Looks only for a direct child of a datalist root element.
                    XmlNode node = xmldoc.SelectSingleNode("datalist/" + name);
                    resqult = !(node == null);
                    if (resqult)
                    {
                        // Only a non-empty timeid node gets the membership test; any other
                        // existing node, and an empty timeid, counts as present. Example: a value
                        // "aa\xFFbb" splits into "aa" and "bb", so the result is true only when
                        // the lowercased value equals one of them exactly.
                        if (node.Name == "timeid" && node.InnerText != "")
                        {
                            resqult = node.InnerText.Split('\xFF').Contains(md5);
                        }
                        else
                        {
                            resqult = true;
                        }
                        if(resqult)
                        {
                            equals = true;

                        }
                        else
                        {
                            equals = false;
                        }
                    }
                    else
                    {
                        equals = false;
                    }
                }
                catch(Exception ex)
                {
                    // Any other error, such as from computing the value above, is logged and
                    // reported as false.
                    ilog.Error("调用错误",ex);
                    equals = false;
                }
            }
            else
            {
                equals = false;
            }
            return equals;
        }
        /// <summary>
        /// 检查XML节点，若节点不存在则写入节点数据，若节点值不包含该数据则追加
        /// </summary>
        /// <param name="name"></param>
        /// <param name="text"></param>
        public void CheckNodes(string name, string text)
        {
            // Does nothing when the settings file is missing; this method never creates the file.
            XmlDocument xmldiac = new XmlDocument();
            if (System.IO.File.Exists(pathtemp))
            {
                try
                {
                    // A failed load is logged and leaves an empty document; the root is then null,
                    // so the append below throws and the catch logs it without saving.
                    xmldiac.Load(pathtemp);
                }
                catch (Exception ex)
                {
                    ilog.Error("文件错误", ex);
                }
                try
                {
                    // The XPath is a prefix string followed by the name, so name must be a plain
                    // element name.
                    XmlNode node = xmldiac.SelectSingleNode(StringDecryptor.DecryptString2(39704) + name);
                    XmlElement root = xmldiac.DocumentElement;
                    bool equals = false;
                    // A missing node is created with the given text as its whole value and
                    // appended as the last child of the root.
                    if (node == null)
                    {
                        XmlNode newnode = xmldiac.CreateElement(name);
                        newnode.InnerText = text;
                        root.AppendChild(newnode);
                        // The root is already the document element; re-appending it moves it to
                        // the end of the document's children, after the declaration, so the
                        // structure stays the same.
                        xmldiac.AppendChild(root);
                        xmldiac.Save(pathtemp);
                    }
                    else
                    {
                        // Containment is a substring test, not an entry match: with a value of
                        // "abcd", text "bc" counts as present and nothing is written.
                        equals = (node.InnerText.Contains(text));
                        if (equals)
                        {
                            return;
                        }
                        // For the node whose name matches this string, a separator string goes
                        // between the old value and the new text; other nodes get the text joined
                        // on directly. Example: old "a" and text "b" give "a", the separator and
                        // "b" here, versus "ab" otherwise.
                        if (node.Name == StringDecryptor.DecryptString2(39708))
                        {
                            node.InnerText = node.InnerText + StringDecryptor.DecryptString2(39712) + text;
                        }
                        else
                        {
                            node.InnerText = node.InnerText + text;
                        }
                        // AppendChild on a node already under the root moves it to the last
                        // position, so an extended node changes place among its siblings.
                        root.AppendChild(node);
                        xmldiac.AppendChild(root);
                        xmldiac.Save(pathtemp);
                    }
                }
                catch (Exception ex)
                {
                    ilog.Error("调用错误", ex);
                }
            }
        }
        /// <summary>
        /// 设置XML节点的值，若节点不存在则在根节点下创建
        /// </summary>
        /// <param name="name">节点名称</param>
        /// <param name="text">节点的值</param>
        public void SetNodeValue(string name, string text)
        {
            // Like CheckNodes, does nothing when the settings file is missing.
            if (!File.Exists(pathtemp))
            {
                return;
            }
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.Load(pathtemp);
                XmlElement root = xmldoc.DocumentElement;
                // Looks for a direct child of the root; a missing one is appended as its last
                // child. The whole text is replaced, not extended.
                XmlNode node = root.SelectSingleNode(name);
                if (node == null)
                {
                    node = xmldoc.CreateElement(name);
                    root.AppendChild(node);
                }
                node.InnerText = text;
                xmldoc.Save(pathtemp);
            }
            catch (Exception ex)
            {
                ilog.Error("调用错误", ex);
            }
        }
        /// <summary>
        /// 读取根节点下XML节点的值，文件或节点不存在时返回空字符串
        /// </summary>
        public string GetNodeValue(string name)
        {
            if (!File.Exists(pathtemp))
            {
                return string.Empty;
            }
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(pathtemp);
            XmlNode node = xmldoc.DocumentElement.SelectSingleNode(name);
            return node == null ? string.Empty : node.InnerText;
        }
        /// <summary>
        /// 检查文件是否存在，若存在该文件则不需要自创建文件和节点
        /// </summary>
        public void CheckXmlState()
        {
            // An existing file is kept as is; filling in missing entries is left to CheckXml,
            // CkXml and CreateAutofrmNode.
            bool equals = File.Exists(pathtemp);
            if (equals)
            {
                return;
            }
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // The first two arguments are the declaration's version and encoding; the
                // standalone attribute is left out.
                XmlDeclaration dec = xmlDoc.CreateXmlDeclaration(StringDecryptor.DecryptString2(39812), StringDecryptor.DecryptString2(39816), null);
                XmlElement root = xmlDoc.CreateElement(StringDecryptor.DecryptString2(39820));
                // Names and values are parallel arrays: the element at index i gets value i, so
                // both must keep the same length and order. The entry at index 17 gets an empty
                // value, and the last one gets a value built on the startup folder.
                string[] names =
                {
                    StringDecryptor.DecryptString2(39824), StringDecryptor.DecryptString2(39832),
                    StringDecryptor.DecryptString2(39840), StringDecryptor.DecryptString2(39848),
                    StringDecryptor.DecryptString2(39856), StringDecryptor.DecryptString2(39864),
                    StringDecryptor.DecryptString2(39872), StringDecryptor.DecryptString2(39880),
                    StringDecryptor.DecryptString2(39888), StringDecryptor.DecryptString2(39896),
                    StringDecryptor.DecryptString2(39904), StringDecryptor.DecryptString2(39912),
                    StringDecryptor.DecryptString2(39920), StringDecryptor.DecryptString2(39928),
                    StringDecryptor.DecryptString2(39936), StringDecryptor.DecryptString2(39944),
                    StringDecryptor.DecryptString2(39952), StringDecryptor.DecryptString2(39960),
                    StringDecryptor.DecryptString2(39972), StringDecryptor.DecryptString2(39980),
                    StringDecryptor.DecryptString2(39988), StringDecryptor.DecryptString2(39996),
                    StringDecryptor.DecryptString2(39964)
                };
                string[] values =
                {
                    StringDecryptor.DecryptString2(39828), StringDecryptor.DecryptString2(39836),
                    StringDecryptor.DecryptString2(39844), StringDecryptor.DecryptString2(39852),
                    StringDecryptor.DecryptString2(39860), StringDecryptor.DecryptString2(39868),
                    StringDecryptor.DecryptString2(39876), StringDecryptor.DecryptString2(39884),
                    StringDecryptor.DecryptString2(39892), StringDecryptor.DecryptString2(39900),
                    StringDecryptor.DecryptString2(39908), StringDecryptor.DecryptString2(39916),
                    StringDecryptor.DecryptString2(39924), StringDecryptor.DecryptString2(39932),
                    StringDecryptor.DecryptString2(39940), StringDecryptor.DecryptString2(39948),
                    StringDecryptor.DecryptString2(39956), "",
                    StringDecryptor.DecryptString2(39976), StringDecryptor.DecryptString2(39984),
                    StringDecryptor.DecryptString2(39992), StringDecryptor.DecryptString2(40000),
                    System.Windows.Forms.Application.StartupPath + StringDecryptor.DecryptString2(39968)
                };
                for (int i = 0; i < names.Length; i++)
                {
                    // Elements are appended in array order, giving 23 children under the root.
                    XmlElement sxtel = xmlDoc.CreateElement(names[i]);
                    sxtel.InnerText = values[i];
                    root.AppendChild(sxtel);
                }
                // The declaration is added before the root so that it is written first.
                xmlDoc.AppendChild(dec);
                xmlDoc.AppendChild(root);
                xmlDoc.Save(pathtemp);
            }
            catch(Exception ex)
            {
                // Failures are only logged; the caller gets no signal that the file was not
                // created.
                ilog.Error("检查数据错误",ex);
            }
        }
        /// <summary>
        /// 检查XML节点，根据检查结果补写节点数据
        /// </summary>
        public void CkXml()
        {
            // Follows the same pattern as CheckXml with other entries: two are ensured when the
            // check fails, and one when the check passes but the stored text differs.
            AchieveXml xml = new AchieveXml();
            bool statscode = xml.CheckNode(StringDecryptor.DecryptString2(40008), StringDecryptor.DecryptString2(40012));
            if (!statscode)
            {
                xml.CheckNodes(StringDecryptor.DecryptString2(40036), StringDecryptor.DecryptString2(40040));
                xml.CheckNodes(StringDecryptor.DecryptString2(40044), StringDecryptor.DecryptString2(40048));
                return;
            }
            XmlDocument xmlDoc = new XmlDocument();
            // Unguarded like the load in CheckXml, so a missing file or node raises to the caller.
            xmlDoc.Load(System.Windows.Forms.Application.StartupPath + StringDecryptor.DecryptString2(40016));
            XmlElement root = xmlDoc.DocumentElement;
            bool equals = xmlDoc.SelectSingleNode(StringDecryptor.DecryptString2(40020)).InnerText == StringDecryptor.DecryptString2(40024);
            if (equals)
            {
                return;
            }
            // Reached only when the check passed and the stored text differs from the expected
            // value.
            xml.CheckNodes(StringDecryptor.DecryptString2(40028), StringDecryptor.DecryptString2(40032));
        }
        /// <summary>
        /// 在根节点下创建节点内容
        /// </summary>
        public void CreateAutofrmNode()
        {
            AchieveXml xml = new AchieveXml();
            // Autofrm is not timeid, so this is true whenever the settings file loads and the node
            // exists.
            bool statscode = xml.CheckNode("Autofrm", "9a81cb12654b429c9fc982b0d70036fc");
            if (statscode)
            {
                return;
            }
            XmlDocument xmlDiac = new XmlDocument();
            // This load is unguarded, and the modified document is saved to pathtemp below.
            xmlDiac.Load(Application.StartupPath + StringDecryptor.DecryptString2(40060));
            XmlElement root = xmlDiac.DocumentElement;
            // Three elements with preset values are appended at the end of the root.
            XmlNode newnode1 = xmlDiac.CreateElement(StringDecryptor.DecryptString2(40064));
            newnode1.InnerText = StringDecryptor.DecryptString2(40068);
            root.AppendChild(newnode1);
            XmlNode newnode2 = xmlDiac.CreateElement(StringDecryptor.DecryptString2(40072));
            newnode2.InnerText = StringDecryptor.DecryptString2(40076);
            root.AppendChild(newnode2);
            XmlNode vlaue = xmlDiac.CreateElement(StringDecryptor.DecryptString2(40080));
            vlaue.InnerText = StringDecryptor.DecryptString2(40084);
            root.AppendChild(vlaue);
            // Re-appending the document element keeps it as the last child of the document.
            xmlDiac.AppendChild(root);
            xmlDiac.Save(pathtemp);
        }

        /// <summary>
        /// Members take the default values 0 to 3 in declaration order.
        /// </summary>
        public enum Number
        {
            Zero,
            One,
            Two,
            Three
        }

        /// <summary>
        /// 删除COOKIE文件
        /// </summary>
        public void DelCookieFile()
        {
            // Deletes Cookie.xml in the startup folder if it is present; errors such as a file in
            // use are logged and not rethrown.
            try
            {

                string path = Application.StartupPath + @"\Cookie.xml";
                bool exists = File.Exists(path);
                if(exists)
                {
                    File.Delete(path);
                }
            }
            catch(Exception ex)
            {
                ilog.Error("删除出错",ex);
            }
        }
        /// <summary>
        /// 获取Cookie数据
        /// </summary>
        /// <param name="username">账号</param>
        /// <param name="loadname">加载账号</param>
        /// <returns></returns>
        public string GetCookie(string username,string loadname,ref string token)
        {
            string stemp = Application.StartupPath + StringDecryptor.DecryptString2(40096);
            string result;
            // Ensures a login file exists so the load below does not fail on a first run; a fresh
            // file has five empty elements.
            CheckCookieFile();
            XmlDocument xmlDiac = new XmlDocument();
            xmlDiac.Load(stemp);
            XmlNode CustomerInfo = xmlDiac.DocumentElement;
            // Children are read by position, matching the order CheckCookieFile creates and
            // SaveCookie writes.
            XmlNodeList CusList = CustomerInfo.ChildNodes;
            // Both the account and the load name must match exactly; a mismatch on either returns
            // an empty string and leaves token as it was. Example: with "u1" and "l1" stored, a
            // call with "u1" and "l2" returns empty.
            bool statscode = (CusList.Item(0).InnerText == username);
            if (statscode)
            {
                bool statscode2 = !(CusList.Item(1).InnerText == loadname);
                if (statscode2)
                {
                    result = string.Empty;
                    return result;
                }
                // On a full match, token receives child 2 and the cookie text from child 3 is
                // returned.
                token = CusList.Item(2).InnerText;
                result = CusList.Item(3).InnerText;
                return result;
            }
            else
            {
                result = string.Empty;
                return result;
            }
        }

        /// <summary>
        /// 获取Cookie数据
        /// </summary>
        /// <param name="username">账号</param>
        /// <param name="loadname">加载账号</param>
        /// <returns></returns>
        public string GetCookie(string username, string loadname, ref string token,ref string custid)
        {

            // Uses the same matching as the three-argument overload and also hands back the
            // customer id.
            string stemp = Application.StartupPath + StringDecryptor.DecryptString2(40100);
            string result;


            CheckCookieFile();
            XmlDocument xmlDiac = new XmlDocument();
            xmlDiac.Load(stemp);
            XmlNode CustomerInfo = xmlDiac.DocumentElement;
            XmlNodeList CusList = CustomerInfo.ChildNodes;
            if (CusList.Item(0).InnerText == username)
            {
                if (CusList.Item(1).InnerText != loadname)
                {
                    result = string.Empty;
                    return result;
                }
                else
                {
                    // On a match, token takes child 2, custid takes child 4 and the return value
                    // is child 3; on a mismatch neither ref argument changes.
                    token = CusList[2].InnerText;
                    custid = CustomerInfo.ChildNodes[4].InnerText;
                    result = CusList.Item(3).InnerText;
                    return result;
                }
            }
            else
            {
                result = string.Empty;
                return result;
            }
        }
        /// <summary>
        /// 读取数据文件中指定的节点数据，若文件不存在则创建默认数据文件
        /// </summary>
        /// <param name="arry">节点关键字</param>
        /// <returns></returns>
        public List<string> GetXmlData(List<string> arry)
        {
            // When the file exists, the list follows the order of the requested keys, not the
            // file; unknown keys add nothing, and a key asked for twice adds its value twice.
            List<string> list = new List<string>();
            if (File.Exists(pathtemp))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(pathtemp);
                // keys and paths are parallel: a request equal to keys[k] reads the node at XPath
                // paths[k].
                string[] keys =
                {
                    StringDecryptor.DecryptString2(40104), StringDecryptor.DecryptString2(40112),
                    StringDecryptor.DecryptString2(40120), StringDecryptor.DecryptString2(40128),
                    StringDecryptor.DecryptString2(40136), StringDecryptor.DecryptString2(40144),
                    StringDecryptor.DecryptString2(40152), StringDecryptor.DecryptString2(40160)
                };
                string[] paths =
                {
                    StringDecryptor.DecryptString2(40108), StringDecryptor.DecryptString2(40116),
                    StringDecryptor.DecryptString2(40124), StringDecryptor.DecryptString2(40132),
                    StringDecryptor.DecryptString2(40140), StringDecryptor.DecryptString2(40148),
                    StringDecryptor.DecryptString2(40156), StringDecryptor.DecryptString2(40164)
                };
                try
                {
                    // A matched but missing node throws here; the catch logs it and the list keeps
                    // only the values gathered before it.
                    for (int i = 0; i < arry.Count; i++)
                    {
                        for (int k = 0; k < keys.Length; k++)
                        {
                            if (arry[i] == keys[k])
                            {
                                XmlNode node = xmlDoc.SelectSingleNode(paths[k]);
                                list.Add(node.InnerText);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ilog.Error(StringDecryptor.DecryptString2(40168), ex);
                }
                return list;
            }
            else
            {
                // When the file is missing, it is created with default content, and the defaults
                // are returned whichever keys were requested.
                XmlDocument newDoc = new XmlDocument();
                XmlNode dec = newDoc.CreateXmlDeclaration(StringDecryptor.DecryptString2(40172), StringDecryptor.DecryptString2(40176), null);
                XmlNode root = newDoc.CreateElement(StringDecryptor.DecryptString2(40180));
                // Uses the same parallel layout as CheckXmlState: 23 names paired by index with 23
                // values, with an empty value at index 17 and a value built on the startup folder
                // at index 18.
                string[] names =
                {
                    StringDecryptor.DecryptString2(40184), StringDecryptor.DecryptString2(40192),
                    StringDecryptor.DecryptString2(40200), StringDecryptor.DecryptString2(40208),
                    StringDecryptor.DecryptString2(40216), StringDecryptor.DecryptString2(40224),
                    StringDecryptor.DecryptString2(40232), StringDecryptor.DecryptString2(40240),
                    StringDecryptor.DecryptString2(40248), StringDecryptor.DecryptString2(40256),
                    StringDecryptor.DecryptString2(40264), StringDecryptor.DecryptString2(40272),
                    StringDecryptor.DecryptString2(40280), StringDecryptor.DecryptString2(40288),
                    StringDecryptor.DecryptString2(40296), StringDecryptor.DecryptString2(40304),
                    StringDecryptor.DecryptString2(40312), StringDecryptor.DecryptString2(40320),
                    StringDecryptor.DecryptString2(40324), StringDecryptor.DecryptString2(40332),
                    StringDecryptor.DecryptString2(40340), StringDecryptor.DecryptString2(40348),
                    StringDecryptor.DecryptString2(40356)
                };
                string[] values =
                {
                    StringDecryptor.DecryptString2(40188), StringDecryptor.DecryptString2(40196),
                    StringDecryptor.DecryptString2(40204), StringDecryptor.DecryptString2(40212),
                    StringDecryptor.DecryptString2(40220), StringDecryptor.DecryptString2(40228),
                    StringDecryptor.DecryptString2(40236), StringDecryptor.DecryptString2(40244),
                    StringDecryptor.DecryptString2(40252), StringDecryptor.DecryptString2(40260),
                    StringDecryptor.DecryptString2(40268), StringDecryptor.DecryptString2(40276),
                    StringDecryptor.DecryptString2(40284), StringDecryptor.DecryptString2(40292),
                    StringDecryptor.DecryptString2(40300), StringDecryptor.DecryptString2(40308),
                    StringDecryptor.DecryptString2(40316), "",
                    Application.StartupPath + StringDecryptor.DecryptString2(40328),
                    StringDecryptor.DecryptString2(40336), StringDecryptor.DecryptString2(40344),
                    StringDecryptor.DecryptString2(40352), StringDecryptor.DecryptString2(40360)
                };
                // The created nodes are kept in order so their values can be returned after
                // saving.
                List<XmlNode> nodes = new List<XmlNode>();
                for (int i = 0; i < names.Length; i++)
                {
                    XmlNode node = newDoc.CreateElement(names[i]);
                    node.InnerText = values[i];
                    root.AppendChild(node);
                    nodes.Add(node);
                }
                newDoc.AppendChild(dec);
                newDoc.AppendChild(root);
                newDoc.Save(pathtemp);
                // Returns eight values: the first seven defaults and the one at index 18.
                for (int i = 0; i < 7; i++)
                {
                    list.Add(nodes[i].InnerText);
                }
                list.Add(nodes[18].InnerText);
                return list;
            }
        }
        /// <summary>
        /// 存储cookie数据
        /// </summary>
        /// <param name="username">注册用户名称</param>
        /// <param name="loadname">登录用户名称</param>
        /// <param name="cookie">Cookie数据</param>
        public void SaveCookie(string username, string loadname, string cookie, string token, string custid)
        {
            string stemp = System.Windows.Forms.Application.StartupPath + StringDecryptor.DecryptString2(40364);
            // Creates the file with five empty elements if it is missing, so the indexed writes
            // below have targets.
            CheckCookieFile();

            XmlDocument xmlDiac = new XmlDocument();
            xmlDiac.Load(stemp);
            XmlNode CustomerInfo = xmlDiac.DocumentElement;
            // Writes by position in the order GetCookie reads: username, loadname, token, cookie,
            // custid. The root needs at least five children, and earlier values are overwritten.
            CustomerInfo.ChildNodes[0].InnerText = username;
            CustomerInfo.ChildNodes[1].InnerText = loadname;
            CustomerInfo.ChildNodes[2].InnerText = token;
            CustomerInfo.ChildNodes[3].InnerText = cookie;
            CustomerInfo.ChildNodes[4].InnerText = custid;
            xmlDiac.Save(stemp);
        }


    }
}
