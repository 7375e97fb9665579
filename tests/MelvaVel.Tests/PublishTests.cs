using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Common.DB;
using TaoBaoPririvex;
using Xunit;

namespace MelvaVel.Tests
{
    [Collection("database")]
    public class PublishTests : DatabaseTest
    {
        [Fact]
        public void NewCreativesAreListedByGroupWithTheirPlatformIds()
        {
            DataBase.ExecuteNone("insert into tb_campaign (campaign_id, campaignid, title) values (1, 'c1', '计划'), (2, 'c2', '其他')", "test");
            DataBase.ExecuteNone("insert into tb_adgroup (A_LocalId, AG_ID, campaign_id) values (5, 'g5', 1), (6, '', 1), (7, 'g7', 2)", "test");
            DataBase.ExecuteNone("insert into Creatives (A_LocalId, Title, LinkUrl, Status) values (5, '新品', 'http://a', 0), (5, '旧', 'http://b', 2), (6, '未上', 'http://c', 0), (7, '别的', 'http://d', 0)", "test");
            Creatives creatives = new Creatives();

            Assert.Equal(new object[] { "5ÿc1ÿg5" }, creatives.getAdGroupIdsAndCampaignIdForPub("1").ToArray());
            Assert.Equal(2, creatives.getAdGroupIdsAndCampaignIdForPub("root").Count);

            string[] first = creatives.GetFirstCreativeFromGroupId("6").Split('ÿ');
            Assert.Equal(new[] { "3", "未上", "http://c" }, first);
        }

        [Fact]
        public void PublishingSendsTheLocalAdGroupChangesAndMarksThemPublished()
        {
            DataBase.ExecuteNone("insert into tb_campaign (campaign_id, campaignid, title) values (1, '101', '春季推广')", "test");
            DataBase.ExecuteNone("insert into tb_adgroup (A_LocalId, AG_ID, campaign_id, title, Price, oldPrice, adgroupStatus, oldStatus, LocalStatus) values (5, '2001', 1, '连衣裙', 45, 30, '有效', '有效', 2), (6, '2002', 1, '衬衫', 20, 20, '0', '有效', 2)", "test");
            string cookie = DownloadTests.Login();
            using (PublicProcess publish = new PublicProcess())
            {
                // What UpDateGlobalInformation sets before the window opens; it reads the token
                // and cookie from the login file under a hidden name.
                DownloadTests.Set(publish, "accountId2", "1");
                DownloadTests.Set(publish, "accountId", "token");
                DownloadTests.Set(publish, "sessionToken", cookie);
                DownloadTests.Set(publish, "adGroupIndex", 2);
                publish.Show();
                Button done = (Button)publish.Controls.Find("actionButton", true)[0];
                for (DateTime end = DateTime.Now.AddSeconds(20); !done.Enabled && DateTime.Now < end; Thread.Sleep(10))
                {
                    Application.DoEvents();
                }

                string page = new AdGroupWebInfo().SendGetData(new PririVexWebClient(), GlobalConfig.BaseUrl + "adgroups?format=text&campaignId=101", cookie);
                Assert.Contains("2001ÿ101ÿ连衣裙ÿ45ÿonline", page.Split('\xFE'));
                Assert.Contains("2002ÿ101ÿ衬衫ÿ20ÿoffline", page.Split('\xFE'));
                Assert.Equal("3|45|有效 3|20|0", string.Join(" ", DataBase.ExecuteTable("select LocalStatus, oldPrice, oldStatus from tb_adgroup order by A_LocalId", "test").Rows.Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray))));

                // The publish thread ends on its own first: closing aborts a thread still running.
                Thread worker = (Thread)typeof(PublicProcess).GetField("workerThread", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(publish);
                for (DateTime end = DateTime.Now.AddSeconds(20); worker != null && worker.IsAlive && DateTime.Now < end; Thread.Sleep(10))
                {
                    Application.DoEvents();
                }
                // 完成 offers to export the results; declined, the window closes.
                System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 };
                answer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                answer.Start();
                done.PerformClick();
                answer.Dispose();
                Assert.False(publish.Visible);
            }
        }
    }
}
