namespace TaoBaoPririvex.Properties {
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   強型別資源類別：本地資料庫的SQL語句（Resources.resx）。
    /// </summary>
    internal class Resources {

        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new ResourceManager("TaoBaoPririvex.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   计划下的推广组，{0}为本地计划ID
        /// </summary>
        internal static string Adgroups_Opt_GetAllAdgroupIds {
            get {
                return ResourceManager.GetString("Adgroups_Opt_GetAllAdgroupIds", resourceCulture);
            }
        }

        /// <summary>
        ///   按修改前保存的值（PlanPause）还原计划，@PlanPause为本地计划ID
        /// </summary>
        internal static string Campaign_BastLoadSql {
            get {
                return ResourceManager.GetString("Campaign_BastLoadSql", resourceCulture);
            }
        }

        /// <summary>
        ///   还原后清除计划的修改标记
        /// </summary>
        internal static string Campaign_BastLoadSql2 {
            get {
                return ResourceManager.GetString("Campaign_BastLoadSql2", resourceCulture);
            }
        }

        /// <summary>
        ///   清除发布失败记录
        /// </summary>
        internal static string Campaign_BatchResetMistake_Sql {
            get {
                return ResourceManager.GetString("Campaign_BatchResetMistake_Sql", resourceCulture);
            }
        }

        /// <summary>
        ///   清除计划的发布失败标记
        /// </summary>
        internal static string Campaign_BatchResetSql {
            get {
                return ResourceManager.GetString("Campaign_BatchResetSql", resourceCulture);
            }
        }

        /// <summary>
        ///   其他计划是否已用此名称，{0}为名称，{1}为本地计划ID
        /// </summary>
        internal static string Campaign_CheckNameSql {
            get {
                return ResourceManager.GetString("Campaign_CheckNameSql", resourceCulture);
            }
        }

        /// <summary>
        ///   全部本地计划ID
        /// </summary>
        internal static string Campaign_GetAllCampaginIdsSql {
            get {
                return ResourceManager.GetString("Campaign_GetAllCampaginIdsSql", resourceCulture);
            }
        }

        /// <summary>
        ///   计划名称，{0}为平台计划ID
        /// </summary>
        internal static string Campaign_GetCampaign {
            get {
                return ResourceManager.GetString("Campaign_GetCampaign", resourceCulture);
            }
        }

        /// <summary>
        ///   计划总量与可投放总量
        /// </summary>
        internal static string Campaign_GetCampaignCountSql {
            get {
                return ResourceManager.GetString("Campaign_GetCampaignCountSql", resourceCulture);
            }
        }

        /// <summary>
        ///   修改前的计划数据，{0}为本地计划ID
        /// </summary>
        internal static string Campaign_GetCampaignGroupStr {
            get {
                return ResourceManager.GetString("Campaign_GetCampaignGroupStr", resourceCulture);
            }
        }

        /// <summary>
        ///   计划修改前保存的值，@id为平台计划ID
        /// </summary>
        internal static string Campaign_GetCampaignSql {
            get {
                return ResourceManager.GetString("Campaign_GetCampaignSql", resourceCulture);
            }
        }

        /// <summary>
        ///   平台上的本地计划，报表的条目列表读计划名cname和平台计划ID nick
        /// </summary>
        internal static string Campaign_GetCampaignSql2 {
            get {
                return ResourceManager.GetString("Campaign_GetCampaignSql2", resourceCulture);
            }
        }

        /// <summary>
        ///   按本地计划ID筛选，后接ID
        /// </summary>
        internal static string Campaign_GetCampaignSql3 {
            get {
                return ResourceManager.GetString("Campaign_GetCampaignSql3", resourceCulture);
            }
        }

        /// <summary>
        ///   平台原始状态的计划数据，{0}为推广地区，{1}为本地计划ID
        /// </summary>
        internal static string Campaign_GetCurrentSql {
            get {
                return ResourceManager.GetString("Campaign_GetCurrentSql", resourceCulture);
            }
        }

        /// <summary>
        ///   发布失败的计划，{0}为本地计划ID
        /// </summary>
        internal static string Campaign_GetfailCampaignSql {
            get {
                return ResourceManager.GetString("Campaign_GetfailCampaignSql", resourceCulture);
            }
        }

        /// <summary>
        ///   发布失败的计划数
        /// </summary>
        internal static string Campaign_GetfailCampaignSql_All {
            get {
                return ResourceManager.GetString("Campaign_GetfailCampaignSql_All", resourceCulture);
            }
        }

        /// <summary>
        ///   计划中未失败的个数，{0}为本地计划ID
        /// </summary>
        internal static string Campaign_GetfailCampaignSql_Toup {
            get {
                return ResourceManager.GetString("Campaign_GetfailCampaignSql_Toup", resourceCulture);
            }
        }

        /// <summary>
        ///   推广地区，{0}为本地计划ID
        /// </summary>
        internal static string Campaign_GetPlatformSql {
            get {
                return ResourceManager.GetString("Campaign_GetPlatformSql", resourceCulture);
            }
        }

        /// <summary>
        ///   待发布的计划，{0}为本地计划ID
        /// </summary>
        internal static string Campaign_GetPubCampaignSql {
            get {
                return ResourceManager.GetString("Campaign_GetPubCampaignSql", resourceCulture);
            }
        }

        /// <summary>
        ///   全部待发布的计划
        /// </summary>
        internal static string Campaign_GetPubCampaignSql_All {
            get {
                return ResourceManager.GetString("Campaign_GetPubCampaignSql_All", resourceCulture);
            }
        }

        /// <summary>
        ///   计划状态，{0}为本地计划ID
        /// </summary>
        internal static string Campaign_GetStatusSql {
            get {
                return ResourceManager.GetString("Campaign_GetStatusSql", resourceCulture);
            }
        }

        /// <summary>
        ///   推广组是否已下载，{0}为平台计划ID
        /// </summary>
        internal static string Campaign_NeedDownLoad_Sql {
            get {
                return ResourceManager.GetString("Campaign_NeedDownLoad_Sql", resourceCulture);
            }
        }

        /// <summary>
        ///   计划发布完成，{0}为时间，{1}为本地计划ID
        /// </summary>
        internal static string Campaign_PubCompletedSql {
            get {
                return ResourceManager.GetString("Campaign_PubCompletedSql", resourceCulture);
            }
        }

        /// <summary>
        ///   发布用的计划
        /// </summary>
        internal static string CAMPAIGN_PUBLISH {
            get {
                return ResourceManager.GetString("CAMPAIGN_PUBLISH", resourceCulture);
            }
        }

        /// <summary>
        ///   计划数据，后接筛选条件
        /// </summary>
        internal static string Campaign_ResetSql {
            get {
                return ResourceManager.GetString("Campaign_ResetSql", resourceCulture);
            }
        }

        /// <summary>
        ///   一个计划，{0}为本地计划ID
        /// </summary>
        internal static string Campaign_SelectCampaignSql {
            get {
                return ResourceManager.GetString("Campaign_SelectCampaignSql", resourceCulture);
            }
        }

        /// <summary>
        ///   计划的一列，{0}为列名，{1}为本地计划ID
        /// </summary>
        internal static string Campaign_SelectCampaignSql_Column {
            get {
                return ResourceManager.GetString("Campaign_SelectCampaignSql_Column", resourceCulture);
            }
        }

        /// <summary>
        ///   修改计划的一列并记下修改前的值，{0}为本地计划ID，{1}为本地状态，{2}为列名，{3}为新值
        /// </summary>
        internal static string Campaign_SetDBColumnValueSql {
            get {
                return ResourceManager.GetString("Campaign_SetDBColumnValueSql", resourceCulture);
            }
        }

        /// <summary>
        ///   统计报表用的计划
        /// </summary>
        internal static string CAMPAIGN_TONGJIREPORT {
            get {
                return ResourceManager.GetString("CAMPAIGN_TONGJIREPORT", resourceCulture);
            }
        }

        /// <summary>
        ///   修改推广地区，{0}为推广地区，{1}为本地计划ID
        /// </summary>
        internal static string Campaign_UpdateDetail {
            get {
                return ResourceManager.GetString("Campaign_UpdateDetail", resourceCulture);
            }
        }

        /// <summary>
        ///   标记计划已修改，{1}为本地计划ID
        /// </summary>
        internal static string Campaign_UpdateDetail2 {
            get {
                return ResourceManager.GetString("Campaign_UpdateDetail2", resourceCulture);
            }
        }

        /// <summary>
        ///   修改投放平台，{0}为平台，{1}为推广地区，{2}为本地计划ID
        /// </summary>
        internal static string Campaign_UpdatePlatform {
            get {
                return ResourceManager.GetString("Campaign_UpdatePlatform", resourceCulture);
            }
        }

        /// <summary>
        ///   修改投放平台与本地状态，{3}为本地状态
        /// </summary>
        internal static string Campaign_UpdatePlatform2 {
            get {
                return ResourceManager.GetString("Campaign_UpdatePlatform2", resourceCulture);
            }
        }

        /// <summary>
        ///   还原计划下修改过的推广组出价
        /// </summary>
        internal static string Campaign_updateSql {
            get {
                return ResourceManager.GetString("Campaign_updateSql", resourceCulture);
            }
        }

        /// <summary>
        ///   还原计划下修改过的关键词出价
        /// </summary>
        internal static string Campaign_UpInferiorParentSql {
            get {
                return ResourceManager.GetString("Campaign_UpInferiorParentSql", resourceCulture);
            }
        }

        /// <summary>
        ///   去掉计划下新加的关键词
        /// </summary>
        internal static string Campaign_UpInferiorParentSql2 {
            get {
                return ResourceManager.GetString("Campaign_UpInferiorParentSql2", resourceCulture);
            }
        }

        /// <summary>
        ///   全部本地计划
        /// </summary>
        internal static string Campaigns_LocalData {
            get {
                return ResourceManager.GetString("Campaigns_LocalData", resourceCulture);
            }
        }

        /// <summary>
        ///   优化用的有效计划
        /// </summary>
        internal static string Campaigns_OPTIMIZATION {
            get {
                return ResourceManager.GetString("Campaigns_OPTIMIZATION", resourceCulture);
            }
        }

        /// <summary>
        ///   计划树的节点
        /// </summary>
        internal static string Campaigns_Optimization_GetCampaignGroupsSql {
            get {
                return ResourceManager.GetString("Campaigns_Optimization_GetCampaignGroupsSql", resourceCulture);
            }
        }

        /// <summary>
        ///   一个计划的表格数据，{0}为条件，@parentId为树上计划行的本地ID或名称，{2}为排序，{3}为附加条件
        /// </summary>
        internal static string Campaigns_Selected {
            get {
                return ResourceManager.GetString("Campaigns_Selected", resourceCulture);
            }
        }

        /// <summary>
        ///   全部计划的表格数据，{0}为条件，{1}为排序，{2}为附加条件
        /// </summary>
        internal static string Campaigns_Selected_All {
            get {
                return ResourceManager.GetString("Campaigns_Selected_All", resourceCulture);
            }
        }

        /// <summary>
        ///   计划下的创意发布完成，{0}为本地计划ID
        /// </summary>
        internal static string Ideas_PubCompletedSql {
            get {
                return ResourceManager.GetString("Ideas_PubCompletedSql", resourceCulture);
            }
        }

        /// <summary>
        ///   计划下的关键词发布完成，{0}为本地计划ID
        /// </summary>
        internal static string Keyword_PubCompletedSql {
            get {
                return ResourceManager.GetString("Keyword_PubCompletedSql", resourceCulture);
            }
        }
    }
}
