using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using App.Security;
using TaoBaoPririvex;
using Xunit;

namespace MelvaVel.Tests
{
    /// <summary>
    /// The settings file and the login file beside the program; one class, so the tests take
    /// their turns on the files.
    /// </summary>
    public class AchieveXmlTests
    {
        private readonly string settingsPath = Application.StartupPath + StringDecryptor.DecryptString2(40372);

        [Fact]
        public void CheckXmlStateKeepsAnExistingFileAndLogsAFailedWrite()
        {
            File.WriteAllText(settingsPath, "<datalist><kept>1</kept></datalist>");
            new AchieveXml().CheckXmlState();
            Assert.Equal("<datalist><kept>1</kept></datalist>", File.ReadAllText(settingsPath));

            // Writing the defaults stops at the hidden declaration text here; the error is
            // logged, not thrown.
            File.Delete(settingsPath);
            new AchieveXml().CheckXmlState();
        }

        [Fact]
        public void GetXmlDataReadsOnlyTheKeysItKnows()
        {
            File.WriteAllText(settingsPath, "<datalist><ReportTime>5</ReportTime></datalist>");
            Assert.Empty(new AchieveXml().GetXmlData(new List<string> { "ReportTime", "ReportTime" }));
            Assert.Equal("<datalist><ReportTime>5</ReportTime></datalist>", File.ReadAllText(settingsPath));
        }

        [Fact]
        public void CheckNodeFindsEntriesAndTestsTheUserInTimeid()
        {
            Config.UName = "abc";
            File.WriteAllText(settingsPath, "<datalist><Autofrm>v</Autofrm><timeid>aa\u00FF900150983cd24fb0d6963f7d28e17f72</timeid></datalist>");
            AchieveXml xml = new AchieveXml();
            Assert.True(xml.CheckNode("Autofrm", ""));
            Assert.True(xml.CheckNode("timeid", ""));
            Assert.False(xml.CheckNode("missing", ""));

            File.WriteAllText(settingsPath, "<datalist><timeid>aa\u00FFbb</timeid></datalist>");
            Assert.False(xml.CheckNode("timeid", ""));
            File.WriteAllText(settingsPath, "<datalist><timeid></timeid></datalist>");
            Assert.True(xml.CheckNode("timeid", ""));

            File.Delete(settingsPath);
            Assert.False(xml.CheckNode("timeid", ""));
        }

        [Fact]
        public void CheckNodesAddsAMissingEntryButNoMissingFile()
        {
            AchieveXml xml = new AchieveXml();
            File.Delete(settingsPath);
            xml.CheckNodes("Autofrm", "v");
            Assert.False(File.Exists(settingsPath));

            File.WriteAllText(settingsPath, "<datalist><a>1</a></datalist>");
            Assert.False(xml.CheckNode("Autofrm", "v"));
            xml.CheckNodes("Autofrm", "v");
            Assert.True(xml.CheckNode("Autofrm", "v"));
            XmlDocument doc = new XmlDocument();
            doc.Load(settingsPath);
            Assert.Equal("v", doc.SelectSingleNode("datalist/Autofrm").InnerText);
            Assert.Equal("1", doc.SelectSingleNode("datalist/a").InnerText);
        }

        [Fact]
        public void CheckCookieFileLaysOutFiveEmptyEntriesAndKeepsAnExistingFile()
        {
            string cookiePath = Application.StartupPath + StringDecryptor.DecryptString2(39656);
            File.Delete(cookiePath);
            new AchieveXml().CheckCookieFile();

            XmlDocument doc = new XmlDocument();
            doc.Load(cookiePath);
            XmlNodeList entries = doc.DocumentElement.ChildNodes;
            Assert.Equal(5, entries.Count);
            foreach (XmlNode entry in entries)
            {
                Assert.Equal("", entry.InnerText);
            }

            File.WriteAllText(cookiePath, "<r><u>me</u></r>");
            new AchieveXml().CheckCookieFile();
            Assert.Equal("<r><u>me</u></r>", File.ReadAllText(cookiePath));
        }
    }
}
