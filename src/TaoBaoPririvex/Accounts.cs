/*
 * 平台账户（系统数据库DB/system.db的tb_account）：账户列表、当前账户能否使用、是否需要下载、
 * 下载的数据周期、注册信息，以及数据库结构的当前版本（tbl_Updatelog_tb）。
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SQLite;

using Common.DB;

namespace TaoBaoPririvex
{
    public class Accounts
    {
        /// <summary>
        /// 系统数据库
        /// </summary>
        private const string SystemDB = "DB/system.db";

        /// <summary>
        /// 全部账户名
        /// </summary>
        public ArrayList GetAllAccout()
        {
            ArrayList accounts = new ArrayList();
            foreach (DataRow row in DataBase.ExecuteTable("select AccountName from tb_account order by AccountName", SystemDB).Rows)
            {
                accounts.Add(row["AccountName"].ToString());
            }
            return accounts;
        }

        /// <summary>
        /// 系统数据库可用，且当前账户（已选时）登记在账户表中
        /// </summary>
        public bool CanBeUse()
        {
            try
            {
                int count = Convert.ToInt32(Keywords.Scalar("select count(*) from tb_account where AccountName = @name", SystemDB, new SQLiteParameter("@name", Config.LoadName)));
                return Config.LoadName == "" || count > 0;
            }
            catch (SQLiteException)
            {
                return false;
            }
        }

        /// <summary>
        /// 系统数据库记录的最新结构版本，没有记录时为null
        /// </summary>
        public string GetCurrentDBVersion()
        {
            object version = Keywords.Scalar("select versionStr from tbl_Updatelog_tb order by id desc limit 1", SystemDB);
            return version == null ? null : version.ToString();
        }

        /// <summary>
        /// 当前账户是否还没有下载过数据
        /// </summary>
        public bool IsNeedDownLoad()
        {
            object isDownLoad = Keywords.Scalar("select isDownLoad from tb_account where AccountName = @name", SystemDB, new SQLiteParameter("@name", Config.LoadName));
            return isDownLoad == null || Convert.ToInt32(isDownLoad) == 0;
        }

        /// <summary>
        /// 账户下载的数据周期，账户不存在时为0
        /// </summary>
        public int GetDataTypeByUserName(string userName)
        {
            object dataType = Keywords.Scalar("select DataType from tb_account where AccountName = @name", SystemDB, new SQLiteParameter("@name", userName));
            return dataType == null ? 0 : Convert.ToInt32(dataType);
        }

        /// <summary>
        /// 下载完成：记下账户的数据周期，并记为已下载（账户不存在时先登记）
        /// </summary>
        public void UpdateAccoutDataType(string userName, int dataType)
        {
            ArrayList list = new ArrayList();
            list.Add(new SQLiteParameter("@name", userName));
            list.Add(new SQLiteParameter("@dataType", dataType));
            list.Add("insert or ignore into tb_account (AccountName) values (@name)");
            list.Add("update tb_account set DataType = @dataType, isDownLoad = 1 where AccountName = @name");
            DataBase.ExecuteTransForSqlite_Arrylist(SystemDB, list);
        }

        /// <summary>
        /// 注册码对应的账户；SessionID中为以'\xFF'分隔的费用信息
        /// </summary>
        public DataTable GetCost(string registerCode)
        {
            return DataBase.ExecuteDataSetForSqlite("select AccountName, RegisterCode, SessionID from tb_account where RegisterCode = @code", new SQLiteParameter[] { new SQLiteParameter("@code", registerCode) }, SystemDB).Tables[0];
        }
    }
}
