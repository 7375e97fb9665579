/*
 * Creates the program's databases from the schema script that ships inside the program
 * (DB/Schema.sql) and names the schema version that script makes.
 */
using System.Collections;
using System.IO;
using System.Reflection;

using Common.DB;

namespace TaoBaoPririvex
{
    public class DataBaseAndTable
    {
        /// <summary>
        /// 本程序的数据库结构版本（最新的升级为001到002）
        /// </summary>
        public string DBVersion
        {
            get { return "002"; }
        }

        /// <summary>
        /// 数据库文件不存在时按结构脚本创建
        /// </summary>
        /// <param name="path">以.db结尾的数据库文件路径</param>
        public void CreateDataBase(string path)
        {
            if (File.Exists(path))
            {
                return;
            }
            string folder = Path.GetDirectoryName(path);
            if (folder != "")
            {
                Directory.CreateDirectory(folder);
            }
            string script;
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Schema.sql"))
            using (StreamReader reader = new StreamReader(stream))
            {
                script = reader.ReadToEnd();
            }
            DataBase.ExecuteTransForSqlite_Arrylist(path, new ArrayList { script });
        }
    }
}
