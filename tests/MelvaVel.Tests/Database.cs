using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using Common.DB;
using TaoBaoPririvex;
using Xunit;

namespace MelvaVel.Tests
{
    /// <summary>
    /// The data classes share Config.DBName and one account database, so their tests take turns.
    /// </summary>
    [CollectionDefinition("database", DisableParallelization = true)]
    public class DatabaseCollection
    {
    }

    /// <summary>
    /// A fresh account database made by the schema script, as the program makes it.
    /// </summary>
    public abstract class DatabaseTest
    {
        protected DatabaseTest()
        {
            Config.DBName = "test";
            Config.LoadName = string.Empty;
            string path = Application.StartupPath + "/DB/test.db";
            // A pooled connection would still reach the deleted file.
            SQLiteConnection.ClearAllPools();
            File.Delete(path);
            new DataBaseAndTable().CreateDataBase(path);
        }

        protected static object Scalar(string sql)
        {
            return DataBase.ExecuteObject(sql, "test");
        }
    }
}
