/*
 * Reads and writes rows of the adsearch table by building SQL text with string.Format or
 * concatenation and passing it to the DataBase helpers, each call tagged with a label string.
 * Callers supply either ready-made SQL fragments for filtering or DataRows whose column values are
 * placed into quoted or unquoted slots. Some values pass through Strings.InputText before
 * insertion, while the rest go in as their plain text. SaveNoName is the only method that submits
 * a list of commands through the transactional helper.
 */
namespace TaoBaoPririvex
{
    using Common;
    using Common.DB;
    using System.Collections;
    using System.Data;

    public class AdSearchs
    {
        public int DeleteAdSearch(string where)
        {
            // The where argument is appended directly after the table name, so it must begin with
            // "where"; an empty string deletes every row in the table.
            return DataBase.ExecuteNone("delete from adsearch " + where, "execute AdSearchs.DeleteAdSearch");
        }

        public DataTable GetSearchByDynic(string where)
        {
            // The fixed "where 1=1" lets callers pass fragments that begin with "and", such as "
            // and name='x'"; an empty string returns every row.
            return DataBase.ExecuteTable("select * from  adsearch where 1=1 " + where, "execute AdSearchs.GetSearchByDynic");
        }

        public DataTable GetSearchName(string searchname)
        {
            // Returns only the id and name columns of rows whose name matches exactly.
            return DataBase.ExecuteTable(string.Format("select id,name from adsearch where name='{0}' ", Strings.InputText(searchname)), "select id,name from adsearch where name='{0}' ");
        }

        public int InsertAdSearch(DataRow row)
        {
            string str = "insert into adsearch(id ,num,name ,maxprice ,minprice ,sorttype,tryreport ,banddata ,returnrate ,taobaourl, bandcomplain,remark) values('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}')";
            // Every value is wrapped in single quotes by the template, and only id passes through
            // Strings.InputText.
            object[] args = new object[] { Strings.InputText(row["id"].ToString()), row["num"], row["name"], row["maxprice"], row["minprice"], row["sorttype"], row["tryreport"], row["banddata"], row["returnrate"], row["taobaourl"], row["bandcomplain"], row["remark"] };
            return DataBase.ExecuteNone(string.Format(str, args), "execute AdSearchs.InsertAdSearch(DataRow row)");
        }

        public int SaveNoName(DataRow row)
        {
            // Columns are fed from differently named row fields: num takes numName, id takes
            // numNum, taobaourl takes numAppKey and bandcomplain takes numAppSecret; maxprice and
            // tryreport are unquoted, so they must be valid SQL literals.
            string sql = string.Format("insert into adsearch(num,id ,name ,maxprice ,minprice ,sorttype,tryreport ,banddata ,returnrate ,taobaourl, bandcomplain, remark) values('{0}','{1}','{2}', {3},'','{5}',{6},'{7}','{8}','{9}','{10}','{11}')", new object[] { row["numName"], row["numNum"], row["name"], row["maxprice"], row["minprice"], row["sorttype"], row["tryreport"], row["banddata"], row["returnrate"], row["numAppKey"], row["numAppSecret"], row["remark"] });
            string firstSql = string.Format("execute AdSearchs.GetSearchByDynic", new object[0]);
            ArrayList cmdList = new ArrayList();
            cmdList.Add(firstSql);
            cmdList.Add(sql);
            return DataBase.ExecuteTransForSqlite_Arrylist("execute AdSearchs.GetSearchByDynic", cmdList);
        }

        public int UpdateAdSearch(DataRow row)
        {
            string str = "update adsearch set id='{0}',name = '{1}',maxprice={2},minprice={3} , sorttype = '{4}' ,";
            object[] args = new object[] { Strings.InputText(row["id"].ToString()), row["name"], row["maxprice"], row["minprice"], row["sorttype"], row["tryreport"], row["banddata"], row["returnrate"], row["taobaourl"], row["bandcomplain"], row["remark"], row["batchSwitch"], row["aid"] };
            // The template is split in two and joined before formatting, so placeholders {5} to
            // {12} live in the second part; maxprice, minprice, batchSwitch and aid go in
            // unquoted, and the row is located by aid.
            return DataBase.ExecuteNone(string.Format(str + "tryreport = '{5}' ,banddata = '{6}',returnrate='{7}',taobaourl='{8}', bandcomplain='{9}',remark= '{10}',batchSwitch={11}  where  aid = {12}", args), "execute AdSearchs.UpdateAdSearch(DataRow row)");
        }

        public int UpdateAdSearch(DataRow row, string searchName)
        {
            string strSql = "update adsearch set id='{0}',num ='{1}', name = '{2}',maxprice={3},sorttype = '{4}' ,tryreport = '{5}' ,banddata = '{6}',returnrate='{7}',taobaourl='{8}', bandcomplain='{9}',remark= '{10}'  where  name = '{11}'";
            // Rows are matched by name rather than aid, so every row sharing searchName is
            // updated; the id column is filled from the row's AppKey field, and minprice is left
            // unchanged.
            object[] args = new object[] { row["AppKey"], row["num"], row["name"], row["maxprice"], row["sorttype"], row["tryreport"], row["banddata"], row["returnrate"], row["taobaourl"], row["bandcomplain"], row["remark"], Strings.InputText(searchName) };
            return DataBase.ExecuteNone(string.Format(strSql, args), "execute AdSearchs.UpdateAdSearch(DataRow row,string searchName)");
        }
    }
}
