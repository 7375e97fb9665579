/*
 * Keeps the local SQLite records of ad creatives, their images and the Ad_Creative_rel links in
 * step with publishing work, with every query sent to the MelvaVelInfo database through the
 * Common.DB DataBase helper. A creative is inserted with Status 0. Publish queries pick up rows
 * with Status 0 or 4. The CompletedPub methods then move Status and LocalStatus on (2 after add or
 * update, 3 after delete) and write matching Ads rows. DelImg compares the images shown in a page
 * element with the stored ones and calls DelImage or DelI to remove what is no longer shown.
 * Multi-statement changes are built as an ArrayList and handed to ExecuteTransForSqlite_Arrylist
 * together.
 */
using Common;
using Common.DB;
using System;
using System.Collections;
using System.Linq;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    /// <summary>
    /// Holds no fields, so every method works only from its arguments and the database and can be
    /// called on a fresh instance.
    /// </summary>
    public class Creatives
    {
        /// <summary>
        /// 添加创意
        /// </summary>
        /// <param name="Pid"></param>
        /// <param name="Title"></param>
        /// <param name="LinkUrl"></param>
        /// <param name="ImageId"></param>
        public void AddOneCreative(string Pid, string Title, string LinkUrl, object ImageId)
        {
            // Looks up A_LocalId of the Campaigns row whose C_ID equals Pid; that value is stored
            // as the new creative's AG_ID, while Pid itself goes into A_LocalId.
            object id = DataBase.ExecuteObject(string.Format("select A_LocalId from Campaigns where C_ID='{0}'", Pid), "MelvaVelInfo");
            ArrayList list = new ArrayList();


            DateTime mydate = DateTime.Now;
            string localdate = mydate.ToString("yyyy-MM-dd HH:mm:ss");

            // Placeholder {4} begins with a quote and {5}' closes it, so the fixed prefix and the
            // escaped LinkUrl form one quoted value; {6} fills IsCopy, Status and LocalStatus with
            // 0, which makes the row a candidate for getCreativeForPub.
            list.Add(string.Format("insert into Creatives( AG_ID, A_LocalId, ImageID, Title, LinkUrl, IsCopy, Status, LocalStatus, Date ) " +
                "values ( '{0}','{1}','{2}','{3}',{4}{5}',{6},{6},{6},'{7}' )",
                new object[] { id, Pid, ImageId, Common.Strings.InputText(Title)
                    , "'http://www.redirect.example/redirect?po=ixoutb&to="
                                            + @"http%3A%2F%2Fwww.taobao.com%2"
                    ,Common.Strings.InputText(LinkUrl)
                    ,0,localdate }));
            // The single insert still goes through the batch call, as the multi-statement methods
            // below do.
            DataBase.ExecuteTransForSqlite_Arrylist("MelvaVelInfo", list);
        }

        public bool CanBeCreate(object Pid)
        {
            int number;
            // Counts only creatives of the group with Status 1 or 2; other statuses do not use up
            // the quota.
            number = Convert.ToInt32(DataBase.ExecuteObject(string.Format(@"SELECT count(*) FROM 
                Creatives Where Status in (1, 2) and A_LocalId='{0}'"
                , Pid), "MelvaVelInfo"));

            // Allows at most two such creatives: a count of 1 gives true, a count of 2 or more
            // gives false.
            return number < 2;
        }

        public bool CanBeDelete(object Pid)
        {
            bool canDelete;
            // Needs more than one link row for the group: with 0 or 1 links the result is false,
            // with 2 or more it is true.
            if (!(Convert.ToInt32(DataBase.ExecuteObject(string.Format("SELECT COUNT(*) FROM Ad_Creative_rel Where A_LocalId = '{0}'", Pid), "MelvaVelInfo")) > 1))
            {
                canDelete = false;
            }
            else
            {
                canDelete = true;
            }
            return canDelete;
        }

        /// <summary>
        /// 受审未过的创意
        /// </summary>
        /// <param name="topId"></param>
        /// <returns></returns>
        public DataTable ChangedFaileCreative(string topId)
        {

            string singleValueSql;
            // An empty topId returns every Status 5 creative, newest local id first; any other
            // value becomes the LIMIT, so "3" gives the three newest.
            if (topId == "")
            {
                singleValueSql = "Select * from Creatives where Status=5 order by C_LocalId desc";
            }
            else
            {
                singleValueSql = string.Format("Select * from Creatives where Status=5 order by C_LocalId desc limit {0}", topId);
            }
            return DataBase.ExecuteTable(singleValueSql, "MelvaVelInfo");
        }


        public string ChangedUsefulCreativeCount(string topId)
        {

            string sql;
            // "0" counts every creative with Status 1, 2 or 4; any other value is treated as a
            // C_LocalId, so the count is 0 or 1. ExecuteObject's scalar is returned as text.
            if (topId == "0")
            {
                sql = "Select count(*) from Creatives where Status in (1,2,4) ";
            }
            else
            {
                sql = string.Format("Select count(*) from Creatives where Status in (1,2,4) and C_LocalId = {0}", topId);
            }
            return DataBase.ExecuteObject(sql, "MelvaVelInfo").ToString();
        }

        public DataTable CheckSelectPic(string creativeid)
        {

            // Returns a table with only the ImageID column for the one creative whose local id
            // matches.
            return (DataTable)DataBase.ExecuteDataSet(string.Format("select ImageID from Creatives where C_LocalId={0}", creativeid), "MelvaVelInfo").Tables[0];
        }
        /// <summary>
        /// 修改完成后 更新创意本地数据
        /// </summary>
        /// <param name="LocalId"></param>
        /// <param name="creativeId"></param>
        public void CompletedPubAddCreative(string LocalId, string creativeId)
        {

            var date = DateTime.Now;
            string localdate = date.ToString("yyyy-MM-dd HH:mm:ss");
            ArrayList sqlBatch = new ArrayList();
            // AD_ID is written as -1, and GetAllErrorParentId reports every group with AD_ID below
            // zero, so the new Ads row shows up there until AD_ID is replaced. LocalId is used as
            // both the Ads A_LocalId and the Creatives C_LocalId.
            sqlBatch.Add(string.Format(
            "insert into Ads ( A_LocalId, C_ID, AD_ID, LocalStatus, Date ) values ( {2}, '{1}', -1, 0, '{0}' )",
            new object[] { localdate, creativeId, LocalId }));
            // Status 2 with LocalStatus 2 takes the creative out of the Status 0/4 set read by
            // getCreativeForPub.
            sqlBatch.Add("UPDATE Creatives SET Status=2, LocalStatus=2 Where C_LocalId=" + LocalId);
            DataBase.ExecuteTransForSqlite_Arrylist("MelvaVelInfo", sqlBatch);
        }

        public void CompletedPubDelCreative(string LocalId)
        {
            ArrayList sqlBatch = new ArrayList();
            // Both tables get LocalStatus 3 for the same id, and the two updates are passed in one
            // batch.
            sqlBatch.Add("UPDATE Ads Set LocalStatus=3 Where A_LocalId=" + LocalId);
            sqlBatch.Add("UPDATE Creatives SET LocalStatus=3 Where C_LocalId=" + LocalId);
            DataBase.ExecuteTransForSqlite_Arrylist("MelvaVelInfo", sqlBatch);
        }

        public void CompletedPubUpdateCreative(string LocalId, string title)
        {
            DateTime mydate = DateTime.Now;
            string localdate = mydate.ToString("yyyy-MM-dd HH:mm:ss");
            ArrayList sqlBatch = new ArrayList();
            // Resets the Ads row to LocalStatus 0 and stamps it with the current time in
            // yyyy-MM-dd HH:mm:ss form.
            sqlBatch.Add(string.Format(
            "UPDATE Ads Set LocalStatus=0, Date='{0}' Where A_LocalId={1}", localdate, LocalId));
            // Status 2 takes the creative out of the publish set, and LocalStatus and LocalProcess
            // are both reset to 0.
            sqlBatch.Add("UPDATE Creatives SET Status=2, LocalStatus=0 Where C_LocalId=" + LocalId);
            sqlBatch.Add("UPDATE Creatives SET LocalProcess=0 Where C_LocalId=" + LocalId);
            DataBase.ExecuteTransForSqlite_Arrylist("MelvaVelInfo", sqlBatch);
        }

        public void DelCreative(object LocalId, bool DelOrUpdate)
        {
            string sql = string.Empty;
            // True marks the row with Status 4 and LocalStatus 4 and keeps it, so
            // getCreativeForPub still returns it; false removes the row outright.
            if (DelOrUpdate)
            {
                sql = string.Format("Update Creatives Set Status=4,LocalStatus=4 where C_LocalId= {0}", LocalId);
            }
            else
            {
                sql = string.Concat(string.Format("delete from Creatives where C_LocalId={0}", LocalId));
            }
            DataBase.ExecuteNone(sql, "MelvaVelInfo");
        }
        #region         /// <summary>
        /// 关联表
        /// </summary>
        /// <param name="Localid"></param>
        /// <param name="ImagePath"></param>
        /// <param name="id"></param>
        /// <param name="creativeid"></param>

        public void DelI(string Localid, string ImagePath, string id, string creativeid)
        {
            // Removes the link rows of the image, group and creative, then the creative itself,
            // and leaves the Images row in place. The arguments are placed as {0}=id, {1}=Localid,
            // {2}=creativeid, and ImagePath is not used.
            ArrayList list = new ArrayList();
            list.Add(string.Format("delete from Ad_Creative_rel where I_LocalId = (SELECT I_LocalID FROM Images WHERE ImageId = '{0}' AND C_ID = '{1}') and A_LocalId = '{1}' and C_ID = '{2}'", id, Localid, creativeid));
            list.Add(string.Format("delete from Creatives where C_LocalId = '{2}' and A_LocalId = '{1}'", id, Localid, creativeid));
            DataBase.ExecuteTransForSqlite_Arrylist("MelvaVelInfo", list);
        }
        #endregion
        /// <summary>
        /// 删除图片----根据图片名称
        /// </summary>
        /// <param name="Localid"></param>
        /// <param name="ImagePath"></param>
        /// <param name="id"></param>
        public void DelImage(string Localid, string ImagePath, string id)
        {
            ArrayList list = new ArrayList();
            // A non-empty id is used as the image's I_LocalId in the direct deletes; an empty id
            // falls back to path-based removal followed by orphan sweeps.
            if (id != "")
            {
                list.Add(string.Format("delete from Images where A_LocalId = {0} and ImagePath = '{1}'", Localid, ImagePath));
                list.Add(string.Format("delete from Ad_Creative_rel where I_LocalId = (SELECT I_LocalID FROM Images WHERE ImageId = '{0}' AND C_ID = '{1}')", id, Localid));
                // Deletes by I_LocalId after the path-based delete above, so the image goes
                // whether it is identified by path or by id.
                list.Add(string.Format("delete from Images where A_LocalId = {1} and I_LocalId = {0}", id, Localid));
                list.Add(string.Format("delete from Ad_Creative_rel where A_LocalId = {1} and I_LocalId = {0}", id, Localid));
                list.Add(string.Format("delete from Creatives where A_LocalId = {1} and I_LocalId = {0}", id, Localid));
            }
            else
            {
                // The Images row is removed first, so the sweep below finds link rows whose image
                // no longer exists.
                list.Add(string.Format("delete from Images where A_LocalId = {0} and ImagePath = '{1}'", Localid, ImagePath));
                list.Add(string.Format("delete from Ad_Creative_rel where I_LocalId = (SELECT I_LocalID FROM Images WHERE ImageId = '{0}' AND C_ID = '{1}')", id, Localid));
                list.Add(string.Format("delete from Creatives where C_LocalId IN (SELECT C_LocalId FROM Ad_Creative_rel WHERE I_LocalId = (SELECT I_LocalID FROM Images WHERE ImageId = '{0}' AND C_ID = '{1}'))", id, Localid));
                // Removes the group's link rows that point at no remaining image; this must run
                // before the next statement, which depends on the links that remain.
                list.Add(string.Format("delete from Ad_Creative_rel where A_LocalId = {0} and I_LocalId not in (SELECT I_LocalId FROM Images)", Localid));
                // Deletes the group's creatives that no link row references any more, such as a
                // creative whose only image was just removed.
                list.Add(string.Format("delete from Creatives where A_LocalId = {0} and C_LocalId not in (SELECT C_LocalId FROM Ad_Creative_rel)", Localid));
            }
            DataBase.ExecuteTransForSqlite_Arrylist("MelvaVelInfo", list);
        }
        public void DelImage(string Localid, string ImagePath, string id, string creativeid)
        {
            ArrayList list = new ArrayList();
            // Like the three-argument overload, except that creative deletes are limited to
            // creativeid; with a non-empty id the image, link and creative rows are matched on all
            // three ids.
            if (id != "")
            {
                list.Add(string.Format("delete from Images where A_LocalId = {0} and ImagePath = '{1}'", Localid, ImagePath));
                list.Add(string.Format("delete from Images where A_LocalId = {1} and I_LocalId = {0}", id, Localid));
                list.Add(string.Format("delete from Ad_Creative_rel where I_LocalId = (SELECT I_LocalID FROM Images WHERE ImageId = '{0}' AND C_ID = '{1}')", id, Localid));
                list.Add(string.Format("delete from Ad_Creative_rel where I_LocalId = {0} and C_LocalId = {2} and A_LocalId = {1}", id, Localid, creativeid));
                list.Add(string.Format("delete from Creatives where I_LocalId = {0} and C_LocalId = {2} and A_LocalId = {1}", id, Localid, creativeid));
            }
            else
            {
                list.Add(string.Format("delete from Images where A_LocalId = {0} and ImagePath = '{1}'", Localid, ImagePath));
                list.Add(string.Format("delete from Ad_Creative_rel where I_LocalId = (SELECT I_LocalID FROM Images WHERE ImageId = '{0}' AND C_ID = '{1}')", id, Localid));
                // With an empty id this deletes the group's creatives whose Title is empty, and
                // the last statement then removes creativeid whatever its title.
                list.Add(string.Format("delete from Creatives where Title = '{0}' and A_LocalId = {1}", id, Localid));
                list.Add(string.Format("delete from Ad_Creative_rel where A_LocalId = '{1}' and I_LocalId = (SELECT I_LocalID FROM Images WHERE ImageId = '{0}' AND C_ID = '{1}') and C_LocalId = {2}", id, Localid, creativeid));
                list.Add(string.Format("delete from Creatives where C_LocalId = '{2}'", id, Localid, creativeid));
            }
            DataBase.ExecuteTransForSqlite_Arrylist("MelvaVelInfo", list);
        }

        #region
        public void DelImg(HtmlElement dc, string Localid, string id)
        {
            string imagePath = ""; //保存local的img
            // One slot per child of the page element; each holds the image path shown by that
            // child.
            string[] sl = new string[dc.Children.Count];
            int i = 0;

            for (; i < dc.Children.Count; i++)
            {
                // GetSrcLink's result is treated as an object array whose index 1 holds the src
                // text.
                string OldImageSrc = ((object[])Common.Strings.GetSrcLink(dc.Children[i].InnerHtml))[1].ToString();
                // A src without "ImageId" is parsed for its path: the id prefixes are stripped,
                // the text after the first ÿ separator is taken, and "ImagePath=" is removed. A
                // src with no separator makes index [1] throw.
                if (!OldImageSrc.Contains("ImageId"))
                {
                    imagePath =
                   OldImageSrc.Replace("ImageId=", "").Replace("ImageID=", "").Replace("imageId=", "").Replace("imageid=", "").Split('ÿ')[1].Replace("ImagePath=", "");
                }
                // When a src is not parsed, the slot reuses the previous child's path, or "" for
                // the first child.
                sl[i] = imagePath;
            }

            DataTable dt = new AdGroups().GetImageData(Localid);

            // With exactly one stored image, it is deleted only if its I_LocalId differs from id;
            // a matching image is kept. The method then returns without the sweep below.
            if (dt.Rows.Count == 1)
            {
                if (id != dt.Rows[0]["I_LocalId"].ToString())
                {
                    DelImage(Localid, dt.Rows[0]["ImagePath"].ToString(), id);//如果数量只有一个直接删除记录
                }
                return;
            }

            // With zero or several stored images, each one whose path is not among the paths shown
            // on the page is removed through DelImage.
            for (var rowIndex = 0; rowIndex < dt.Rows.Count; rowIndex++)
            {
                if (!sl.Contains((dt.Rows[rowIndex]["ImagePath"]).ToString()))
                {
                    DelImage(Localid, dt.Rows[rowIndex]["ImagePath"].ToString(), id);//如果记录数不为1，循环，将已经不在的记录除去
                }
            }
        }
        #endregion
        #region 2
        /// <summary>
        /// 删除图片连接----根据图片多个属性
        /// </summary>
        /// <param name="dc"></param>
        /// <param name="Localid"></param>
        /// <param name="id"></param>
        /// <param name="creativeid"></param>
        /// <param name="mark"></param>
        public void DelImg(HtmlElement dc, string Localid, string id, string creativeid, string mark)
        {
            // Keeps the same parsing as the three-argument DelImg, including the reuse of the
            // previous path when a src is not parsed.
            string imgpath = "";    //保存当前img的src
            string[] sl = new string[dc.Children.Count];//保存线上的
            int i = 0;

            for (; i < dc.Children.Count; i++)
            {
                string url = Common.Strings.GetSrcLink(dc.Children[i].InnerHtml.ToString())[1].ToString();
                if (!url.Contains("ImageId"))//这个几种情况url转化
                {
                    imgpath =
                    url.Replace("ImageId=", "").Replace("ImageID=", "").Replace("imageId=", "").Replace("imageid=", "").Split('ÿ')[1].Replace("ImagePath=", "");
                }
                sl[i] = imgpath;
            }

            DataTable dt = new AdGroups().GetImageData(Localid);//获取这个ad的所有image

            if (dt.Rows.Count == 1)
            {
                // Only when the single stored image is the one named by id and mark is empty does
                // DelI run, removing the link and creative but keeping the image; otherwise the
                // image path is passed to the four-argument DelImage.
                if (id == dt.Rows[0]["I_LocalId"].ToString() && mark == "")
                {
                    DelI(Localid, dt.Rows[0]["ImagePath"].ToString(), id, creativeid);
                }
                else
                {
                    DelImage(Localid, dt.Rows[0]["ImagePath"].ToString(), id, creativeid);
                }
                return;
            }

            // The per-row DelImage calls each run as separate batches, not as one combined one.
            for (var rowIndex = 0; rowIndex < dt.Rows.Count; rowIndex++)
            {
                if (!sl.Contains(dt.Rows[rowIndex]["ImagePath"].ToString()))
                {
                    DelImage(Localid, dt.Rows[rowIndex]["ImagePath"].ToString(), id, creativeid);//如果线上不包含本地的url，删除本地关联路径
                }
            }
            // With an empty mark, a final call with an empty path and this creativeid runs the
            // four-argument DelImage once more for the group after the sweep.
            if (mark == "")
            {
                DelImage(Localid, "", id, creativeid);//将URL为“”的创意删除
            }
        }
        #endregion

        /// <summary>
        /// 有待发布新创意、且已在平台上的推广组，每项为"推广组本地IDÿ平台计划IDÿ平台推广组ID"
        /// </summary>
        /// <param name="camId">计划的本地ID；root或空为全部</param>
        /// <returns></returns>
        public ArrayList getAdGroupIdsAndCampaignIdForPub(string camId)
        {

            string sql;
            int i;
            ArrayList ground = new ArrayList();
            // Picks, without duplicates, each group that has a Status 0 creative and a non-empty
            // AG_ID, along with its campaign id. The campaign filter is added only when
            // Keywords.IsRootNode rejects camId.
            sql = "select distinct c.A_LocalId, p.campaignid, g.AG_ID from Creatives c join tb_adgroup g on g.A_LocalId = c.A_LocalId join tb_campaign p on p.campaign_id = g.campaign_id where c.Status = 0 and g.AG_ID <> ''"
                + (Keywords.IsRootNode(camId) ? "" : " and p.campaign_id = @camId");
            // The @camId parameter is always supplied, even when the root case leaves it out of
            // the SQL text.
            DataTable ad = DataBase.ExecuteDataSetForSqlite(sql, new SQLiteParameter[] { new SQLiteParameter("@camId", camId) }, "MelvaVelInfo").Tables[0];
            for (i = 0; i < ad.Rows.Count; i++)
            {
                // Each entry joins the three columns with the ÿ separator, for example
                // "7ÿ1001ÿ2002" for group 7.
                ground.Add(ad.Rows[i][0] + "ÿ" + ad.Rows[i][1] + "ÿ" + ad.Rows[i][2]);
            }

            return ground;
        }

        /// <summary>
        /// 上传所有错误的ＩＤ
        /// </summary>
        /// <returns></returns>
        public Hashtable GetAllErrorParentId()
        {
            Hashtable table = new Hashtable();
            // Picks up groups with Ads rows whose AD_ID is still negative, such as the -1 rows
            // written by CompletedPubAddCreative.
            string sql = "select distinct A_LocalId from Ads where AD_ID<0";

            DataTable ad = DataBase.ExecuteTable(sql, "MelvaVelInfo");
            foreach (DataRow row in ad.Rows)
            {
                // Used as a set keyed by group id with empty values; DISTINCT keeps Hashtable.Add
                // from meeting a duplicate key.
                table.Add(row["A_LocalId"].ToString(), "");
            }
            return table;
        }

        public DataTable GetCreativeblByPid(object Pid)
        {

            // Returns the group's creatives with a fixed column list, newest local id first.
            return (DataTable)DataBase.ExecuteTable(string.Format(string.Concat("Select C_LocalId,AG_ID,Title,LinkUrl,ImageID,Date,Status From Creatives Where A_LocalId   = '{0}'", " order by C_LocalId desc"), Pid), "MelvaVelInfo");
        }

        public DataTable GetCreativeById(string adGroupId, string creativeID)
        {
            // Matches on AG_ID and on Ads_Id, not on C_ID.
            string sql = string.Format("select * from Creatives where AG_ID={0} and Ads_Id={1}", adGroupId, creativeID);
            DataSet creativeById = DataBase.ExecuteDataSet(sql, "MelvaVelInfo");
            DataTableCollection tables = creativeById.Tables;
            return (DataTable)tables[0];
        }

        public DataTable getCreativeForPub(int type, string topId)
        {

            string sql;
            // Type 0 returns every creative with Status 0 or 4, type 1 applies topId as a LIMIT,
            // and any other type treats topId as a single C_LocalId.
            if (type == 0)
            {
                sql = "select * from creatives where status in (0,4)";
            }
            else if (type == 1)
            {
                sql = string.Format("select * from creatives where status in (0,4) limit {0}", topId);
            }
            else
            {
                sql = "select * from creatives where status in (0,4) and C_LocalId = " + topId;
            }
            return DataBase.ExecuteTable(sql, "MelvaVelInfo");
        }

        /// <summary>
        /// 获取广告数据创意id
        /// </summary>
        /// <param name="adgroupid"></param>
        /// <returns></returns>
        public string GetCreativeIds(string adgroupid)
        {

            string creativeIds;
            // Only creatives that already have a non-null, non-zero C_ID are taken into account.
            string sql = string.Format("select C_LocalId,C_ID from creatives where A_LocalId={0} and C_ID is not null and c_ID<>0", adgroupid);
            DataTable ad = DataBase.ExecuteTable(sql, "MelvaVelInfo");

            // Two or more rows give the first two local ids as returned, joined by a comma, such
            // as "12,15"; one row gives its id alone. With no rows, Rows[0] throws.
            if (ad.Rows.Count >= 2)
            {
                creativeIds = (ad.Rows[0]["C_LocalId"].ToString() + ',') + ad.Rows[1]["C_LocalId"].ToString();
            }
            else
            {
                creativeIds = ad.Rows[0]["C_LocalId"].ToString();
            }
            return creativeIds;
        }

        public bool GetCreativeImageId(string[] creativeid)
        {

            // creativeid must have at least two entries: [0] is the group's A_LocalId and [1] the
            // creative's C_LocalId. The result is true when a matching row exists.
            return DataBase.ExecuteTable(string.Format("SELECT ImageID from Creatives where A_LocalId = '{0}' and C_LocalId = '{1}'", creativeid[0], creativeid[1]), "MelvaVelInfo").Rows.Count >= 1;
        }

        public DataTable GetCreativeInfoFrombl(SQLiteParameter[] ps)
        {
            // The caller's parameters must supply @idd as the platform C_ID and @mmd as the
            // group's A_LocalId.
            string sql = "Select ImageId,Title From Creatives WHERE C_ID=@idd and A_LocalId=@mmd";

            DataSet creativeById = DataBase.ExecuteDataSetForSqlite(sql, ps, "MelvaVelInfo");
            DataTableCollection tables = creativeById.Tables;
            return (DataTable)tables[0];
        }

        public DataTable GetCreativeInfoFrombl(string LocalId)
        {
            DataSet creativeById = DataBase.ExecuteDataSet(string.Format("Select ImageId,LinkUrl,Title,C_LocalId From Creatives WHERE C_LocalId=\"{0}\"", LocalId), "MelvaVelInfo");
            DataTableCollection tables = creativeById.Tables;
            return (DataTable)tables[0];
        }

        public DataTable GetCreativeInfoFrombl(string LocalId, string DBColumnName)
        {
            // DBColumnName is placed as the select list, so it can name one column or several,
            // such as "Title,LinkUrl".
            DataSet creativeById = DataBase.ExecuteDataSet(string.Format("Select {0} From Creatives WHERE C_LocalId=\"{1}\"", DBColumnName, LocalId), "MelvaVelInfo");
            DataTableCollection tables = creativeById.Tables;
            return (DataTable)tables[0];
        }

        public string GetFirstCreativeFromGroupId(string groupId)
        {

            string firstCreative;
            DataTable dt = DataBase.ExecuteTable(string.Format("select * from creatives where A_LocalId = {0}", groupId), "MelvaVelInfo");
            // A null or empty result gives ""; otherwise the first returned row's local id, title
            // and link are joined with ÿ.
            if (dt == null || dt.Rows.Count <= 0)
            {
                firstCreative = "";
            }
            else
            {
                object[] parts = new object[5];
                parts[0] = dt.Rows[0]["C_LocalId"];
                parts[1] = "ÿ";
                parts[2] = dt.Rows[0]["Title"];
                parts[3] = "ÿ";
                parts[4] = dt.Rows[0]["LinkUrl"];
                firstCreative = string.Concat(parts);
            }
            return firstCreative;
        }

        /// <summary>
        /// 根据创意本地ID 获取创意本地图片ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public object GetImageDataByid(string id, string creativeid)
        {
            // The first argument is matched against A_LocalId and the second against C_LocalId, so
            // the group id goes first.
            return DataBase.ExecuteObject(string.Format("SELECT I_LocalId FROM Ad_Creative_rel WHERE C_LocalId = '{1}' AND A_LocalId = '{0}'", id, creativeid), "MelvaVelInfo");
        }

        public DataTable GetImageID(string creativeid)
        {

            return (DataTable)DataBase.ExecuteDataSet(string.Format("select ImageID from Creatives where C_ID={0}", creativeid), "MelvaVelInfo").Tables[0];
        }

        public string GetImagePathByImageId(string localId)
        {
            // Returns "" when the scalar comes back null.
            object path = DataBase.ExecuteObject(string.Format("SELECT ImagePath FROM Images WHERE I_LocalId = '{0}'", localId), "MelvaVelInfo");
            if (path != null)
            {
                return path.ToString();
            }
            return "";
        }

        /// <summary>
        /// 获取这个创意组下创意的个数
        /// </summary>
        /// <param name="Pid"></param>
        /// <returns></returns>
        public int GetNomalCountByParentId(string Pid)
        {

            // Counts Ads rows for the group, not Creatives rows.
            int number = Convert.ToInt32(DataBase.ExecuteObject(string.Format("Select count(*) from Ads where A_LocalId = '{0}'", Pid), "MelvaVelInfo"));
            return number;
        }

        /// <summary>
        /// 根据图片名称无图片ID获取创意本地图片ID
        /// </summary>
        /// <param name="id"></param>
        /// <param name="creativeid"></param>
        /// <returns></returns>
        public object GetOldImageDataByid(string id, string creativeid)
        {
            return DataBase.ExecuteObject(string.Format("SELECT I_LocalId FROM Ad_Creative_rel WHERE C_LocalId = '{1}' AND A_LocalId = '{0}'", id, creativeid), "MelvaVelInfo");
        }

        /// <summary>
        /// 判断数据库表结构是否 有IMGID这个字段
        /// true 有字段 false无字段
        /// </summary>
        /// <returns></returns>
        public bool ImageOrNo()
        {
            // The answer depends only on whether the Images table holds at least one row.
            DataRowCollection rows = DataBase.ExecuteTable("SELECT * FROM Images", "MelvaVelInfo").Rows;
            return rows.Count >= 1;
        }

        public DataTable LocalCreativeData(string ParnetId, string Condition, int type, string gorder, string order, string viewwhere)
        {

            string sql = string.Empty;
            // With an empty ParnetId, viewwhere follows the view name and Condition gets its own
            // WHERE. In the other two cases ParnetId must supply the clause text that Condition is
            // joined to with AND.
            if (ParnetId == "")
            {
                sql = string.Format("select * from CreativesView {3} where {1} order by {2}", type, Condition, gorder, viewwhere);
            }
            else if (ParnetId.Substring(0, 1) == ",")
            {
                // A ParnetId starting with a comma is placed after viewwhere, so the two pieces of
                // text make up the clause together.
                sql = string.Format("select * from CreativesView {4} {2} and {1} order by {3}", type, Condition, ParnetId, gorder, viewwhere);
            }
            else
            {
                sql = string.Format("select * from CreativesView {2} and {1} order by {3}", type, Condition, ParnetId, gorder, viewwhere);

            }

            DataSet dataSetExcute = DataBase.ExecuteDataSet(sql, "MelvaVelInfo");
            DataTable creativeTable = (DataTable)dataSetExcute.Tables[0];
            // The sort is applied only to DefaultView when both order and gorder are non-empty;
            // the table's own rows stay in the SQL ORDER BY order.
            if (order != "" && gorder != "")
            {
                creativeTable.DefaultView.Sort = order;
            }
            return creativeTable;
        }

        public void ResCreative(ArrayList list)
        {
            // Runs a batch of statements that the caller has already built, with no changes.
            DataBase.ExecuteTransForSqlite_Arrylist("MelvaVelInfo", list);
        }

        /// <summary>
        /// 更新创意表图片ID及状态
        /// </summary>
        /// <param name="imageid"></param>
        /// <param name="creativeid"></param>
        /// <param name="title"></param>
        /// <param name="localstatus"></param>
        public void UpdatePicId(string imageid, string creativeid, string title, string localstatus)

        {
            // Sets Status 2 and LocalProcess 0 along with the new image id and LocalStatus, keyed
            // by the creative's local id.
            string CreativeSql = "UPDATE Creatives Set ImageId='{0}',LocalStatus = '{1}',LocalProcess = 0,Status=2 Where C_LocalId = '{2}'";
            DataBase.ExecuteNone(string.Format(CreativeSql, imageid, localstatus, creativeid, title), "MelvaVelInfo");
        }
    }
}
