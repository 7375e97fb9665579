/*
 * The platform account's sign-in: user name, password, login address and post data, and the
 * session cookie it gives.
 */
namespace TaoBaoPririvex
{
    public static class GlobalConfig
    {
        public static string UserName = string.Empty;

        public static string Password = string.Empty;

        public static string LoginUrl = string.Empty;

        public static string PostData = string.Empty;

        public static string Cookie = string.Empty;
    }
}
