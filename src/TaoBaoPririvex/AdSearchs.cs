/*
 * Reads and writes rows of the adsearch table through the shared DataBase helper. Queries and
 * deletes splice a caller-supplied SQL fragment into fixed text. Inserts and updates copy DataRow
 * fields into numbered parameters through AddStatement and hand the resulting list to a
 * transaction call. Each statement's parameters are placed in the list before the SQL text that
 * names them.
 */
namespace TaoBaoPririvex
{
    using Common;
    using Common.DB;
    using System.Collections;
    using System.Data;
    using System.Data.SQLite;

    public class AdSearchs
    {
        /// <summary>
        /// The where text must carry its own where keyword. An empty string leaves no condition, so
        /// every row in adsearch is deleted.
        /// </summary>
        public int DeleteAdSearch(string where)
        {
            return DataBase.ExecuteNone("delete from adsearch " + where, "execute AdSearchs.DeleteAdSearch");
        }

        public DataTable GetSearchByDynic(string where)
        {
            // The fixed 1=1 lets callers append conditions that each start with and, such as " and
            // num=3". An empty string returns every row.
            return DataBase.ExecuteTable("select * from  adsearch where 1=1 " + where, "execute AdSearchs.GetSearchByDynic");
        }

        public DataTable GetSearchName(string searchname)
        {
            // The second argument repeats the query template rather than the method-name label the
            // other calls pass.
            return DataBase.ExecuteTable(string.Format("select id,name from adsearch where name='{0}' ", Strings.InputText(searchname)), "select id,name from adsearch where name='{0}' ");
        }

        public int InsertAdSearch(DataRow row)
        {
            string str = "insert into adsearch(id ,num,name ,maxprice ,minprice ,sorttype,tryreport ,banddata ,returnrate ,taobaourl, bandcomplain,remark) values({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11})";
            // These twelve values map to @p0 through @p11 in this order, so the array order must
            // match the column list above.
            object[] args = new object[] { row["id"], row["num"], row["name"], row["maxprice"], row["minprice"], row["sorttype"], row["tryreport"], row["banddata"], row["returnrate"], row["taobaourl"], row["bandcomplain"], row["remark"] };
            ArrayList cmdList = new ArrayList();
            AddStatement(cmdList, str, args);
            return DataBase.ExecuteTransForSqlite_Arrylist("execute AdSearchs.InsertAdSearch(DataRow row)", cmdList);
        }

        public int SaveNoName(DataRow row)
        {
            // minprice gets the literal empty string instead of a placeholder.
            string sql = "insert into adsearch(num,id ,name ,maxprice ,minprice ,sorttype,tryreport ,banddata ,returnrate ,taobaourl, bandcomplain, remark) values({0},{1},{2}, {3},'',{5},{6},{7},{8},{9},{10},{11})";
            // Several columns take differently named fields: numName fills num, numNum fills id,
            // numAppKey fills taobaourl and numAppSecret fills bandcomplain.
            object[] args = new object[] { row["numName"], row["numNum"], row["name"], row["maxprice"], row["minprice"], row["sorttype"], row["tryreport"], row["banddata"], row["returnrate"], row["numAppKey"], row["numAppSecret"], row["remark"] };
            string firstSql = string.Format("execute AdSearchs.GetSearchByDynic", new object[0]);
            ArrayList cmdList = new ArrayList();
            cmdList.Add(firstSql);
            AddStatement(cmdList, sql, args);
            return DataBase.ExecuteTransForSqlite_Arrylist("execute AdSearchs.GetSearchByDynic", cmdList);
        }

        public int UpdateAdSearch(DataRow row)
        {
            // This text ends after sorttype. The remaining assignments are appended at the call
            // below, where the numbering continues up to {12}.
            string str = "update adsearch set id={0},name = {1},maxprice={2},minprice={3} , sorttype = {4} ,";
            // aid only selects the row and is bound as @p12, while id is overwritten like any
            // other column.
            object[] args = new object[] { row["id"], row["name"], row["maxprice"], row["minprice"], row["sorttype"], row["tryreport"], row["banddata"], row["returnrate"], row["taobaourl"], row["bandcomplain"], row["remark"], row["batchSwitch"], row["aid"] };
            ArrayList cmdList = new ArrayList();
            AddStatement(cmdList, str + "tryreport = {5} ,banddata = {6},returnrate={7},taobaourl={8}, bandcomplain={9},remark= {10},batchSwitch={11}  where  aid = {12}", args);
            return DataBase.ExecuteTransForSqlite_Arrylist("execute AdSearchs.UpdateAdSearch(DataRow row)", cmdList);
        }

        public int UpdateAdSearch(DataRow row, string searchName)
        {
            // Rows are matched by their current name, so the name column can be changed in the
            // same statement. minprice is left unchanged.
            string strSql = "update adsearch set id={0},num ={1}, name = {2},maxprice={3},sorttype = {4} ,tryreport = {5} ,banddata = {6},returnrate={7},taobaourl={8}, bandcomplain={9},remark= {10}  where  name = {11}";
            // The id column takes the row's AppKey field.
            object[] args = new object[] { row["AppKey"], row["num"], row["name"], row["maxprice"], row["sorttype"], row["tryreport"], row["banddata"], row["returnrate"], row["taobaourl"], row["bandcomplain"], row["remark"], searchName };
            ArrayList cmdList = new ArrayList();
            AddStatement(cmdList, strSql, args);
            return DataBase.ExecuteTransForSqlite_Arrylist("execute AdSearchs.UpdateAdSearch(DataRow row,string searchName)", cmdList);
        }

        /// <summary>
        /// 每个值以其文本作参数@p0、@p1……加入列表，其后加入把{0}、{1}……换成参数名的SQL
        /// </summary>
        private static void AddStatement(ArrayList cmdList, string sql, object[] args)
        {
            // For three values the names are @p0, @p1 and @p2, and "id={0}" becomes "id=@p0".
            string[] names = new string[args.Length];
            for (int i = 0; i < args.Length; i++)
            {
                names[i] = "@p" + i;
                // Every value is bound as text. A DBNull field becomes an empty string, and a null
                // element would throw here.
                cmdList.Add(new SQLiteParameter(names[i], args[i].ToString()));
            }
            // A placeholder numbered at or beyond args.Length makes string.Format throw a
            // FormatException.
            cmdList.Add(string.Format(sql, names));
        }
    }
}
