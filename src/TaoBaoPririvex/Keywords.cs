/*
 * 关键词的本地数据（tb_keyword）：列表、改价、删除与还原、复制粘贴、发布前后的记录，还有推广组的
 * 类目出价（tb_adcat）和关键词拓展找到的词（tb_keyword_ext）。批量语句在当前账户数据库的一个事务
 * 中执行，列表里可以夹带SQLiteParameter（见DataBase.ExecuteTransForSqlite_Arrylist）；AdGroups的
 * 批量语句也经由这里执行。
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

using Common;
using Common.DB;

namespace TaoBaoPririvex
{
    public class Keywords
    {
        /// <summary>
        /// 关键词查询的表：关键词连同其推广组（g）和计划（p）
        /// </summary>
        private const string KeywordJoinSql = " from tb_keyword b left join tb_adgroup g on g.A_LocalId = b.A_LocalId left join tb_campaign p on p.campaign_id = b.campaign_id";

        /// <summary>
        /// 关键词列表的列；关键词表的别名是b，调用者的条件文字按b.price这样的写法引用它
        /// </summary>
        private const string KeywordListSql = "select b.keywordId, b.wordId, b.A_LocalId, b.campaign_id, b.word, b.price, b.oldPrice, b.maxPrice, b.matchType, b.quality, b.rankno, b.wordstatus, b.pv, b.LocalStatus, b.Date, g.AG_ID, g.title AS adgroupName, p.campaignid, p.title AS campaignName"
            + KeywordJoinSql;

        /// <summary>
        /// 排名查询窗口的列：同关键词列表，关键词的本地ID在第11列（表格的图片列之后为第12列，窗口按序号读它）
        /// </summary>
        private const string RankListSql = "select b.wordId, b.A_LocalId, b.campaign_id, b.word, b.price, b.oldPrice, b.maxPrice, b.matchType, b.quality, b.rankno, b.keywordId, b.wordstatus, b.pv, b.LocalStatus, b.Date, g.AG_ID, g.title AS adgroupName, p.campaignid, p.title AS campaignName"
            + KeywordJoinSql;

        /// <summary>
        /// 关键词表格的列：列表的列，加上表格按名字读的列（推广组本地ID、词、出价、删除与还原的状态、类目出价，
        /// 优先倍数本地不存，为空）
        /// </summary>
        private const string KeywordGridSql = "select b.*, g.AG_ID, g.title AS adgroupName, p.campaignid, p.title AS campaignName"
            + ", b.A_LocalId AS adgroupID, b.A_LocalId AS myGoodsID, b.word AS targetLabelname, b.word AS wordinfo, b.price AS cpc"
            + ", CASE WHEN b.LocalStatus = 4 THEN 'Deleted' ELSE b.wordstatus END AS Status, CASE WHEN b.LocalStatus = 4 THEN 'True' ELSE 'False' END AS isDel"
            + ", CASE b.LocalStatus WHEN 1 THEN 'del' WHEN 2 THEN 'restore' ELSE '' END AS editState, CASE WHEN b.LocalStatus = 4 THEN 'recover' ELSE 'delete' END AS radio"
            + ", CASE WHEN c.paused = '0' THEN '是' ELSE '否' END AS isUseCategoryPri, c.catId AS categoryId, '' AS 优先倍数"
            + KeywordJoinSql + " left join tb_adcat c on c.A_LocalId = b.A_LocalId";

        /// <summary>
        /// 删除关键词：没发布过的直接删掉，发布过的标记删除(4)，发布时再到平台删除
        /// </summary>
        private const string DeleteNewKeywordSql = "delete from tb_keyword where keywordId = @keywordId and wordId = ''";
        private const string MarkDeletedKeywordSql = "update tb_keyword set LocalStatus = 4 where keywordId = @keywordId";

        /// <summary>
        /// 记下推广组的修改时间
        /// </summary>
        private const string TouchAdGroupSql = "update tb_adgroup set Date = datetime('now', 'localtime') where A_LocalId = @groupId";

        /// <summary>
        /// 待发布的本地状态：添加、修改、删除
        /// </summary>
        private const string PubStatus = " in (1, 2, 4)";

        #region 列表

        /// <summary>
        /// 获得推广组的关键词，按调用者的条件文字过滤并排序
        /// </summary>
        /// <param name="ParentId">推广组的本地ID或名称；空、root、Campaign或账户名时为全部</param>
        /// <param name="Condition">搜索条件文字（以and开头），可为空</param>
        /// <param name="viewwhere">附加的条件文字，可为空</param>
        /// <param name="type">数据周期；本地库不存统计数据，查询不用它</param>
        /// <param name="gorder">order by 的文字</param>
        /// <param name="order">结果视图的排序</param>
        public DataTable LocalKeywordData(string ParentId, string Condition, string viewwhere, int type, string gorder, string order)
        {
            return ListPage(KeywordGridSql, "(b.A_LocalId = @parentId or g.title = @parentId)", ParentId, Condition, viewwhere, gorder, order, "KeywordsPage");
        }

        /// <summary>
        /// 推广组下的全部关键词（下载时用）
        /// </summary>
        public DataTable GetKeywordblByPid(object Pid)
        {
            return DataBase.ExecuteDataSetForSqlite(KeywordListSql + " where b.A_LocalId = @groupId order by b.keywordId", new SQLiteParameter[] { new SQLiteParameter("@groupId", Pid) }, "KeywordblByPid").Tables[0];
        }

        /// <summary>
        /// 关键词预估窗口的关键词（本地ID），where为调用者的过滤文字
        /// </summary>
        public DataTable SelectKeywordsByIdForEstimate(ArrayList list, string where)
        {
            return SelectKeywordsById(KeywordListSql, list, where, "KeywordsForEstimate");
        }

        /// <summary>
        /// 排名查询窗口的关键词（本地ID）
        /// </summary>
        public DataTable SelectKeywordsByIdForRank(ArrayList list, string where)
        {
            return SelectKeywordsById(RankListSql, list, where, "KeywordsForRank");
        }

        /// <summary>
        /// 自动出价窗口的关键词（本地ID）
        /// </summary>
        public DataTable SelectKeywordsByIdForAutoPrice(ArrayList list, string where)
        {
            return SelectKeywordsById(KeywordListSql, list, where, "KeywordsForAutoPrice");
        }

        /// <summary>
        /// 复制用：参数值为关键词的本地ID
        /// </summary>
        public DataTable GetKeywordInfo(SQLiteParameter[] ps)
        {
            return SelectKeywordsById(KeywordListSql, ParameterValues(ps, ps.Length), "", "KeywordInfo");
        }

        /// <summary>
        /// 还原用：参数值为关键词的本地ID。发布过的关键词给出上次发布的出价；本地库不存下线状态和
        /// 换算系数，offlineStatus为空，convertCoefficient为1
        /// </summary>
        public DataTable GetKeywordInfoFrombl(SQLiteParameter[] ps)
        {
            ArrayList parameters = new ArrayList();
            string sql = "select keywordId, CASE WHEN wordId = '' THEN price ELSE oldPrice END AS price, wordstatus AS status, '' AS offlineStatus, 1 AS convertCoefficient"
                + " from tb_keyword where keywordId in (" + InList(ParameterValues(ps, ps.Length), parameters) + ")";
            return DataBase.ExecuteDataSetForSqlite(sql, (SQLiteParameter[])parameters.ToArray(typeof(SQLiteParameter)), "KeywordTableForStatus").Tables[0];
        }

        /// <summary>
        /// 读一个关键词的指定列
        /// </summary>
        /// <param name="status">调用者表格里这一行的状态，由调用者自己比较；查询只按关键词ID</param>
        /// <param name="keywordId">关键词的本地ID</param>
        /// <param name="DBColumnName">要读的列</param>
        public DataTable GetKeywordInfoFrombl(string status, string keywordId, string DBColumnName)
        {
            string sql = "select " + DBColumnName + " from tb_keyword where keywordId = @keywordId";
            return DataBase.ExecuteDataSetForSqlite(sql, new SQLiteParameter[] { new SQLiteParameter("@keywordId", keywordId) }, "KeywordTableforStatus").Tables[0];
        }

        /// <summary>
        /// 关键词拓展保存的词；type为0或1时只取该次拓展方式的词，其他值取全部；word为词里要含的文字
        /// </summary>
        public object ShowAboutOrSugKeyword(int type, object word)
        {
            string sql = "select id, word, flag, searchMode, sortNo, Date from tb_keyword_ext where word like '%' || @word || '%'";
            if (type == 0 || type == 1)
            {
                sql += " and searchMode = @type";
            }
            SQLiteParameter[] ps = new SQLiteParameter[] { new SQLiteParameter("@word", Convert.ToString(word)), new SQLiteParameter("@type", type) };
            return DataBase.ExecuteDataSetForSqlite(sql + " order by sortNo, id", ps, "KeywordExtension").Tables[0];
        }

        #endregion

        #region 数量与查找

        /// <summary>
        /// 是否可以在这个节点下添加关键词：它是一个未删除的推广组
        /// </summary>
        public bool CanBeCreate(string Pid)
        {
            return Convert.ToInt32(Scalar("select count(*) from tb_adgroup where A_LocalId = @groupId and LocalStatus <> 4", "CanBeCreate", new SQLiteParameter("@groupId", Pid))) > 0;
        }

        /// <summary>
        /// 推广组下未删除的关键词个数（每组最多200个，由调用者检查）
        /// </summary>
        public int GetNomalCountByParentId(string Pid)
        {
            return Convert.ToInt32(Scalar("select count(*) from tb_keyword where A_LocalId = @groupId and LocalStatus <> 4", "NomalCount", new SQLiteParameter("@groupId", Pid)));
        }

        /// <summary>
        /// 推广组下的关键词个数，同GetNomalCountByParentId
        /// </summary>
        public int GetKeywordNumber(string Pid)
        {
            return GetNomalCountByParentId(Pid);
        }

        /// <summary>
        /// 推广组下未删除的关键词，键为去掉首尾空白的词
        /// </summary>
        public Hashtable GetCurrentKeyword(string Pid)
        {
            Hashtable words = new Hashtable();
            DataTable dt = DataBase.ExecuteDataSetForSqlite("select word from tb_keyword where A_LocalId = @groupId and LocalStatus <> 4", new SQLiteParameter[] { new SQLiteParameter("@groupId", Pid) }, "CurrentKeyword").Tables[0];
            foreach (DataRow row in dt.Rows)
            {
                words[row["word"].ToString().Trim()] = "";
            }
            return words;
        }

        /// <summary>
        /// 有已删除关键词的推广组，值为还原时已加回的个数（从"0"起，由调用者累加）
        /// </summary>
        public Hashtable GetAllErrorParentId()
        {
            Hashtable table = new Hashtable();
            foreach (DataRow row in DataBase.ExecuteTable("select distinct A_LocalId from tb_keyword where LocalStatus = 4", "ErrorParentId").Rows)
            {
                table[row["A_LocalId"].ToString()] = "0";
            }
            return table;
        }

        /// <summary>
        /// 由平台关键词ID找本地ID，找不到时为空串
        /// </summary>
        public string GetLocalIdFromKeywordId(string keywordId)
        {
            object id = Scalar("select keywordId from tb_keyword where wordId = @wordId", "LocalIdFromKeywordId", new SQLiteParameter("@wordId", keywordId));
            return id == null ? "" : id.ToString();
        }

        #endregion

        #region 修改、删除与还原

        /// <summary>
        /// 修改一个关键词的本地状态和出价
        /// </summary>
        public void UpdateKeywordLocalStatusAndPrice(string LocalStatus, string price, string keywordId)
        {
            ArrayList list = new ArrayList();
            list.Add(new SQLiteParameter("@LocalStatus", LocalStatus));
            list.Add(new SQLiteParameter("@price", price));
            list.Add(new SQLiteParameter("@keywordId", keywordId));
            list.Add("update tb_keyword set LocalStatus = @LocalStatus, price = @price where keywordId = @keywordId");
            DoTheSqlWithArrayList(list);
        }

        /// <summary>
        /// 删除关键词：未发布的直接删掉，发布过的标记删除；并记下所在推广组的修改时间
        /// </summary>
        /// <param name="groupParameters">所在推广组的本地ID，每组一个</param>
        /// <param name="normalParameters">关键词的本地ID，前normalCount个有效</param>
        /// <param name="markedParameters">关键词的本地ID，前markedCount个有效</param>
        public void DelKeyword(SQLiteParameter[] groupParameters, SQLiteParameter[] normalParameters, SQLiteParameter[] markedParameters, int normalCount, int markedCount)
        {
            ArrayList list = new ArrayList();
            AddDeleteSql(list, ParameterValues(normalParameters, normalCount));
            AddDeleteSql(list, ParameterValues(markedParameters, markedCount));
            AddTouchSql(list, ParameterValues(groupParameters, groupParameters.Length));
            DoTheSqlWithArrayList(list);
        }

        /// <summary>
        /// 关键词批量还原：删除选中的关键词，把还原的关键词恢复出价和状态，并记下推广组的修改时间
        /// </summary>
        /// <param name="keywordParameters">要删除的关键词本地ID，前count个有效</param>
        /// <param name="groupParameters">涉及的推广组本地ID</param>
        /// <param name="count">要删除的个数</param>
        /// <param name="bidList">每项为"出价,关键词本地ID,换算系数"</param>
        public void ResKeyword(SQLiteParameter[] keywordParameters, SQLiteParameter[] groupParameters, int count, ArrayList bidList)
        {
            ArrayList list = new ArrayList();
            foreach (string bid in bidList)
            {
                string[] parts = bid.Split(',');
                list.Add(new SQLiteParameter("@price", Convert.ToDouble(parts[0])));
                list.Add(new SQLiteParameter("@keywordId", parts[1]));
                // 新词回到"添加"，出价与上次发布相同的回到"未修改"，否则为"修改"
                list.Add("update tb_keyword set price = @price, LocalStatus = CASE WHEN wordId = '' THEN 1 WHEN @price <> oldPrice THEN 2 ELSE 0 END where keywordId = @keywordId");
            }
            AddDeleteSql(list, ParameterValues(keywordParameters, count));
            AddTouchSql(list, ParameterValues(groupParameters, groupParameters.Length));
            DoTheSqlWithArrayList(list);
        }

        /// <summary>
        /// 删除推广组下没有展现量的关键词（只删与平台一致、本地未改动的）
        /// </summary>
        public void DelNoPVKeyword(string Pid)
        {
            ArrayList list = new ArrayList();
            list.Add(new SQLiteParameter("@groupId", Pid));
            list.Add("delete from tb_keyword where A_LocalId = @groupId and pv = 0 and wordId <> '' and LocalStatus in (0, 3)");
            DoTheSqlWithArrayList(list);
        }

        #endregion

        #region 添加与粘贴

        /// <summary>
        /// 在推广组中添加一个关键词的两条语句：插入关键词（出价取推广组的默认出价，状态为添加），
        /// 记下推广组的修改时间。语句以文字返回，词里的单引号已转义
        /// </summary>
        /// <param name="keyword">关键词</param>
        /// <param name="Pid">推广组的本地ID</param>
        /// <param name="num">调用者的计数（从-1开始）；本地库的关键词ID自动生成，语句不用它</param>
        public string[] BulidTheAddSql(string keyword, string Pid, ref int num)
        {
            long groupId = Convert.ToInt64(Pid);
            return new string[]
            {
                string.Format(CultureInfo.InvariantCulture, "insert into tb_keyword (A_LocalId, campaign_id, word, price, LocalStatus, Date) select A_LocalId, campaign_id, '{1}', defaultPrice, 1, datetime('now', 'localtime') from tb_adgroup where A_LocalId = {0}", groupId, Strings.InputText(keyword.Trim())),
                TouchAdGroupSql.Replace("@groupId", groupId.ToString(CultureInfo.InvariantCulture))
            };
        }

        /// <summary>
        /// 保存关键词拓展找到的一个词：行的前四列依次为词、标记、拓展方式、序号。返回参数加语句，
        /// 交给DoTheSqlWithArrayList执行
        /// </summary>
        public object BulidTheAddSql(DataRow row)
        {
            ArrayList statement = new ArrayList();
            statement.Add(new SQLiteParameter("@word", row[0]));
            statement.Add(new SQLiteParameter("@flag", row[1]));
            statement.Add(new SQLiteParameter("@searchMode", row[2]));
            statement.Add(new SQLiteParameter("@sortNo", row[3]));
            statement.Add("insert into tb_keyword_ext (word, flag, searchMode, sortNo, Date) values (@word, @flag, @searchMode, @sortNo, datetime('now', 'localtime'))");
            return statement;
        }

        /// <summary>
        /// 把复制的关键词（GetKeywordInfo的行）粘贴到推广组，组内重复的词只留原有的
        /// </summary>
        public void PasteKeyword(DataTable dt, string Pid)
        {
            ArrayList list = new ArrayList();
            foreach (DataRow row in dt.Rows)
            {
                list.AddRange(BulidThePasteSql(row, Pid));
            }
            DoTheSqlWithArrayList(list);
            ReflashTheSameKeyword(Pid);
        }

        /// <summary>
        /// 在一个事务中执行BulidThePasteSql生成的语句
        /// </summary>
        public void PasteKeyword(string[] sqls)
        {
            DoTheSqlWithArrayList(new ArrayList(sqls));
        }

        /// <summary>
        /// 粘贴一个关键词的两条语句：从原关键词复制词、出价和匹配方式到推广组（状态为添加），
        /// 记下推广组的修改时间
        /// </summary>
        /// <param name="row">GetKeywordInfo的一行</param>
        /// <param name="Pid">目标推广组的本地ID</param>
        public string[] BulidThePasteSql(DataRow row, string Pid)
        {
            long keywordId = Convert.ToInt64(row["keywordId"]);
            long groupId = Convert.ToInt64(Pid);
            return new string[]
            {
                string.Format(CultureInfo.InvariantCulture, "insert into tb_keyword (A_LocalId, campaign_id, word, price, maxPrice, matchType, LocalStatus, Date) select g.A_LocalId, g.campaign_id, k.word, k.price, k.maxPrice, k.matchType, 1, datetime('now', 'localtime') from tb_keyword k, tb_adgroup g where k.keywordId = {0} and g.A_LocalId = {1}", keywordId, groupId),
                TouchAdGroupSql.Replace("@groupId", groupId.ToString(CultureInfo.InvariantCulture))
            };
        }

        /// <summary>
        /// 去掉推广组中重复的新词：同一个词只留最早的一条
        /// </summary>
        public void ReflashTheSameKeyword(string Pid)
        {
            ArrayList list = new ArrayList();
            list.Add(new SQLiteParameter("@groupId", Pid));
            list.Add("delete from tb_keyword where A_LocalId = @groupId and LocalStatus = 1 and exists (select 1 from tb_keyword o where o.A_LocalId = tb_keyword.A_LocalId and o.word = tb_keyword.word and o.LocalStatus <> 4 and o.keywordId < tb_keyword.keywordId)");
            DoTheSqlWithArrayList(list);
        }

        #endregion

        #region 发布

        /// <summary>
        /// 待发布的关键词（本地状态为添加、修改、删除）
        /// </summary>
        /// <param name="type">0为全部，1为某计划（本地ID）下的，其他为某推广组（本地ID）下的</param>
        public DataTable getKeywordForPub(int type, string topId)
        {
            string sql = KeywordListSql + " where b.LocalStatus" + PubStatus;
            if (type == 1)
            {
                sql += " and b.campaign_id = @id";
            }
            else if (type != 0)
            {
                sql += " and b.A_LocalId = @id";
            }
            return DataBase.ExecuteDataSetForSqlite(sql + " order by b.keywordId", new SQLiteParameter[] { new SQLiteParameter("@id", topId) }, "KeywordForPub").Tables[0];
        }

        /// <summary>
        /// 有待发布关键词、且已在平台上的推广组，每项为"推广组本地IDÿ平台计划IDÿ平台推广组ID"
        /// </summary>
        /// <param name="topId">计划的本地ID；root或空为全部</param>
        public ArrayList getAdGroupIdsAndCampaignIdForPub(string topId)
        {
            string sql = "select distinct g.A_LocalId, p.campaignid, g.AG_ID from tb_keyword b join tb_adgroup g on g.A_LocalId = b.A_LocalId join tb_campaign p on p.campaign_id = g.campaign_id"
                + " where b.LocalStatus" + PubStatus + " and g.AG_ID <> ''";
            if (!IsRootNode(topId))
            {
                sql += " and p.campaign_id = @topId";
            }
            ArrayList ids = new ArrayList();
            foreach (DataRow row in DataBase.ExecuteDataSetForSqlite(sql, new SQLiteParameter[] { new SQLiteParameter("@topId", topId) }, "AdGroupIdsForPub").Tables[0].Rows)
            {
                ids.Add(row["A_LocalId"] + "ÿ" + row["campaignid"] + "ÿ" + row["AG_ID"]);
            }
            return ids;
        }

        /// <summary>
        /// 推广组的第一个关键词"本地IDÿ词ÿ出价"，没有时为空串（新建推广组时随组提交）
        /// </summary>
        public string GetFirstKeywordFromGroupId(string groupId)
        {
            DataTable dt = DataBase.ExecuteDataSetForSqlite("select keywordId, word, price from tb_keyword where A_LocalId = @groupId and LocalStatus <> 4 order by keywordId limit 1", new SQLiteParameter[] { new SQLiteParameter("@groupId", groupId) }, "FirstKeyword").Tables[0];
            if (dt.Rows.Count == 0)
            {
                return "";
            }
            return dt.Rows[0]["keywordId"] + "ÿ" + dt.Rows[0]["word"] + "ÿ" + dt.Rows[0]["price"];
        }

        /// <summary>
        /// 平台上已删除的关键词（键为平台关键词ID）从本地删掉
        /// </summary>
        public void StroeDelKeyword(Hashtable table)
        {
            DoTheSqlForEachWordId(table, "delete from tb_keyword where wordId = @wordId and LocalStatus = 4");
        }

        /// <summary>
        /// 新增的关键词发布完成：键为关键词本地ID，值为平台返回的"平台关键词IDÿ…"
        /// </summary>
        public void CompletedpubAddKeyword(Hashtable table)
        {
            ArrayList list = new ArrayList();
            foreach (DictionaryEntry entry in table)
            {
                list.Add(new SQLiteParameter("@keywordId", entry.Key.ToString()));
                list.Add(new SQLiteParameter("@wordId", entry.Value.ToString().Split('ÿ')[0]));
                list.Add("update tb_keyword set wordId = @wordId, oldPrice = price, LocalStatus = 3 where keywordId = @keywordId");
            }
            DoTheSqlWithArrayList(list);
        }

        /// <summary>
        /// 改价发布完成：键为平台关键词ID
        /// </summary>
        public void CompletedPubUpdateKeyword(Hashtable table)
        {
            DoTheSqlForEachWordId(table, "update tb_keyword set oldPrice = price, LocalStatus = 3 where wordId = @wordId and LocalStatus = 2");
        }

        /// <summary>
        /// 自动出价已在平台改价：键为平台关键词ID，值为"词ÿ出价ÿ…"；本地出价随之更新，
        /// 出价读不出的项不动
        /// </summary>
        public void CompletedAutoUpdateKeyword(Hashtable table)
        {
            ArrayList list = new ArrayList();
            foreach (DictionaryEntry entry in table)
            {
                string[] parts = entry.Value.ToString().Split('ÿ');
                double price;
                if (parts.Length < 2 || !double.TryParse(parts[1], out price))
                {
                    continue;
                }
                list.Add(new SQLiteParameter("@wordId", entry.Key.ToString()));
                list.Add(new SQLiteParameter("@price", price));
                list.Add("update tb_keyword set price = @price, oldPrice = @price, LocalStatus = CASE WHEN LocalStatus = 2 THEN 3 ELSE LocalStatus END where wordId = @wordId");
            }
            DoTheSqlWithArrayList(list);
        }

        /// <summary>
        /// 推广组的类目出价，没有时为空表
        /// </summary>
        public DataTable GetCategoryStatusFromGroupId(string groupId)
        {
            return DataBase.ExecuteDataSetForSqlite("select A_LocalId, catId, catName, price, paused from tb_adcat where A_LocalId = @groupId", new SQLiteParameter[] { new SQLiteParameter("@groupId", groupId) }, "CategoryStatus").Tables[0];
        }

        /// <summary>
        /// 记下新建推广组在平台上的类目出价。原来有暂停状态的沿用原来的，否则按paused记为"1"或"0"
        /// </summary>
        /// <param name="catId">类目ID</param>
        /// <param name="price">类目出价</param>
        /// <param name="paused">是否暂停</param>
        /// <param name="groupId">推广组的本地ID</param>
        /// <param name="catName">类目名</param>
        /// <param name="oldStatus">发布前GetCategoryStatusFromGroupId读到的表</param>
        public void AddAdCat(string catId, string price, bool paused, string groupId, string catName, DataTable oldStatus)
        {
            string status = paused ? "1" : "0";
            if (oldStatus != null && oldStatus.Rows.Count > 0)
            {
                status = oldStatus.Rows[0]["paused"].ToString();
            }
            double value;
            double.TryParse(price, out value);
            ArrayList list = new ArrayList();
            list.Add(new SQLiteParameter("@groupId", groupId));
            list.Add(new SQLiteParameter("@catId", catId));
            list.Add(new SQLiteParameter("@catName", catName));
            list.Add(new SQLiteParameter("@price", value));
            list.Add(new SQLiteParameter("@paused", status));
            list.Add("insert or replace into tb_adcat (A_LocalId, catId, catName, price, paused, Date) values (@groupId, @catId, @catName, @price, @paused, datetime('now', 'localtime'))");
            DoTheSqlWithArrayList(list);
        }

        #endregion

        #region 执行

        /// <summary>
        /// 在调用者的事务中，对每个不为null的参数执行一次sql
        /// </summary>
        public void DoTheSqlWithSQLiteParameter(SQLiteTransaction tran, SQLiteParameter[] ps, string sql)
        {
            foreach (SQLiteParameter parameter in ps)
            {
                if (parameter == null)
                {
                    continue;
                }
                using (SQLiteCommand command = new SQLiteCommand(sql, tran.Connection, tran))
                {
                    command.Parameters.Add(parameter);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// 在当前账户数据库的一个事务中执行列表：项为SQL语句或SQLiteParameter（语句使用它前面那组
        /// 参数），也可以是由它们组成的集合（如BulidTheAddSql的结果）；null跳过
        /// </summary>
        public void DoTheSqlWithArrayList(ArrayList list)
        {
            ArrayList batch = new ArrayList();
            foreach (object item in list)
            {
                ICollection items = item as ICollection ?? new object[] { item };
                foreach (object entry in items)
                {
                    if (entry != null)
                    {
                        batch.Add(entry);
                    }
                }
            }
            if (batch.Count == 0)
            {
                return;
            }
            using (SQLiteConnection connection = new SQLiteConnection(string.Format(Config.ConnectionString, Application.StartupPath) + Config.DBName + ".db"))
            {
                connection.Open();
                using (SQLiteTransaction transaction = connection.BeginTransaction())
                {
                    DataBase.ExecuteTransForSqlite_Arrylist(transaction, "DoTheSqlWithArrayList", batch);
                    transaction.Commit();
                }
            }
        }

        #endregion

        #region 共用

        /// <summary>
        /// 树的根节点：空、root、Campaign或账户名
        /// </summary>
        internal static bool IsRootNode(string id)
        {
            return string.IsNullOrEmpty(id) || id == "root" || id == "Campaign" || id == User.UName;
        }

        /// <summary>
        /// 列表查询：根节点时不按上级过滤，否则按parentCondition（参数@parentId）；再接上调用者的
        /// 条件文字和排序
        /// </summary>
        internal static DataTable ListPage(string select, string parentCondition, string parentId, string condition, string viewwhere, string gorder, string order, string name)
        {
            string sql = select + " where " + (IsRootNode(parentId) ? "1 = 1" : parentCondition) + " " + condition + " " + viewwhere;
            if (!string.IsNullOrEmpty(gorder))
            {
                sql += " order by " + gorder;
            }
            DataTable dt = DataBase.ExecuteDataSetForSqlite(sql, new SQLiteParameter[] { new SQLiteParameter("@parentId", parentId) }, name).Tables[0];
            if (!string.IsNullOrEmpty(gorder) && !string.IsNullOrEmpty(order))
            {
                dt.DefaultView.Sort = order;
            }
            return dt;
        }

        /// <summary>
        /// 为每个值生成一个参数加入parameters，返回 in (...) 中的参数名；没有值时为NULL（查不到行）
        /// </summary>
        internal static string InList(ICollection values, ArrayList parameters)
        {
            StringBuilder names = new StringBuilder();
            foreach (object value in values)
            {
                string name = "@in" + parameters.Count;
                parameters.Add(new SQLiteParameter(name, value));
                names.Append(names.Length == 0 ? name : ", " + name);
            }
            return names.Length == 0 ? "NULL" : names.ToString();
        }

        /// <summary>
        /// 参数数组前count项中不为null的参数值
        /// </summary>
        internal static ArrayList ParameterValues(SQLiteParameter[] ps, int count)
        {
            ArrayList values = new ArrayList();
            for (int i = 0; i < count && i < ps.Length; i++)
            {
                if (ps[i] != null)
                {
                    values.Add(ps[i].Value);
                }
            }
            return values;
        }

        /// <summary>
        /// 第一行第一列，无结果时为null
        /// </summary>
        internal static object Scalar(string sql, string name, params SQLiteParameter[] ps)
        {
            DataTable dt = DataBase.ExecuteDataSetForSqlite(sql, ps, name).Tables[0];
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        private DataTable SelectKeywordsById(string select, ArrayList ids, string where, string name)
        {
            ArrayList parameters = new ArrayList();
            string sql = select + " where b.keywordId in (" + InList(ids, parameters) + ") " + where + " order by b.keywordId";
            return DataBase.ExecuteDataSetForSqlite(sql, (SQLiteParameter[])parameters.ToArray(typeof(SQLiteParameter)), name).Tables[0];
        }

        /// <summary>
        /// 对表的每个键（平台关键词ID，参数@wordId）执行一次sql
        /// </summary>
        private void DoTheSqlForEachWordId(Hashtable table, string sql)
        {
            ArrayList list = new ArrayList();
            foreach (object wordId in table.Keys)
            {
                list.Add(new SQLiteParameter("@wordId", wordId.ToString()));
                list.Add(sql);
            }
            DoTheSqlWithArrayList(list);
        }

        private static void AddDeleteSql(ArrayList list, ArrayList keywordIds)
        {
            foreach (object keywordId in keywordIds)
            {
                list.Add(new SQLiteParameter("@keywordId", keywordId));
                list.Add(DeleteNewKeywordSql);
                list.Add(MarkDeletedKeywordSql);
            }
        }

        private static void AddTouchSql(ArrayList list, ArrayList groupIds)
        {
            foreach (object groupId in groupIds)
            {
                list.Add(new SQLiteParameter("@groupId", groupId));
                list.Add(TouchAdGroupSql);
            }
        }

        #endregion
    }
}
