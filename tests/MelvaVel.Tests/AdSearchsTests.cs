using System.Data;
using TaoBaoPririvex;
using Xunit;

namespace MelvaVel.Tests
{
    [Collection("database")]
    public class AdSearchsTests : DatabaseTest
    {
        [Fact]
        public void ASavedSearchIsStoredAndApplied()
        {
            DataTable table = new AdSearchs().GetSearchByDynic("");
            DataRow row = table.NewRow();
            row["id"] = "it's";
            row["num"] = "1";
            row["name"] = "低价";
            row["maxprice"] = 5;
            row["minprice"] = 1;
            row["remark"] = "店's";
            new AdSearchs().InsertAdSearch(row);

            DataTable found = new AdSearchs().GetSearchByDynic(" and name = '低价' and maxprice >= 5");
            Assert.Single(found.Rows);
            Assert.Equal("it's", found.Rows[0]["id"]);
            Assert.Equal("店's", found.Rows[0]["remark"]);
            Assert.Single(new AdSearchs().GetSearchName("低价").Rows);
            Assert.Empty(new AdSearchs().GetSearchByDynic(" and maxprice < 5").Rows);

            found.Rows[0]["name"] = "低价's";
            new AdSearchs().UpdateAdSearch(found.Rows[0]);
            Assert.Single(new AdSearchs().GetSearchName("低价's").Rows);
        }
    }
}
