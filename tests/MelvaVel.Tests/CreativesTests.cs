using System.Data;
using Common.DB;
using TaoBaoPririvex;
using Xunit;

namespace MelvaVel.Tests
{
    [Collection("database")]
    public class CreativesTests : DatabaseTest
    {
        [Fact]
        public void ACreativeMarkedDeletedIsPublishedThenRemoved()
        {
            DataBase.ExecuteNone("insert into Creatives (A_LocalId, Title, Status) values (7, '新品', 2)", "test");
            Creatives creatives = new Creatives();

            creatives.DelCreative(1, true);
            DataTable toPublish = creatives.getCreativeForPub(1, "5");
            Assert.Equal(4L, toPublish.Rows[0]["Status"]);

            creatives.CompletedPubDelCreative("1");
            Assert.Equal(3L, Scalar("select LocalStatus from Creatives where C_LocalId = 1"));
            creatives.DelCreative(1, false);
            Assert.Empty(creatives.GetCreativeblByPid(7).Rows);
        }

        [Fact]
        public void CreationIsRefusedAtTheGroupsLimitAndRefusedOnesAreListed()
        {
            Creatives creatives = new Creatives();
            DataBase.ExecuteNone("insert into Creatives (A_LocalId, Title, Status) values (7, 'a', 1), (7, 'b', 5), (7, 'c', 5)", "test");
            Assert.True(creatives.CanBeCreate(7));
            DataBase.ExecuteNone("update Creatives set Status = 2 where Title = 'b'", "test");
            Assert.False(creatives.CanBeCreate(7));

            Assert.Single(creatives.ChangedFaileCreative("1").Rows);
        }
    }
}
