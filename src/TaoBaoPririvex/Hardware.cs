/*
 * The member account of this machine: the member's user name and password.
 */
namespace TaoBaoPririvex
{
    public static class Hardware
    {
        /// <summary>
        /// 会员用户名
        /// </summary>
        public static string username = string.Empty;

        /// <summary>
        /// 会员密码
        /// </summary>
        public static string password = string.Empty;
    }
}
