/*
 * The member and the account the program works for, and where the account's database lies.
 */
namespace TaoBaoPririvex
{
    public static class Config
    {
        /// <summary>
        /// 会员用户名
        /// </summary>
        public static string UName = string.Empty;

        /// <summary>
        /// 会员密码
        /// </summary>
        public static string UPwd = string.Empty;

        /// <summary>
        /// 当前平台账户的登录名
        /// </summary>
        public static string LoadName = string.Empty;

        /// <summary>
        /// 当前账户的数据库名（不含扩展名）
        /// </summary>
        public static string DBName = string.Empty;

        /// <summary>
        /// 数据库连接串，{0}为程序目录
        /// </summary>
        public static readonly string ConnectionString = "Data Source={0}/DB/";
    }
}
