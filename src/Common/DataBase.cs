/*
 * Runs SQL on the program's SQLite databases. Every member takes a name beside the SQL, as its
 * callers give it: a name that ends in ".db" is the database file itself (UpdateDB passes "DB/..."
 * paths and the system database); any other name only labels the result, e.g. the table of a
 * DataSet, and the SQL runs on the current account's database, Config.ConnectionString under the
 * program folder followed by Config.DBName. A batch runs in one transaction: a failing statement
 * rolls the whole batch back and the error goes to the caller. Each connection knows the SQL
 * function dintConvertToDecimal(value, digits), which the bidding window's price filter calls.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

using TaoBaoPririvex;

namespace Common.DB
{
    public static class DataBase
    {
        /// <summary>
        /// 执行SQL语句，返回受影响的行数
        /// </summary>
        public static int ExecuteNone(string sql, string name)
        {
            using (SQLiteConnection connection = Open(name))
            using (SQLiteCommand command = new SQLiteCommand(sql, connection))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 返回第一行第一列的值，无结果时为null
        /// </summary>
        public static object ExecuteObject(string sql, string name)
        {
            using (SQLiteConnection connection = Open(name))
            using (SQLiteCommand command = new SQLiteCommand(sql, connection))
            {
                return command.ExecuteScalar();
            }
        }

        public static DataTable ExecuteTable(string sql, string name)
        {
            return ExecuteDataSet(sql, name).Tables[0];
        }

        /// <summary>
        /// 查询结果放入DataSet，表名为name
        /// </summary>
        public static DataSet ExecuteDataSet(string sql, string name)
        {
            return ExecuteDataSetForSqlite(sql, new SQLiteParameter[0], name);
        }

        public static DataSet ExecuteDataSetForSqlite(string sql, SQLiteParameter[] ps, string name)
        {
            DataSet set = new DataSet();
            using (SQLiteConnection connection = Open(name))
            using (SQLiteCommand command = new SQLiteCommand(sql, connection))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(command))
            {
                command.Parameters.AddRange(ps);
                adapter.Fill(set, name);
            }
            return set;
        }

        /// <summary>
        /// 在一个事务中执行全部SQL语句，返回受影响的行数之和
        /// </summary>
        public static int ExecuteTransForSqlite_Arrylist(string name, ArrayList sqlList)
        {
            using (SQLiteConnection connection = Open(name))
            using (SQLiteTransaction transaction = connection.BeginTransaction())
            {
                int count = ExecuteTransForSqlite_Arrylist(transaction, name, sqlList);
                transaction.Commit();
                return count;
            }
        }

        /// <summary>
        /// 在调用者的事务中执行全部SQL语句，由调用者提交。列表中可夹有SQLiteParameter：
        /// 语句使用它前面连续的那组参数，下一组参数开始时前一组作废
        /// </summary>
        public static int ExecuteTransForSqlite_Arrylist(SQLiteTransaction transaction, string name, ArrayList sqlList)
        {
            ArrayList parameters = new ArrayList();
            bool afterStatement = false;
            int count = 0;
            foreach (object item in sqlList)
            {
                if (item is SQLiteParameter)
                {
                    if (afterStatement)
                    {
                        parameters.Clear();
                        afterStatement = false;
                    }
                    parameters.Add(item);
                    continue;
                }
                using (SQLiteCommand command = new SQLiteCommand((string)item, transaction.Connection, transaction))
                {
                    foreach (SQLiteParameter parameter in parameters)
                    {
                        command.Parameters.Add(parameter);
                    }
                    count += command.ExecuteNonQuery();
                }
                afterStatement = true;
            }
            return count;
        }

        private static SQLiteConnection Open(string name)
        {
            string connectionString = name.EndsWith(".db")
                ? "Data Source=" + name
                : string.Format(Config.ConnectionString, Application.StartupPath) + Config.DBName + ".db";
            SQLiteConnection connection = new SQLiteConnection(connectionString);
            connection.Open();
            connection.BindFunction(new SQLiteFunctionAttribute("dintConvertToDecimal", 2, FunctionType.Scalar), new ConvertToDecimal());
            return connection;
        }

        /// <summary>
        /// dintConvertToDecimal(值, 位数)：值转为小数，保留给定的小数位数；不是数字的值为0
        /// </summary>
        private class ConvertToDecimal : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                decimal value;
                decimal.TryParse(Convert.ToString(args[0], System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value);
                return (double)Math.Round(value, Convert.ToInt32(args[1]));
            }
        }
    }
}
