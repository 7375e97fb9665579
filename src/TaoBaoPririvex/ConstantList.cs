/*
 * Fixed values of the publishing run. Their texts are not visible anywhere in the files; each is
 * the plainest value that works with its callers.
 */
namespace TaoBaoPririvex
{
    public static class ConstantList
    {
        /// <summary>
        /// 发布结果中含有此文本时，须更新令牌
        /// </summary>
        public const string NEED_UPDATE_TOKEN = "NEED_UPDATE_TOKEN";

        /// <summary>
        /// 新建推广组（素材）发布日志的文件名
        /// </summary>
        public const string PUBLIC_ADD_MATERIAL_LOG = "PublicAddMaterial.log";

        /// <summary>
        /// 类目出价状态paused列的值：有效且预算充足（未暂停）
        /// </summary>
        public const int VALID_AND_BUDGETENOUGH = 0;
    }
}
