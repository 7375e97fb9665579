using System.IO;
using Common.DB;
using TaoBaoPririvex;
using Xunit;

namespace MelvaVel.Tests
{
    [Collection("database")]
    public class UpdateDBTests
    {
        [Fact]
        public void The001To002UpgradeKeepsTheRows()
        {
            Directory.CreateDirectory("DB");
            File.Delete("DB/old001.db");
            DataBase.ExecuteNone("create table tbl_campaign_tb(id integer NOT NULL, name varchar(512), duration int, Start_time datetime, End_time datetime, defaultPrice double, zhuangtai varchar(35), PRIMARY KEY (id));"
                + "create table tbl_keyword_tb(id integer, word varchar(512), matchType int, wordrtId integer, wordId integer, date datetime);"
                + "insert into tbl_campaign_tb values (9, 'it''s', 7, '2010-12-01 08:00:00', '2010-12-31 08:00:00', 0.5, '有效');"
                + "insert into tbl_keyword_tb values (1, '连衣裙', 2, 3, 4, '2010-12-09')", "DB/old001.db");

            new UpdateDB().UpdateSQLiteDB("old001.db");

            Assert.Equal("it's", DataBase.ExecuteObject("select name from tbl_campaign_tb where id = 9", "DB/old001.db"));
            Assert.Equal("7", DataBase.ExecuteObject("select duration from tbl_campaign_tb where id = 9", "DB/old001.db").ToString());
            Assert.Equal("连衣裙", DataBase.ExecuteObject("select word from tbl_keyword_tb where campaign_id is null", "DB/old001.db"));
            // Once upgraded, a second run leaves the database alone.
            new UpdateDB().UpdateSQLiteDB("old001.db");
            Assert.Equal(1L, DataBase.ExecuteObject("select count(*) from tbl_campaign_tb", "DB/old001.db"));
        }

        [Fact]
        public void TheVersionIsLoggedInTheSystemDatabase()
        {
            new DataBaseAndTable().CreateDataBase("DB/system.db");
            new UpdateDB().UpdateDBVersion("1'5");
            Assert.Equal("1'5", DataBase.ExecuteObject("select versionStr from tbl_Updatelog_tb order by id desc limit 1", "DB/system.db"));
        }
    }
}
