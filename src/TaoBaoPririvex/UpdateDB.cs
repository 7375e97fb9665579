/*
 * Runs a schema 001 to 002 upgrade on a SQLite file under the relative DB folder. The caller first
 * reads the old campaign and keyword rows with the Get methods, then calls DropTableFor001To002 to
 * drop and rebuild the campaign table and widen the keyword table, and finally passes the saved
 * tables to UpdateDB001To002. Statements are collected in ArrayLists and run through
 * DataBase.ExecuteTransForSqlite_Arrylist. UpdateDBVersion logs the version in a separate fixed
 * system database.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SQLite;

using Common;
using Common.DB;

namespace TaoBaoPririvex
{
    /// <summary>
    /// 升级数据库
    /// </summary>
    public class UpdateDB
    {

        /// <summary>
        /// 创建一个ArrayList类型对象用来存储sql语句
        /// Campaign的字段是如下格式：Id，name，duration，Start_time，End_time，defaultPrice，zhuangtai
        /// </summary>
        public void BuildUpdateSql001To002(string path)
        {
            // The rebuilt campaign table adds catid1 and catid2 to the seven columns listed above.
            // All the statements collected here run as one transaction at the end.
            ArrayList sqlAry = new ArrayList();
            sqlAry.Add(@"CREATE TABLE tbl_campaign_tb(id integer NOT NULL, name varchar(512) default NULL, duration int default NULL"
         + @", Start_time datetime default NULL, End_time datetime default NULL, defaultPrice double default NULL,zhuangtai varchar(35) default NULL"
         + @", catid1 varchar(35) default NULL,catid2 varchar(35) default NULL"
         + @", PRIMARY KEY  (id))"
         );

            // SQLite rejects adding a column that already exists, so the keyword table must still
            // have its 001 layout when this runs.
            sqlAry.Add("ALTER TABLE tbl_keyword_tb ADD campaign_id integer default NULL;");
            sqlAry.Add("ALTER TABLE tbl_keyword_tb ADD group_id integer default NULL;");
            sqlAry.Add("ALTER TABLE tbl_keyword_tb ADD quality int default NULL;");
            sqlAry.Add("ALTER TABLE tbl_keyword_tb ADD price double default NULL;");
            sqlAry.Add("ALTER TABLE tbl_keyword_tb ADD rankno int default NULL;");
            sqlAry.Add("ALTER TABLE tbl_keyword_tb ADD growthPrice double  default 0;");
            sqlAry.Add("ALTER TABLE tbl_keyword_tb ADD adtype int default NULL;");
            sqlAry.Add("ALTER TABLE tbl_keyword_tb ADD adids varchar(3000)  default NULL;");
            sqlAry.Add("ALTER TABLE tbl_keyword_tb ADD wordstatus varchar(100)  default '';");
            sqlAry.Add("ALTER TABLE tbl_keyword_tb ADD subQuality int  default 0;");
            sqlAry.Add("ALTER TABLE tbl_keyword_tb ADD pkCount int  default 0;");
            sqlAry.Add("ALTER TABLE tbl_keyword_tb ADD zhiding int  default 0;");
            sqlAry.Add("ALTER TABLE tbl_keyword_tb ADD maxQuotePrice double  default 0;");
            sqlAry.Add("ALTER TABLE tbl_keyword_tb ADD maxPrice double  default 0;");
            sqlAry.Add("ALTER TABLE tbl_keyword_tb ADD tag varchar(50)  default '' ;   ");

            DataBase.ExecuteTransForSqlite_Arrylist(GetDBPath(path), sqlAry);


        }
        /// <summary>
        /// The drop runs in its own transaction before the rebuild, so campaign rows must be read
        /// beforehand to be reinserted. Without IF EXISTS, SQLite fails the drop when the table is
        /// missing.
        /// </summary>
        public void DropTableFor001To002(string path) 
        {
            ArrayList sqlAry = new ArrayList();
            sqlAry.Add("drop table tbl_campaign_tb;");
            DataBase.ExecuteTransForSqlite_Arrylist(GetDBPath(path), sqlAry);

            BuildUpdateSql001To002(path);
        }

        public DataTable GetCampaigns(string path) 
        {
            string sql = "select * from tbl_campaign_tb";

            return DataBase.ExecuteTable(sql, GetDBPath(path));
        }
        /// <summary>
        /// In SQLite, main names the connection's own database file, so this reads the same table
        /// as GetCampaigns.
        /// </summary>
        public DataTable GetCampaignsFrombl(string path)
        {
            string sql = "select * from main.tbl_campaign_tb";

            return DataBase.ExecuteTable(sql, GetDBPath(path));
        }

        


        public DataTable GetKeywords(string path) 
        {
            string sql = "select * from tbl_keyword_tb";

            return DataBase.ExecuteTable(sql, GetDBPath(path));
        }
        public DataTable GetKeywordsFrombl(string path)
        {
            string sql = "select * from main.tbl_keyword_tb";

            return DataBase.ExecuteTable(sql, GetDBPath(path));
        }

        
        /// <summary>
        /// Inserts run in this order: dtCbl campaigns, dtC campaigns, dtKbl keywords, dtK keywords.
        /// A campaign id present in both campaign tables breaks the PRIMARY KEY, and that batch's
        /// transaction fails.
        /// </summary>
        public void UpdateDB001To002(DataTable dtK,DataTable dtKbl,DataTable dtC,DataTable dtCbl,string path)
        {
            // Counts the statements in the current batch. Campaign inserts are counted, but only
            // the keyword loops flush, so with 10 campaigns the first flush comes after 2990
            // keywords.
            int count = 0;
            ArrayList sqlAry = new ArrayList();

            foreach (DataRow oldRow in dtCbl.Rows)
            {
                // A DBNull id turns into "" here, so rows without an id are skipped.
                if (oldRow["id"].ToString() == "")
                {
                    continue;
                }
                // Convert.ToDateTime throws on a DBNull time. zhuangtai has its double quotes
                // doubled to fit inside the double-quoted literal, while the catid values become
                // NULL or single-quoted text.
                sqlAry.Add(string.Format("insert into tbl_campaign_tb (id,name,duration,Start_time,End_time,defaultPrice,zhuangtai,catid1,catid2) values({0},'{1}',{2},\"{3}\",\"{4}\",{5},\"{6}\",{7},{8})", oldRow["id"], Strings.InputText(oldRow["name"].ToString()), oldRow["duration"], Convert.ToDateTime(oldRow["Start_time"]).ToString("yyyy-MM-dd HH:mm:ss"), Convert.ToDateTime(oldRow["End_time"]).ToString("yyyy-MM-dd HH:mm:ss"), oldRow["defaultPrice"], EscapeQuoted(oldRow["zhuangtai"]), TextLiteral(oldRow["catid1"]), TextLiteral(oldRow["catid2"])));
                count++;
            }

            foreach (DataRow newRow in dtC.Rows)
            {
                if (newRow["id"].ToString() == "")
                {
                    continue;
                }
                sqlAry.Add(string.Format("insert into tbl_campaign_tb (id,name,duration,Start_time,End_time,defaultPrice,zhuangtai,catid1,catid2) values({0},'{1}',{2},\"{3}\",\"{4}\",{5},\"{6}\",{7},{8})", newRow["id"], Strings.InputText(newRow["name"].ToString()), newRow["duration"], Convert.ToDateTime(newRow["Start_time"]).ToString("yyyy-MM-dd HH:mm:ss"), Convert.ToDateTime(newRow["End_time"]).ToString("yyyy-MM-dd HH:mm:ss"), newRow["defaultPrice"], EscapeQuoted(newRow["zhuangtai"]), TextLiteral(newRow["catid1"]), TextLiteral(newRow["catid2"])));
                count++;
            }

            foreach (DataRow record in dtKbl.Rows)
            {
                // F2 and F3 fix the decimals, so a growthPrice of 1.5 becomes 1.50 and a price of
                // 1.5 becomes 1.500. These rows keep their own wordrtId, wordId, date and
                // wordstatus.
                sqlAry.Add(string.Format("insert into tbl_keyword_tb (wordrtId,campaign_id,group_id,wordId,quality,date,adids,adtype,growthPrice,price,rankno,maxPrice,subQuality,pkCount,zhiding,maxQuotePrice,wordstatus) values({0},{1},{2},{3},{4},\"{5}\",\"{6}\",{7},{8:F2},{9:F3},{10},{11},{12},{13},{14},{15},'{16}')", record["wordrtId"], record["campaign_id"], record["group_id"], record["wordId"], record["quality"], Convert.ToDateTime(record["date"]).ToString("yyyy-MM-dd"), EscapeQuoted(record["adids"]), record["adtype"], record["growthPrice"], record["price"], record["rankno"], record["maxPrice"], record["subQuality"], record["pkCount"], record["zhiding"], record["maxQuotePrice"], Strings.InputText(record["wordstatus"].ToString())));
                count++;
                // Flushes every 3000 statements and starts a new list, which keeps each
                // transaction bounded.
                if (count >= 3000)
                {
                    DataBase.ExecuteTransForSqlite_Arrylist(GetDBPath(path), sqlAry);
                    sqlAry = new ArrayList();
                    count = 0;
                }
            }

            foreach (DataRow newKeyword in dtK.Rows)
            {
                // Unlike the dtKbl rows, these rows insert id, word and matchType, and their
                // wordstatus is always the fixed text 生效.
                sqlAry.Add(string.Format("insert into tbl_keyword_tb (id,word,matchType,campaign_id,group_id,quality,adids,adtype,wordstatus,growthPrice,price,rankno,maxQuotePrice,maxPrice,subQuality,pkCount,zhiding) values({0},'{1}',{2},{3},{4},{5},\"{6}\",{7},\"{8}\",{9:F2},{10:F3},{11},{12},{13},{14},{15},{16})", newKeyword["id"], Strings.InputText(newKeyword["word"].ToString()), newKeyword["matchType"], newKeyword["campaign_id"], newKeyword["group_id"], newKeyword["quality"], EscapeQuoted(newKeyword["adids"]), newKeyword["adtype"], "生效", newKeyword["growthPrice"], newKeyword["price"], newKeyword["rankno"], newKeyword["maxQuotePrice"], newKeyword["maxPrice"], newKeyword["subQuality"], newKeyword["pkCount"], newKeyword["zhiding"]));
                count++;
                if (count >= 3000)
                {
                    DataBase.ExecuteTransForSqlite_Arrylist(GetDBPath(path), sqlAry);
                    sqlAry = new ArrayList();
                    count = 0;
                }
            }

            // Runs the remainder. For example, 7000 keyword statements with no campaigns run as
            // batches of 3000, 3000 and 1000, and an empty list runs nothing.
            if (sqlAry.Count > 0)
            {
                DataBase.ExecuteTransForSqlite_Arrylist(GetDBPath(path), sqlAry);
            }
        }

        /// <summary>
        /// 升级数据库结构：001版（关键词表还没有campaign_id）重建计划表、关键词表加列，计划数据保留
        /// </summary>
        public void UpdateSQLiteDB(string path)
        {
            if (GetKeywords(path).Columns.Contains("campaign_id"))
            {
                return;
            }
            DataTable campaigns = GetCampaigns(path);
            campaigns.Columns.Add("catid1");
            campaigns.Columns.Add("catid2");
            DropTableFor001To002(path);
            DataTable none = new DataTable();
            UpdateDB001To002(none, none, campaigns, none, path);
        }

        public DataTable GetPlanSettings(string path)
        {
            return DataBase.ExecuteTable("select * from tbl_plansetting_tb", GetDBPath(path));
        }

        public DataTable GetUsers(string path)
        {
            return DataBase.ExecuteTable("select * from tbl_user_tb", GetDBPath(path));
        }

        /// <summary>
        /// 导入的关键词、用户、计划和计划设置并入数据库，同一计划ID的计划以导入的为准
        /// </summary>
        public void ManualUpdateSQLiteDB(DataTable keywords, DataTable users, DataTable plans, DataTable settings, string path)
        {
            ArrayList sqlAry = new ArrayList();
            AddInserts(sqlAry, "tbl_keyword_tb", keywords);
            AddInserts(sqlAry, "tbl_user_tb", users);
            AddInserts(sqlAry, "tbl_campaign_tb", plans);
            AddInserts(sqlAry, "tbl_plansetting_tb", settings);
            DataBase.ExecuteTransForSqlite_Arrylist(GetDBPath(path), sqlAry);
        }

        private static void AddInserts(ArrayList sqlAry, string table, DataTable rows)
        {
            string[] names = new string[rows.Columns.Count];
            string[] slots = new string[rows.Columns.Count];
            for (int i = 0; i < names.Length; i++)
            {
                names[i] = rows.Columns[i].ColumnName;
                slots[i] = "@p" + i;
            }
            string sql = string.Format("insert or replace into {0} ({1}) values ({2})", table, string.Join(",", names), string.Join(",", slots));
            foreach (DataRow row in rows.Rows)
            {
                for (int i = 0; i < names.Length; i++)
                {
                    sqlAry.Add(new SQLiteParameter(slots[i], row[i]));
                }
                sqlAry.Add(sql);
            }
        }

        /// <summary>
        /// 更新数据库版本
        /// </summary>
        public void UpdateDBVersion(string versionStr) 
        {
            //更新系统数据库版本
            string safeVersion = versionStr == null ? null : versionStr.Replace("'", "''");
            // Single quotes were doubled above, so a version such as 1'5 is stored intact. The
            // write always targets system.db, never the path used by the other methods.
            string sql = string.Format("insert into tbl_Updatelog_tb (versionStr) values ('{0}')", safeVersion); 
            DataBase.ExecuteNone(sql, "DB/system.db");
            

        }
        /// <summary>
        /// The path is relative, so it resolves against the process's current working directory.
        /// </summary>
        private string GetDBPath(string dBName) 
        {
            return "DB/" + dBName;
        }

        private static string EscapeQuoted(object value)
        {
            // Both null and DBNull convert to "", so a missing value becomes an empty quoted
            // string.
            return Convert.ToString(value).Replace("\"", "\"\"");
        }

        private static string TextLiteral(object value)
        {
            // For example, O'Brien becomes 'O''Brien', and null or DBNull becomes an unquoted
            // NULL.
            if (value == null || value == DBNull.Value)
            {
                return "NULL";
            }
            return "'" + value.ToString().Replace("'", "''") + "'";
        }

        

    }
}
