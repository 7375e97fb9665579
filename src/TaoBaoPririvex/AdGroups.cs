/*
 * 推广组（宝贝，tb_adgroup）的本地数据：树和列表、下载时的同步、删除、复制粘贴、新建，以及发布
 * 前后的记录；还有推广组的创意图片（Images）。批量语句经Keywords.DoTheSqlWithArrayList在当前
 * 账户数据库的一个事务中执行。
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SQLite;

using Common.DB;

namespace TaoBaoPririvex
{
    public class AdGroups
    {
        /// <summary>
        /// 推广组列表的列，加上表格按名字读的宝贝ID（goods_id）、平台ID（adgroupID）和出价（adgroupCpc）
        /// </summary>
        private const string AdGroupListSql = "select g.A_LocalId, g.AG_ID, g.campaign_id, p.campaignid, p.title AS campaignName, g.NumId, g.title, g.itemUrl, g.Price, g.defaultPrice, g.oldPrice, g.categoryId, g.adgroupPic, g.adgroupStatus, g.oldStatus, g.marked, g.LocalStatus, g.Date, g.NumId AS goods_id, g.AG_ID AS adgroupID, g.Price AS adgroupCpc"
            + " from tb_adgroup g left join tb_campaign p on p.campaign_id = g.campaign_id";

        /// <summary>
        /// 删除推广组及其关键词
        /// </summary>
        private const string DeleteKeywordsOfGroupSql = "delete from tb_keyword where A_LocalId = @groupId";
        private const string DeleteGroupSql = "delete from tb_adgroup where A_LocalId = @groupId";

        /// <summary>
        /// 一个计划最多的推广组数
        /// </summary>
        private const int MaxAdGroupCount = 20;

        #region 树与列表

        /// <summary>
        /// 树上的推广组
        /// </summary>
        /// <param name="campaignId">计划的本地ID，空为全部计划</param>
        /// <param name="flag">0为全部推广组，1为标记（复制）的推广组</param>
        public DataTable BulidTreeView(string campaignId, int flag)
        {
            string sql = "select A_LocalId AS groupId, campaign_id AS campaignId, title AS groupname, adgroupStatus AS groupstatus, AG_ID, LocalStatus, marked from tb_adgroup where 1 = 1";
            if (flag == 1)
            {
                sql += " and marked = 1";
            }
            if (!string.IsNullOrEmpty(campaignId))
            {
                sql += " and campaign_id = @campaignId";
            }
            return DataBase.ExecuteDataSetForSqlite(sql + " order by A_LocalId", new SQLiteParameter[] { new SQLiteParameter("@campaignId", campaignId) }, "AdGroupTree").Tables[0];
        }

        /// <summary>
        /// 获得计划下的推广组，按调用者的条件文字过滤并排序
        /// </summary>
        /// <param name="ParentId">计划的本地ID或名称；空、root、Campaign或账户名时为全部</param>
        /// <param name="Condition">搜索条件文字（以and开头），可为空</param>
        /// <param name="type">数据周期；本地库不存统计数据，查询不用它</param>
        /// <param name="gorder">order by 的文字</param>
        /// <param name="order">结果视图的排序</param>
        /// <param name="viewwhere">附加的条件文字，可为空</param>
        public DataTable LocalAdGroupData(string ParentId, string Condition, int type, string gorder, string order, string viewwhere)
        {
            return Keywords.ListPage(AdGroupListSql, "(g.campaign_id = @parentId or p.title = @parentId)", ParentId, Condition, viewwhere, gorder, order, "AdGroupsPage");
        }

        /// <summary>
        /// 下载用：要下载的计划（表中campaign_id列为本地ID）下的推广组
        /// </summary>
        /// <param name="type">数据周期；本地库不存统计数据，查询不用它</param>
        /// <param name="campaignTable">要下载的计划</param>
        public DataTable LocalAdGroupData(int type, DataTable campaignTable)
        {
            ArrayList campaignIds = new ArrayList();
            foreach (DataRow row in campaignTable.Rows)
            {
                campaignIds.Add(row["campaign_id"]);
            }
            ArrayList parameters = new ArrayList();
            string sql = AdGroupListSql + " where g.campaign_id in (" + Keywords.InList(campaignIds, parameters) + ") order by g.A_LocalId";
            return DataBase.ExecuteDataSetForSqlite(sql, (SQLiteParameter[])parameters.ToArray(typeof(SQLiteParameter)), "AdGroupsForDownload").Tables[0];
        }

        /// <summary>
        /// 计划（本地ID）下的推广组，下载时与平台上的推广组比对
        /// </summary>
        public DataTable GetLocalGroupInfoByPid(string campaignId)
        {
            return DataBase.ExecuteDataSetForSqlite(AdGroupListSql + " where g.campaign_id = @campaignId order by g.A_LocalId", new SQLiteParameter[] { new SQLiteParameter("@campaignId", campaignId) }, "LocalGroupInfo").Tables[0];
        }

        /// <summary>
        /// 一个推广组的全部列
        /// </summary>
        public DataTable GetMyGoodsInfoFrombl(string LocalId)
        {
            return DataBase.ExecuteDataSetForSqlite(AdGroupListSql + " where g.A_LocalId = @groupId", new SQLiteParameter[] { new SQLiteParameter("@groupId", LocalId) }, "MyGoodsInfo").Tables[0];
        }

        /// <summary>
        /// 一个推广组的指定列
        /// </summary>
        public DataTable GetMyGoodsInfoFrombl(string LocalId, string DBColumnName)
        {
            string sql = "select " + DBColumnName + " from tb_adgroup where A_LocalId = @groupId";
            return DataBase.ExecuteDataSetForSqlite(sql, new SQLiteParameter[] { new SQLiteParameter("@groupId", LocalId) }, "MyGoodsInfo").Tables[0];
        }

        /// <summary>
        /// 推广组所在计划的本地ID，找不到时为空串
        /// </summary>
        public string GetPidByAdGroupLocalId(string LocalId)
        {
            object campaignId = Keywords.Scalar("select campaign_id from tb_adgroup where A_LocalId = @groupId", "PidByAdGroup", new SQLiteParameter("@groupId", LocalId));
            return campaignId == null ? "" : campaignId.ToString();
        }

        #endregion

        #region 创意图片

        /// <summary>
        /// 推广组的图片记录
        /// </summary>
        public DataTable GetImageData(string Localid)
        {
            return DataBase.ExecuteDataSetForSqlite("select * from Images where A_LocalId = @groupId order by I_LocalId", new SQLiteParameter[] { new SQLiteParameter("@groupId", Localid) }, "ImageData").Tables[0];
        }

        /// <summary>
        /// 推广组已有平台图片ID的图片，返回这些图片ID
        /// </summary>
        public ArrayList GetResultID(string LocalId)
        {
            ArrayList imageIds = new ArrayList();
            DataTable dt = DataBase.ExecuteDataSetForSqlite("select ImageId from Images where A_LocalId = @groupId and ImageId <> ''", new SQLiteParameter[] { new SQLiteParameter("@groupId", LocalId) }, "ResultID").Tables[0];
            foreach (DataRow row in dt.Rows)
            {
                imageIds.Add(row["ImageId"].ToString());
            }
            return imageIds;
        }

        /// <summary>
        /// 平台图片ID对应的本地图片记录ID，找不到时为null
        /// </summary>
        public object GetIDByResultID(object imageId)
        {
            return Keywords.Scalar("select I_LocalId from Images where ImageId = @imageId", "IDByResultID", new SQLiteParameter("@imageId", Convert.ToString(imageId)));
        }

        /// <summary>
        /// 删除图片记录及其与创意的关联；null跳过
        /// </summary>
        public void RemoveByIDs(ArrayList ids)
        {
            ArrayList list = new ArrayList();
            foreach (object id in ids)
            {
                if (id == null)
                {
                    continue;
                }
                list.Add(new SQLiteParameter("@imageLocalId", id));
                list.Add("delete from Ad_Creative_rel where I_LocalId = @imageLocalId");
                list.Add("delete from Images where I_LocalId = @imageLocalId");
            }
            new Keywords().DoTheSqlWithArrayList(list);
        }

        #endregion

        #region 下载同步与删除

        /// <summary>
        /// 下载后删掉平台上已不存在的推广组（发布过、本地未改动的），连同其关键词
        /// </summary>
        /// <param name="webAdGroup">平台上的推广组，键为平台推广组ID</param>
        /// <param name="localAdGroup">GetLocalGroupInfoByPid读到的本地推广组</param>
        public void DeleteNotExistGroup(Hashtable webAdGroup, DataTable localAdGroup)
        {
            Hashtable webIds = new Hashtable();
            foreach (object key in webAdGroup.Keys)
            {
                webIds[key.ToString()] = "";
            }
            ArrayList list = new ArrayList();
            foreach (DataRow row in localAdGroup.Rows)
            {
                string agId = row["AG_ID"].ToString();
                int localStatus = Convert.ToInt32(row["LocalStatus"]);
                if (agId == "" || webIds.ContainsKey(agId) || (localStatus != 0 && localStatus != 3))
                {
                    continue;
                }
                list.Add(new SQLiteParameter("@groupId", row["A_LocalId"]));
                list.Add(DeleteKeywordsOfGroupSql);
                list.Add(DeleteGroupSql);
            }
            new Keywords().DoTheSqlWithArrayList(list);
        }

        /// <summary>
        /// 平台上计划下已没有推广组：删掉本地发布过、未改动的推广组，连同其关键词
        /// </summary>
        public void DelAdGroupByLocalCampaginId(string campaignId)
        {
            ArrayList list = new ArrayList();
            list.Add(new SQLiteParameter("@campaignId", campaignId));
            list.Add("delete from tb_keyword where A_LocalId in (select A_LocalId from tb_adgroup where campaign_id = @campaignId and AG_ID <> '' and LocalStatus in (0, 3))");
            list.Add("delete from tb_adgroup where campaign_id = @campaignId and AG_ID <> '' and LocalStatus in (0, 3)");
            new Keywords().DoTheSqlWithArrayList(list);
        }

        /// <summary>
        /// 删除推广组：deleteParameters中的标记删除（没发布过的直接删掉），removeParameters中的
        /// 连同关键词删掉
        /// </summary>
        /// <param name="deleteParameters">推广组本地ID，前deleteCount个有效</param>
        /// <param name="removeParameters">推广组本地ID，前removeCount个有效</param>
        public void DelMyGoods(SQLiteParameter[] deleteParameters, SQLiteParameter[] removeParameters, int deleteCount, int removeCount)
        {
            ArrayList list = new ArrayList();
            foreach (object groupId in Keywords.ParameterValues(deleteParameters, deleteCount))
            {
                list.Add(new SQLiteParameter("@groupId", groupId));
                list.Add("delete from tb_keyword where A_LocalId = @groupId and (select AG_ID from tb_adgroup where A_LocalId = @groupId) = ''");
                list.Add("delete from tb_adgroup where A_LocalId = @groupId and AG_ID = ''");
                list.Add("update tb_adgroup set LocalStatus = 4 where A_LocalId = @groupId");
            }
            foreach (object groupId in Keywords.ParameterValues(removeParameters, removeCount))
            {
                list.Add(new SQLiteParameter("@groupId", groupId));
                list.Add(DeleteKeywordsOfGroupSql);
                list.Add(DeleteGroupSql);
            }
            new Keywords().DoTheSqlWithArrayList(list);
        }

        #endregion

        #region 新建与粘贴

        /// <summary>
        /// 复制推广组：只有这些推广组标记为复制的（marked = 1），粘贴时用
        /// </summary>
        /// <param name="groupIds">推广组的本地ID</param>
        public void MarkAdGroups(ICollection groupIds)
        {
            ArrayList list = new ArrayList();
            list.Add("update tb_adgroup set marked = 0 where marked = 1");
            foreach (object groupId in groupIds)
            {
                list.Add(new SQLiteParameter("@groupId", groupId));
                list.Add("update tb_adgroup set marked = 1 where A_LocalId = @groupId");
            }
            new Keywords().DoTheSqlWithArrayList(list);
        }

        /// <summary>
        /// 要粘贴到计划的推广组：标记（复制）的推广组，计划里最多20个，放不下的不给出
        /// </summary>
        /// <param name="Pid">目标计划的本地ID或名称</param>
        /// <param name="num">返回标记的推广组个数</param>
        public DataTable GetAdGroupInfoByPid(string Pid, ref int num)
        {
            DataTable marked = DataBase.ExecuteTable(AdGroupListSql + " where g.marked = 1 and g.LocalStatus <> 4 order by g.A_LocalId", "AdGroupsToPaste");
            num = marked.Rows.Count;
            DataTable fit = marked.Clone();
            object campaignId = GetCampaignId(Pid);
            if (campaignId == null)
            {
                return fit;
            }
            int room = MaxAdGroupCount - Convert.ToInt32(Keywords.Scalar("select count(*) from tb_adgroup where campaign_id = @campaignId and LocalStatus <> 4", "AdGroupCount", new SQLiteParameter("@campaignId", campaignId)));
            for (int i = 0; i < marked.Rows.Count && i < room; i++)
            {
                fit.ImportRow(marked.Rows[i]);
            }
            return fit;
        }

        /// <summary>
        /// 把推广组（GetAdGroupInfoByPid的行）连同未删除的关键词复制到计划，状态为添加
        /// </summary>
        /// <param name="dt">要粘贴的推广组</param>
        /// <param name="Pid">目标计划的本地ID或名称</param>
        public void PasteAdGroup(DataTable dt, string Pid)
        {
            object campaignId = GetCampaignId(Pid);
            if (campaignId == null)
            {
                return;
            }
            ArrayList list = new ArrayList();
            foreach (DataRow row in dt.Rows)
            {
                list.Add(new SQLiteParameter("@campaignId", campaignId));
                list.Add(new SQLiteParameter("@sourceId", row["A_LocalId"]));
                list.Add("insert into tb_adgroup (campaign_id, NumId, title, itemUrl, Price, defaultPrice, categoryId, adgroupPic, adgroupStatus, LocalStatus, Date)"
                    + " select @campaignId, NumId, title, itemUrl, Price, defaultPrice, categoryId, adgroupPic, adgroupStatus, 1, datetime('now', 'localtime') from tb_adgroup where A_LocalId = @sourceId");
                // 新推广组的ID是表中最大的ID
                list.Add("insert into tb_keyword (A_LocalId, campaign_id, word, price, maxPrice, matchType, LocalStatus, Date)"
                    + " select (select max(A_LocalId) from tb_adgroup), @campaignId, word, price, maxPrice, matchType, 1, datetime('now', 'localtime') from tb_keyword where A_LocalId = @sourceId and LocalStatus <> 4 order by keywordId");
            }
            new Keywords().DoTheSqlWithArrayList(list);
        }

        /// <summary>
        /// 新建推广组，状态为添加。表的七列依次为：宝贝ID、标题、默认出价、宝贝链接、图片、类目ID、状态
        /// </summary>
        /// <param name="dt">新推广组</param>
        /// <param name="localCampaignId">计划的本地ID</param>
        /// <param name="campaignId">计划的平台ID，本地ID找不到计划时用它找</param>
        /// <param name="strategies">每个推广组的出价策略表；本地库没有读取它的地方，不保存</param>
        public void AddNewAdGroup(DataTable dt, string localCampaignId, string campaignId, Hashtable strategies)
        {
            ArrayList list = new ArrayList();
            foreach (DataRow row in dt.Rows)
            {
                double price;
                double.TryParse(Convert.ToString(row[2]), out price);
                list.Add(new SQLiteParameter("@localCampaignId", localCampaignId));
                list.Add(new SQLiteParameter("@campaignId", campaignId));
                list.Add(new SQLiteParameter("@NumId", Convert.ToString(row[0])));
                list.Add(new SQLiteParameter("@title", Convert.ToString(row[1])));
                list.Add(new SQLiteParameter("@price", price));
                list.Add(new SQLiteParameter("@itemUrl", Convert.ToString(row[3])));
                list.Add(new SQLiteParameter("@adgroupPic", Convert.ToString(row[4])));
                list.Add(new SQLiteParameter("@categoryId", Convert.ToString(row[5])));
                list.Add(new SQLiteParameter("@adgroupStatus", Convert.ToString(row[6])));
                list.Add("insert into tb_adgroup (campaign_id, NumId, title, itemUrl, Price, defaultPrice, categoryId, adgroupPic, adgroupStatus, LocalStatus, Date)"
                    + " select campaign_id, @NumId, @title, @itemUrl, @price, @price, @categoryId, @adgroupPic, @adgroupStatus, 1, datetime('now', 'localtime') from tb_campaign"
                    + " where campaign_id = @localCampaignId or (campaignid = @campaignId and campaignid <> '') order by campaign_id = @localCampaignId desc limit 1");
            }
            new Keywords().DoTheSqlWithArrayList(list);
        }

        #endregion

        #region 发布

        /// <summary>
        /// 有待发布推广组、且已在平台上的计划，每项为"计划本地IDÿ平台计划ID"
        /// </summary>
        /// <param name="topId">计划的本地ID；root或空为全部</param>
        public ArrayList getCampaignIdsForPub(string topId)
        {
            string sql = "select distinct p.campaign_id, p.campaignid from tb_adgroup g join tb_campaign p on p.campaign_id = g.campaign_id where g.LocalStatus in (1, 2, 4) and p.campaignid <> ''";
            if (!Keywords.IsRootNode(topId))
            {
                sql += " and p.campaign_id = @topId";
            }
            ArrayList ids = new ArrayList();
            foreach (DataRow row in DataBase.ExecuteDataSetForSqlite(sql, new SQLiteParameter[] { new SQLiteParameter("@topId", topId) }, "CampaignIdsForPub").Tables[0].Rows)
            {
                ids.Add(row["campaign_id"] + "ÿ" + row["campaignid"]);
            }
            return ids;
        }

        /// <summary>
        /// 待发布的推广组（本地状态为添加、修改、删除）。d为"0"时删除；status为"1"时新建；
        /// state/prestate、budget/prebudget为现在与上次发布的状态和出价
        /// </summary>
        /// <param name="type">0为全部，1为某计划（本地ID）下的，其他为某推广组（本地ID）</param>
        public DataTable getAdGroupForPub(int type, string topId)
        {
            string sql = "select g.A_LocalId AS adgoupId, g.AG_ID AS sid, CASE WHEN g.LocalStatus = 4 THEN '0' ELSE '1' END AS d, CASE WHEN g.LocalStatus = 1 THEN '1' ELSE '0' END AS status,"
                + " g.adgroupStatus AS state, g.oldStatus AS prestate, g.Price AS budget, g.oldPrice AS prebudget, @loginName AS loginName,"
                + " g.NumId, g.title, g.itemUrl, g.categoryId, g.campaign_id, p.campaignid"
                + " from tb_adgroup g left join tb_campaign p on p.campaign_id = g.campaign_id where g.LocalStatus in (1, 2, 4)";
            if (type == 1)
            {
                sql += " and g.campaign_id = @id";
            }
            else if (type != 0)
            {
                sql += " and g.A_LocalId = @id";
            }
            SQLiteParameter[] ps = new SQLiteParameter[] { new SQLiteParameter("@id", topId), new SQLiteParameter("@loginName", Config.LoadName) };
            return DataBase.ExecuteDataSetForSqlite(sql + " order by g.A_LocalId", ps, "AdGroupForPub").Tables[0];
        }

        /// <summary>
        /// 推广组的删除、改动发布完成（getAdGroupForPub的行）：删除的从本地删掉，改动的记为已发布
        /// </summary>
        public void CompletedPubAdGroup(DataTable dt)
        {
            ArrayList list = new ArrayList();
            foreach (DataRow row in dt.Rows)
            {
                list.Add(new SQLiteParameter("@groupId", row["adgoupId"]));
                if (row["d"].ToString() == "0")
                {
                    list.Add(DeleteKeywordsOfGroupSql);
                    list.Add(DeleteGroupSql);
                }
                else
                {
                    list.Add("update tb_adgroup set oldPrice = Price, oldStatus = adgroupStatus, LocalStatus = 3 where A_LocalId = @groupId and LocalStatus = 2");
                }
            }
            new Keywords().DoTheSqlWithArrayList(list);
        }

        /// <summary>
        /// 新建推广组发布完成：记下平台推广组ID和宝贝ID，记为已发布
        /// </summary>
        /// <param name="adGroupId">平台推广组ID</param>
        /// <param name="LocalId">推广组的本地ID</param>
        /// <param name="campaignId">平台计划ID</param>
        /// <param name="itemId">宝贝ID</param>
        public void CompletedPubAddAdgroup(string adGroupId, string LocalId, string campaignId, string itemId)
        {
            ArrayList list = new ArrayList();
            list.Add(new SQLiteParameter("@adGroupId", adGroupId));
            list.Add(new SQLiteParameter("@groupId", LocalId));
            list.Add(new SQLiteParameter("@campaignId", campaignId));
            list.Add(new SQLiteParameter("@itemId", itemId));
            list.Add("update tb_adgroup set AG_ID = @adGroupId, NumId = CASE WHEN NumId = '' THEN @itemId ELSE NumId END, oldPrice = Price, oldStatus = adgroupStatus, LocalStatus = 3, Date = datetime('now', 'localtime')"
                + " where A_LocalId = @groupId and campaign_id in (select campaign_id from tb_campaign where campaignid = @campaignId)");
            new Keywords().DoTheSqlWithArrayList(list);
        }

        #endregion

        /// <summary>
        /// 由计划的本地ID或名称得到本地ID，找不到时为null
        /// </summary>
        private object GetCampaignId(string Pid)
        {
            return Keywords.Scalar("select campaign_id from tb_campaign where campaign_id = @campaign or title = @campaign order by campaign_id = @campaign desc limit 1", "CampaignId", new SQLiteParameter("@campaign", Pid));
        }
    }
}
