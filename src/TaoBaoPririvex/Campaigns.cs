/*
 * Reads and writes promotion campaigns in the local SQLite store. Each method takes a SQL template
 * from the project's resource strings, fills it with string.Format using the caller's ids or
 * values, and passes it to Common.DB.DataBase to run as a table query, a scalar query or a
 * statement list. Several readers use a per-campaign template, but switch to an "_All" template
 * when the id is the literal "root", which stands for every campaign. ResCampaign differs: it
 * opens its own connection and transaction so that a statement list and its parameterized
 * follow-up statements commit together.
 */
using System;
using System.Linq;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Data;
using System.Collections;

namespace TaoBaoPririvex
{
    public class Campaigns
    {
        /// <summary>
        /// 重新组植string add 
        /// </summary>
        /// <param name="list"></param>
        public void BuildMistakeSql(ref ArrayList list)
        {
            // Only appends to the caller's list and runs nothing; the caller executes the list
            // later, for example as the list argument of ResCampaign. The reset statement is added
            // before the mistake reset. With no format arguments, string.Format only unescapes
            // doubled braces and throws if a template holds a placeholder.
            list.Add(string.Format(Properties.Resources.Campaign_BatchResetSql));
            list.Add(string.Format(Properties.Resources.Campaign_BatchResetMistake_Sql));
        }
        //获得直通车根节点xml
        public DataSet BulidTreeViewFristNode()
        {
            string textxx = Properties.Resources.Campaigns_Optimization_GetCampaignGroupsSql;
            // Runs the group template unchanged, since it takes no arguments.
            return Common.DB.DataBase.ExecuteDataSet(textxx, "CampaignGroupsPage");
        }
        /// <summary>
        /// 判断数据中的计划状态是否与服务器端一致
        /// </summary>
        /// <param name="TopId"></param>
        public DataTable ChangedFaileCampaign(string TopId)
        {
            string strTmp;
            // The comparison is exact and case-sensitive, so "Root", an empty string or null all
            // go into the {0} slot of the per-campaign template.
            if (TopId != "root")
            {
                strTmp = string.Format(Properties.Resources.Campaign_GetfailCampaignSql, TopId);
            }
            else
            {
                strTmp = Properties.Resources.Campaign_GetfailCampaignSql_All;
            }
            return Common.DB.DataBase.ExecuteTable(strTmp, "Adgroup_localId");
        }
        /// <summary>
        /// 获得失败推广组的个数
        /// </summary>
        public string ChangedUsefulCampaignCount(string TopId)
        {
            string strTmp;
            if (TopId != "root")
            {
                strTmp = string.Format(Properties.Resources.Campaign_GetfailCampaignSql_Toup, TopId);
            }
            else
            {
                strTmp = Properties.Resources.Campaign_GetfailCampaignSql_All;
            }
            // If ExecuteObject returns null, the ToString call throws, because this reader has no
            // empty-string fallback. The root case uses the same "_All" template as
            // ChangedFaileCampaign, while a single id uses the "_Toup" template.
            return Common.DB.DataBase.ExecuteObject(strTmp, "UsefulLocalCampaignCount").ToString();
        }
        /// <summary>
        /// 标记计划任务完成
        /// </summary>
        /// <param name="dt"></param>
        public void CompletedPubCampaign(DataTable dt)
        {
            // A null or empty table returns at once, so no statements are sent.
            if (dt == null || dt.Rows.Count <= 0)
            {
                return;

            }
            // One timestamp is taken before the loop, so every campaign in the batch gets the same
            // last-update time. It uses local time in 24-hour form.
            string LastUpdateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            ArrayList trans = new ArrayList();
            foreach (DataRow dr in dt.Rows)
            {
                // Each row adds three statements in a fixed order: campaign, then keywords, then
                // ideas. Three rows produce nine statements in the list.
                object campaignId = dr["campaign_id"];
                //更改计划状态
                trans.Add(string.Format(Properties.Resources.Campaign_PubCompletedSql, LastUpdateTime, campaignId));
                //更改词状态
                trans.Add(string.Format(Properties.Resources.Keyword_PubCompletedSql, campaignId));
                //修改创意状态
                trans.Add(string.Format(Properties.Resources.Ideas_PubCompletedSql, campaignId));
            }
            // The whole list goes to ExecuteTransForSqlite_Arrylist in a single call, with
            // string.Empty as its first argument.
            Common.DB.DataBase.ExecuteTransForSqlite_Arrylist(string.Empty, trans);
        }
        //获取所有的直通车计划
        public DataSet GetAllCampaigns(string type)
        {
            string SQLString;
            // An empty string selects the count query. "Optimization" and "Publish" select their
            // own templates. Any other value, including null or a different casing, falls through
            // to CAMPAIGN_TONGJIREPORT.
            if (type == "")
            {
                //获取计划总量/计划可投放总量CampaignsDPPage
                SQLString = string.Format(Properties.Resources.Campaign_GetCampaignCountSql);
            }
            else
            {
                //如果是优化计划，获取当前计划以及部分信息
                if (type == "Optimization")
                {
                    SQLString = Properties.Resources.Campaigns_OPTIMIZATION;
                }
                
                else {
                    //如果是发布计划，获取当前计划以及部分信息
                    if (type == "Publish")
                    {
                        SQLString = Properties.Resources.CAMPAIGN_PUBLISH;
                    }
                    else
                    {
                        SQLString = Properties.Resources.CAMPAIGN_TONGJIREPORT;
                    }
                }
            }
            
            return Common.DB.DataBase.ExecuteDataSet(SQLString, "CampaignsPage");
        }
        //获取当前计划下的所有adgroup
        public DataTable GetAllId(string adgroupid)
        {
            // The argument fills the {0} slot of the adgroup id template unchanged.
            string strSQL = string.Format(Properties.Resources.Adgroups_Opt_GetAllAdgroupIds, adgroupid);
            return Common.DB.DataBase.ExecuteTable(strSQL, "AllIdPage");
        }
        /// <summary>
        /// 获得当前计划下的推广组，用于进行批量发布(必须是状态有改变过的，否则不用发布)
        /// </summary>
        public DataTable getCampaignForPub(string topId)
        {
            string strTmp;
            // Works like the "root" switch above. CompletedPubCampaign reads the campaign_id
            // column from rows of this kind.
            if (topId != "root")
            {
                strTmp =string.Format(Properties.Resources.Campaign_GetPubCampaignSql, topId);
            }
            else
            {
                strTmp = Properties.Resources.Campaign_GetPubCampaignSql_All;
            }
            return Common.DB.DataBase.ExecuteTable(strTmp, "Campaign_localId");
        }


        /// <summary>
        /// 通过数据库得到topid以及该计划下的所有创意id
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetCampaignInfoFrombl(string LocalId)
        {
            string strTmp = string.Format(Properties.Resources.Campaign_SelectCampaignSql, LocalId);
            // Tables[0] is the first result table, and indexing it throws if the call returns no
            // tables.
            return Common.DB.DataBase.ExecuteDataSet(strTmp, "CampaignTableforStatus").Tables[0];
        }
        //通过本地ID获得对应的status
        public DataTable GetCampaignInfoFrombl(SQLiteParameter[] ps)
        {
            string strTmp = Properties.Resources.Campaign_GetCampaignSql;
            // The template is not formatted. Values bind through the parameters in ps instead of
            // being spliced into the text.
            return Common.DB.DataBase.ExecuteDataSetForSqlite(strTmp, ps, "CampaignTableForStatus").Tables[0];
        }
        /// <summary>
        /// 通过数据库得到topid以及该计划下的所有创意id
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetCampaignInfoFrombl(string LocalId, string DBColumnName)
        {
            // The column name fills {0} and the local id fills {1}, so the caller picks which
            // column is selected.
            string strTmp = string.Format(Properties.Resources.Campaign_SelectCampaignSql_Column, DBColumnName, LocalId);
            return Common.DB.DataBase.ExecuteDataSet(strTmp, "CampaignTableforStatus").Tables[0];
        }
        public string GetCampaignName(string CampaignId)
        {
            object obj = Common.DB.DataBase.ExecuteObject(string.Format(Properties.Resources.Campaign_GetCampaign, CampaignId), "CampgaignName");
            string str;
            // A null result becomes an empty string. A DBNull result also becomes empty, because
            // DBNull.ToString returns "".
            if (obj != null)
            {
                str = obj.ToString();
            }
            else {
                
                str=string.Empty;
            }
            return str;
        }
        /// <summary>
        /// 获得本地修改过的计划的状态，如果本地修改过的计划状态也为deleted，则为正常情况
        /// </summary>
        public string GetChangedCampaignStatus(string LocalId)
        {
            // There is no null fallback here; a null scalar makes ToString throw.
            return Common.DB.DataBase.ExecuteObject(string.Format(Properties.Resources.Campaign_GetStatusSql, LocalId), "column").ToString();
        }

        /// <summary>
        /// 获得m02原始状态的CampaignGroupStr
        /// </summary>
        /// <param name="id"></param>
        /// <param name="platformDetail"></param>
        public string GetCurrentStr(object id, string platformDetail)
        {
            // The format arguments are in reverse order to the parameters: platformDetail fills
            // {0} and id fills {1}.
            object obj = Common.DB.DataBase.ExecuteObject(string.Format(Properties.Resources.Campaign_GetCurrentSql, platformDetail, id), "currentStr");
            string str;
            if (obj != null)
            {
                str = obj.ToString();
            }
            else {
                str = string.Empty;
            }
            return str;
        }

        /// <summary>
        /// 获得本地所有的计划数据用于Merge操作
        /// </summary>
        public DataTable GetLocalCampaign()
        {
            string strSQL = Properties.Resources.Campaign_GetCampaignSql2;
            return Common.DB.DataBase.ExecuteTable(strSQL, "campaignsPage");
        }
        /// <summary>
        /// 获得修改前的计划数据，用于增量发布时，判断修改前的计划是否为deleted状态
        /// </summary>
        public string GetOldCampaignStr(object id)
        {
            // A null or DBNull result becomes an empty string. This matches the other scalar
            // readers.
            object obj = Common.DB.DataBase.ExecuteObject(string.Format(Properties.Resources.Campaign_GetCampaignGroupStr, id), "campaignGroupStr");
            string str;
            if (obj != null)
            {
                str = obj.ToString();
            }
            else {
                str = string.Empty;
            }
            return str;
         }
        /// <summary>
        /// 获得推广平台
        /// </summary>
        public string GetPlatformDetail(string campaignLocalId)
        {
            string strTmp;
            // Returns an empty string when the query yields nothing.
            object obj = Common.DB.DataBase.ExecuteObject(string.Format(Properties.Resources.Campaign_GetPlatformSql, campaignLocalId), "platformDetail");
            if (obj != null)
            {
                strTmp = obj.ToString();
            }
            else {
                
                strTmp=string.Empty;
            }
            return strTmp;
        }

        /// <summary>
        /// 看本地计划是否存在
        /// </summary>
        /// <param name="name"></param>
        public bool IsExistName(string name, object LocalId)
        {
            // The method returns true whenever the scalar is not null, so a DBNull result counts
            // as existing. The name passes through Common.Strings.InputText, while LocalId is
            // formatted as given.
            return Common.DB.DataBase.ExecuteObject(string.Format(Properties.Resources.Campaign_CheckNameSql, Common.Strings.InputText(name), LocalId), "columnName") != null;
        }
        /// <summary>
        /// 获得所有本地计划的详细信息
        /// </summary>
        public DataTable LocalCampaignData()
        {
            string strSQL = Properties.Resources.Campaigns_LocalData;
            // Takes no arguments and returns every local campaign row.
            return Common.DB.DataBase.ExecuteTable(strSQL, "columnName");
        }
        /// <summary>
        /// 获得所有本地计划的详细信息
        /// </summary>
        public DataTable LocalCampaignData(string[] strCampaignIds)
        {
            string strTmp;
            int i;
            strTmp = string.Empty;
            // Builds an OR chain of ids. For example, ["5","8","9"] gives GetCampaignSql3 + "5 or
            // Campaign_id=8 or Campaign_id=9". Ids are appended without quotes.
            if (strCampaignIds.Length >= 1)
            {
                strTmp = Properties.Resources.Campaign_GetCampaignSql3 + strCampaignIds[0];
            }
            // Starts at index 1 because the first id has already been appended after
            // GetCampaignSql3.
            i = 1;
            while (i < strCampaignIds.Length)
            {
                strTmp = strTmp + " or Campaign_id=" + strCampaignIds[i];
                i += 1;
            }
            // Campaign_ResetSql is joined straight onto the chain with no separator. An empty
            // array leaves the chain empty, so only Campaign_ResetSql runs.
            return Common.DB.DataBase.ExecuteTable(Properties.Resources.Campaign_ResetSql + strTmp, "campaignsPage");
        }
        /// <summary>
        /// 获得指定条件的计划数据并排序
        /// </summary>
        /// <remarks>排序是因为mistake，campaigns中上面的先更新，如果下面的有错误则会HIDE掉上面，然后再更新的时候，把上面的错误还原掉，导致如果还有错误HIDE掉上面的情况（暂时没有遇到WHY）</remarks>
        public DataTable LocalCampaignData(string ParentId, string Condition, string gorder, string order, string viewwhere)
        {
            string SQLString;
            DataSet ds;
            DataTable dt=null;
            // Keywords.IsRootNode decides which template is used. The per-parent template takes
            // Condition, ParentId, gorder and viewwhere as {0} to {3}. The root template drops
            // ParentId, so its slots shift to Condition, gorder and viewwhere. In both cases
            // ParentId is also bound as @parentId.
            if (!Keywords.IsRootNode(ParentId))
            {
                SQLString = string.Format(Properties.Resources.Campaigns_Selected, Condition, ParentId, gorder, viewwhere);
            }
            else
            {
                SQLString = string.Format(Properties.Resources.Campaigns_Selected_All, Condition, gorder, viewwhere);
            }
            ds = Common.DB.DataBase.ExecuteDataSetForSqlite(SQLString, new SQLiteParameter[] { new SQLiteParameter("@parentId", ParentId) }, "CampaignsPage");
            // Sorting is applied only when both gorder and order are non-empty. Setting
            // DefaultView.Sort reorders only the default view, such as a grid bound to it; the
            // order of dt.Rows does not change.
            if (gorder != "" && order != "")
            {
                ds.Tables[0].DefaultView.Sort = order;
            }
            dt = ds.Tables[0];
            return dt;
        }
        /// <summary>
        /// 获得要操作的推广组的LocalCampaignId数组，用于操作mistake_campaign表，这样不用每次都从campaigns表中获得campaigns信息后，在获得它们的Local_Id，在做判断
        /// </summary>
        public string[] LocalCampaignIds()
        {
            string strTmp;
            DataTable dt;
            string[] localCampaignIds;
            int i;
            strTmp = Properties.Resources.Campaign_GetAllCampaginIdsSql;
            dt = Common.DB.DataBase.ExecuteTable(strTmp, "CampaignsTable");
            // The array has one slot per row and follows the query's row order. An empty result
            // gives an empty array.
            localCampaignIds = new string[dt.Rows.Count];
            i = 0;
            while (i < dt.Rows.Count)
            {
                localCampaignIds[i] = dt.Rows[i]["campaign_id"].ToString();
                i += 1;
            }
            return localCampaignIds;
        }
        /// <summary>
        /// 加载是否下载过adgroup 2010-12-9
        /// </summary>
        /// <param name="campaignId"></param>
        public bool NeedDownLoad(string campaignId)
        {
            // Convert.ToInt32 turns a null scalar into 0, so a missing row also reports that a
            // download is needed. A DBNull result throws instead.
            return Convert.ToInt32(Common.DB.DataBase.ExecuteObject(string.Format(Properties.Resources.Campaign_NeedDownLoad_Sql, campaignId), "isDownLoad")) == 0;
        }
        /// <summary>
        /// 计划 批量操作结果
        /// </summary>
        /// <param name="ps"></param>
        /// <param name="p"></param>
        /// <param name="list"></param>
        public void ResCampaign(SQLiteParameter[] ps,int p,ArrayList list)
        {
            SQLiteTransaction tran = null;
            SQLiteConnection csb;
            // Config.ConnectionString is formatted with the startup path first, and DBName plus
            // ".db" is appended afterwards. This connection is separate from the ones
            // Common.DB.DataBase uses, so the statements here share only this transaction.
            csb = new SQLiteConnection(string.Format(Config.ConnectionString, System.Windows.Forms.Application.StartupPath) + Config.DBName + ".db");
            try
            {
                csb.Open();
                tran = csb.BeginTransaction(); 
                // The caller's list runs first inside the transaction. When p is nonzero, five
                // parameterized statements follow on the same transaction, in the order shown, all
                // reusing ps.
                Common.DB.DataBase.ExecuteTransForSqlite_Arrylist(tran, "Ressql",list);     
                if (p != 0)
                {
                    new Keywords().DoTheSqlWithSQLiteParameter(tran, ps, Properties.Resources.Campaign_BastLoadSql);
                    new Keywords().DoTheSqlWithSQLiteParameter(tran, ps, Properties.Resources.Campaign_BastLoadSql2);
                    new Keywords().DoTheSqlWithSQLiteParameter(tran, ps, Properties.Resources.Campaign_UpInferiorParentSql);
                    new Keywords().DoTheSqlWithSQLiteParameter(tran, ps, Properties.Resources.Campaign_UpInferiorParentSql2);
                    new Keywords().DoTheSqlWithSQLiteParameter(tran, ps, Properties.Resources.Campaign_updateSql);
                }
                //提交 
                tran.Commit(); 
            }

            finally
            {
                if (csb != null) csb.Dispose();
            }
        }
        /// <summary>
        /// 设置计划在DB中的状态
        /// </summary>
        /// <param name="LocalId"></param>
        /// <param name="LocalStuats"></param>
        /// <param name="DBColumnName"></param>
        /// <param name="newValue"></param>
        public void SetCampaignLocalStuats(string LocalId, string LocalStuats, string DBColumnName, string newValue, bool isNum)
        {
            string strTmp;
            // When isNum is false, the value goes through Common.Strings.InputText. When it is
            // true, the value is inserted unchanged. Both branches fill LocalId, LocalStuats, the
            // column name and the value into {0} to {3}.
            if (!isNum)
            {
                strTmp = string.Format(Properties.Resources.Campaign_SetDBColumnValueSql, LocalId, LocalStuats, DBColumnName, Common.Strings.InputText(newValue));
            }
            else {

                strTmp = string.Format(Properties.Resources.Campaign_SetDBColumnValueSql, LocalId, LocalStuats, DBColumnName, newValue);
            }
            Common.DB.DataBase.ExecuteNone(strTmp, "update");
        }
        /// <summary>
        /// 更新Status和platform
        /// </summary>
        /// <param name="id"></param>
        /// <param name="platform"></param>
        /// <param name="platformDetail"></param>
        /// <param name="LocalStatus"></param>
        public void UpdatePlatform(object id, string platform, string platformDetail, string LocalStatus)
        {
            string strTmp;
            // A null or empty LocalStatus selects the template that updates only the platform
            // fields, with id in {2}. Otherwise the status becomes {3} of the second template.
            if (!string.IsNullOrEmpty(LocalStatus))
            {
                strTmp = string.Format(Properties.Resources.Campaign_UpdatePlatform2, platform, platformDetail, id, LocalStatus);
            }
            else {
                
                strTmp=string.Format(Properties.Resources.Campaign_UpdatePlatform, platform, platformDetail, id);
            }
            Common.DB.DataBase.ExecuteNone(strTmp, "update");
        }
        /// <summary>
        /// 更新推广地区
        /// </summary>
        /// <param name="campaignLocalId"></param>
        /// <param name="platformDetail"></param>
        public void UpdatePlatformDetail(string campaignLocalId, string platformDetail)
        {
            // Both detail statements take the same two arguments, platformDetail in {0} and the
            // local id in {1}.
            ArrayList list = new ArrayList();
            list.Add(string.Format(Properties.Resources.Campaign_UpdateDetail, platformDetail, campaignLocalId));
            list.Add(string.Format(Properties.Resources.Campaign_UpdateDetail2, platformDetail, campaignLocalId));
            // The two statements are sent in one call, in the order they were added.
            Common.DB.DataBase.ExecuteTransForSqlite_Arrylist("columnName", list);
        }
    }
}
