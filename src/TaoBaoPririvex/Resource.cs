/*
 * Texts of the main window's messages and the names of the keyword grid's columns that the
 * main window reads. None of them is visible in the files: the texts say what their callers
 * show them for, the keyword column is the local id the bidding and estimate windows query by
 * (keywordID), and the other column names are the plain names.
 */
namespace TaoBaoPririvex
{
    public static class Resource
    {
        /// <summary>
        /// 消息框标题
        /// </summary>
        public const string ALERT = "提醒";

        public const string ALERT_Error = "连接服务器失败，请稍后再试。";

        public const string PwdChange = "您的会员密码已修改，请重新登录。";

        public const string sorry = "对不起";

        public const string sort_error = "请先选择关键词。";

        public const string normal_select_no_package = "窗口正在工作，请等它完成后再添加关键词。";

        public const string AutoForNum = "一次最多只能选择1000个关键词。";

        public const string AUTOERROR = "请先选择要自动出价的关键词。";

        /// <summary>
        /// 关键词列表的列名：关键词的本地ID，出价和预估窗口按它查询
        /// </summary>
        public const string Keyword = "keywordID";

        /// <summary>
        /// 关键词列表的列名：分组
        /// </summary>
        public const string GroupName = "GroupName";

        /// <summary>
        /// 关键词列表的列名：出价词
        /// </summary>
        public const string BidWord = "BidWord";

        /// <summary>
        /// 分组列的值：个人担保
        /// </summary>
        public const string personguarantee = "个人担保";
    }
}
