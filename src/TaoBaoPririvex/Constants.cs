/*
 * The ad platform account the program signs in with; filled by the sign-in.
 */
namespace TaoBaoPririvex
{
    public static class Constants
    {
        /// <summary>
        /// 推广平台账户名
        /// </summary>
        public static string TBUserName = string.Empty;

        /// <summary>
        /// 推广平台账户密码
        /// </summary>
        public static string TBPassword = string.Empty;
    }
}
