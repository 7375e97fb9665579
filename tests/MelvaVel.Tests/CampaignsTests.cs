using System.Collections;
using System.Data;
using System.Data.SQLite;
using Common.DB;
using TaoBaoPririvex;
using Xunit;

namespace MelvaVel.Tests
{
    [Collection("database")]
    public class CampaignsTests : DatabaseTest
    {
        public CampaignsTests()
        {
            DataBase.ExecuteNone("insert into tb_campaign (campaignid, title, campaignstatus, campaignBudget, LocalStatus) values "
                + "('101', '春季', '有效', 30, 0), ('102', '夏季', '暂停', 50, 0), ('103', '旧的', '有效', 20, 4)", "test");
        }

        [Fact]
        public void TheTreeAndTheGridListTheCampaignsNotDeleted()
        {
            DataTable tree = new Campaigns().BulidTreeViewFristNode().Tables[0];
            Assert.Equal(2, tree.Rows.Count);
            Assert.Equal("1", tree.Rows[0]["localcampaignId"].ToString());
            Assert.Equal("暂停", tree.Rows[1]["campaignstatus"].ToString());

            DataTable grid = new Campaigns().LocalCampaignData("root", "and campaignBudget >= 30", "campaign_id", "campaignBudget desc", "");
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("夏季", grid.DefaultView[0]["title"]);

            DataTable one = new Campaigns().LocalCampaignData("2", "", "campaign_id", "", "");
            Assert.Equal("夏季", one.Rows[0]["title"]);

            Assert.Equal(3, new Campaigns().LocalCampaignData(new[] { "1", "2", "3" }).Rows.Count);
        }

        [Fact]
        public void ACampaignEditedLocallyIsRestored()
        {
            Campaigns campaigns = new Campaigns();
            Assert.True(campaigns.IsExistName("夏季", 1));
            Assert.False(campaigns.IsExistName("夏季", 2));

            campaigns.SetCampaignLocalStuats("1", "2", "title", "秋季", false);
            campaigns.SetCampaignLocalStuats("1", "2", "campaignBudget", "45", true);
            Assert.Equal("秋季", campaigns.GetCampaignInfoFrombl("1", "title").Rows[0][0]);

            // The saved originals come back the way the main window splits them.
            DataTable saved = campaigns.GetCampaignInfoFrombl(new[] { new SQLiteParameter("@id", "101") });
            string[] original = saved.Rows[0]["PlanPause"].ToString().Split('\u00ff');
            Assert.Equal("春季", original[2]);

            ArrayList list = new ArrayList { new SQLiteParameter("@id", "101"), new SQLiteParameter("@campaignid", "101") };
            campaigns.BuildMistakeSql(ref list);
            campaigns.ResCampaign(new[] { new SQLiteParameter("@PlanPause", 1), null }, 1, list);

            DataRow row = campaigns.GetCampaignInfoFrombl("1").Rows[0];
            Assert.Equal("春季", row["title"]);
            Assert.Equal(30.0, row["campaignBudget"]);
            Assert.Equal(0L, row["LocalStatus"]);
        }

        [Fact]
        public void PublishingMarksTheChangedRowsCompleted()
        {
            DataBase.ExecuteNone("update tb_campaign set LocalStatus = 2 where campaign_id = 1", "test");
            DataBase.ExecuteNone("insert into tb_keyword (A_LocalId, campaign_id, word, price, LocalStatus) values (1, 1, '连衣裙', 1.5, 2), (1, 1, '裙子', 1, 4)", "test");

            DataTable toPublish = new Campaigns().getCampaignForPub("root");
            Assert.Equal(2, toPublish.Rows.Count);
            new Campaigns().CompletedPubCampaign(toPublish);

            Assert.Empty(new Campaigns().getCampaignForPub("root").Rows);
            Assert.Equal(2L, Scalar("select count(*) from tb_campaign"));
            Assert.Equal(0L, Scalar("select LocalStatus from tb_campaign where campaign_id = 1"));
            // On the 24-hour clock, as the time stamps beside it.
            Assert.InRange((System.DateTime.Now - System.DateTime.Parse((string)Scalar("select LastUpdateTime from tb_campaign where campaign_id = 1"))).TotalMinutes, -1, 1);
            Assert.Equal(1L, Scalar("select count(*) from tb_keyword where LocalStatus = 0"));
        }
    }
}
