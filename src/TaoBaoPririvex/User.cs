/*
 * The ad platform account the program works on, shown as the root of the campaign tree.
 */
namespace TaoBaoPririvex
{
    public static class User
    {
        /// <summary>
        /// 当前平台账户名（树的根节点）
        /// </summary>
        public static string UName = string.Empty;
    }
}
