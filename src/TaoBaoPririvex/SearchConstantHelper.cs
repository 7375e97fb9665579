/*
 * The fixed entries of the main window's look-up list; any other entry is a saved search. Their
 * texts are not visible anywhere in the files: these are the entries' plain names, and the
 * look-up list must be filled with the same texts.
 */
namespace TaoBaoPririvex
{
    public static class SearchConstantHelper
    {
        public const string Search = "搜索";

        public const string AllMyGoods = "全部宝贝";

        public const string AllAdGroup = "全部推广组";

        public const string AllCreative = "全部创意";
    }
}
