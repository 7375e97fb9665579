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
    }
}
