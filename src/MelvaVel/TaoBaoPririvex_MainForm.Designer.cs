namespace MelvaVel {
    
    
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    internal partial class TaoBaoPririvex_MainForm {

        /// <summary>
        ///   查找 System.Windows.Forms.ImeMode 类型的本地化资源。
        /// </summary>
        internal static global::System.Windows.Forms.ImeMode btnEsAndRank_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btnEsAndRank_ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Point 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Point btnEsAndRank_Location {
            get {
                object obj = ResourceManager.GetObject("btnEsAndRank_Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Size 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Size btnEsAndRank_Size {
            get {
                object obj = ResourceManager.GetObject("btnEsAndRank_Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   查找 int 类型的本地化资源。
        /// </summary>
        internal static int btnEsAndRank_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnEsAndRank_TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   查找本地化字符串。
        /// </summary>
        internal static string btnEsAndRank_Text {
            get {
                return ResourceManager.GetString("btnEsAndRank_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Windows.Forms.ImeMode 类型的本地化资源。
        /// </summary>
        internal static System.Windows.Forms.ImeMode btnExportFi_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btnExportFi_ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Point 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Point btnExportFi_Location {
            get {
                object obj = ResourceManager.GetObject("btnExportFi_Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Size 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Size btnExportFi_Size {
            get {
                object obj = ResourceManager.GetObject("btnExportFi_Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   查找 int 类型的本地化资源。
        /// </summary>
        internal static int btnExportFi_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnExportFi_TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   查找本地化字符串。
        /// </summary>
        internal static string btnExportFi_Text {
            get {
                return ResourceManager.GetString("btnExportFi_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Boolean 类型的本地化资源。
        /// </summary>
        internal static bool btnExportOp_Enabled {
            get {
                object obj = ResourceManager.GetObject("btnExportOp_Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Windows.Forms.ImeMode 类型的本地化资源。
        /// </summary>
        internal static System.Windows.Forms.ImeMode btnExportOp_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btnExportOp_ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Point 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Point btnExportOp_Location {
            get {
                object obj = ResourceManager.GetObject("btnExportOp_Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Size 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Size btnExportOp_Size {
            get {
                object obj = ResourceManager.GetObject("btnExportOp_Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   查找 int 类型的本地化资源。
        /// </summary>
        internal static int btnExportOp_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnExportOp_TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   查找本地化字符串。
        /// </summary>
        internal static string btnExportOp_Text {
            get {
                return ResourceManager.GetString("btnExportOp_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Boolean 类型的本地化资源。
        /// </summary>
        internal static bool btnFixDPrice_Enabled {
            get {
                object obj = ResourceManager.GetObject("btnFixDPrice_Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Windows.Forms.ImeMode 类型的本地化资源。
        /// </summary>
        internal static System.Windows.Forms.ImeMode btnFixDPrice_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btnFixDPrice_ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Point 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Point btnFixDPrice_Location {
            get {
                object obj = ResourceManager.GetObject("btnFixDPrice_Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Size 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Size btnFixDPrice_Size {
            get {
                object obj = ResourceManager.GetObject("btnFixDPrice_Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   查找 int 类型的本地化资源。
        /// </summary>
        internal static int btnFixDPrice_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnFixDPrice_TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   查找本地化字符串。
        /// </summary>
        internal static string btnFixDPrice_Text {
            get {
                return ResourceManager.GetString("btnFixDPrice_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Boolean 类型的本地化资源。
        /// </summary>
        internal static bool btnFixPrice_Enabled {
            get {
                object obj = ResourceManager.GetObject("btnFixPrice_Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Windows.Forms.ImeMode 类型的本地化资源。
        /// </summary>
        internal static System.Windows.Forms.ImeMode btnFixPrice_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btnFixPrice_ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Point 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Point btnFixPrice_Location {
            get {
                object obj = ResourceManager.GetObject("btnFixPrice_Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Size 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Size btnFixPrice_Size {
            get {
                object obj = ResourceManager.GetObject("btnFixPrice_Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   查找 int 类型的本地化资源。
        /// </summary>
        internal static int btnFixPrice_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnFixPrice_TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   查找本地化字符串。
        /// </summary>
        internal static string btnFixPrice_Text {
            get {
                return ResourceManager.GetString("btnFixPrice_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Boolean 类型的本地化资源。
        /// </summary>
        internal static bool btnFixTitle_Enabled {
            get {
                object obj = ResourceManager.GetObject("btnFixTitle_Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Windows.Forms.ImeMode 类型的本地化资源。
        /// </summary>
        internal static System.Windows.Forms.ImeMode btnFixTitle_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btnFixTitle_ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Point 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Point btnFixTitle_Location {
            get {
                object obj = ResourceManager.GetObject("btnFixTitle_Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Size 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Size btnFixTitle_Size {
            get {
                object obj = ResourceManager.GetObject("btnFixTitle_Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   查找 int 类型的本地化资源。
        /// </summary>
        internal static int btnFixTitle_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnFixTitle_TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   查找本地化字符串。
        /// </summary>
        internal static string btnFixTitle_Text {
            get {
                return ResourceManager.GetString("btnFixTitle_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Windows.Forms.ImeMode 类型的本地化资源。
        /// </summary>
        internal static System.Windows.Forms.ImeMode btnLookForFi_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btnLookForFi_ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Point 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Point btnLookForFi_Location {
            get {
                object obj = ResourceManager.GetObject("btnLookForFi_Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Size 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Size btnLookForFi_Size {
            get {
                object obj = ResourceManager.GetObject("btnLookForFi_Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   查找 int 类型的本地化资源。
        /// </summary>
        internal static int btnLookForFi_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnLookForFi_TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   查找本地化字符串。
        /// </summary>
        internal static string btnLookForFi_Text {
            get {
                return ResourceManager.GetString("btnLookForFi_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Windows.Forms.ImeMode 类型的本地化资源。
        /// </summary>
        internal static System.Windows.Forms.ImeMode btnLookForOp_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btnLookForOp_ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Point 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Point btnLookForOp_Location {
            get {
                object obj = ResourceManager.GetObject("btnLookForOp_Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Size 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Size btnLookForOp_Size {
            get {
                object obj = ResourceManager.GetObject("btnLookForOp_Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   查找 int 类型的本地化资源。
        /// </summary>
        internal static int btnLookForOp_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnLookForOp_TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   查找本地化字符串。
        /// </summary>
        internal static string btnLookForOp_Text {
            get {
                return ResourceManager.GetString("btnLookForOp_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Boolean 类型的本地化资源。
        /// </summary>
        internal static bool btnRestoreCampaign_Enabled {
            get {
                object obj = ResourceManager.GetObject("btnRestoreCampaign_Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Windows.Forms.ImeMode 类型的本地化资源。
        /// </summary>
        internal static System.Windows.Forms.ImeMode btnRestoreCampaign_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btnRestoreCampaign_ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Point 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Point btnRestoreCampaign_Location {
            get {
                object obj = ResourceManager.GetObject("btnRestoreCampaign_Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Size 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Size btnRestoreCampaign_Size {
            get {
                object obj = ResourceManager.GetObject("btnRestoreCampaign_Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   查找 int 类型的本地化资源。
        /// </summary>
        internal static int btnRestoreCampaign_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnRestoreCampaign_TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   查找本地化字符串。
        /// </summary>
        internal static string btnRestoreCampaign_Text {
            get {
                return ResourceManager.GetString("btnRestoreCampaign_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Boolean 类型的本地化资源。
        /// </summary>
        internal static bool btnRestoreGoods_Enabled {
            get {
                object obj = ResourceManager.GetObject("btnRestoreGoods_Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Windows.Forms.ImeMode 类型的本地化资源。
        /// </summary>
        internal static System.Windows.Forms.ImeMode btnRestoreGoods_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btnRestoreGoods_ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Point 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Point btnRestoreGoods_Location {
            get {
                object obj = ResourceManager.GetObject("btnRestoreGoods_Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Size 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Size btnRestoreGoods_Size {
            get {
                object obj = ResourceManager.GetObject("btnRestoreGoods_Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   查找 int 类型的本地化资源。
        /// </summary>
        internal static int btnRestoreGoods_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnRestoreGoods_TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   查找本地化字符串。
        /// </summary>
        internal static string btnRestoreGoods_Text {
            get {
                return ResourceManager.GetString("btnRestoreGoods_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Boolean 类型的本地化资源。
        /// </summary>
        internal static bool btnRestoreKeyword_Enabled {
            get {
                object obj = ResourceManager.GetObject("btnRestoreKeyword_Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Windows.Forms.ImeMode 类型的本地化资源。
        /// </summary>
        internal static System.Windows.Forms.ImeMode btnRestoreKeyword_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btnRestoreKeyword_ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Point 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Point btnRestoreKeyword_Location {
            get {
                object obj = ResourceManager.GetObject("btnRestoreKeyword_Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Size 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Size btnRestoreKeyword_Size {
            get {
                object obj = ResourceManager.GetObject("btnRestoreKeyword_Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   查找 int 类型的本地化资源。
        /// </summary>
        internal static int btnRestoreKeyword_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnRestoreKeyword_TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   查找本地化字符串。
        /// </summary>
        internal static string btnRestoreKeyword_Text {
            get {
                return ResourceManager.GetString("btnRestoreKeyword_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Boolean 类型的本地化资源。
        /// </summary>
        internal static bool btnRestroeCreative_Enabled {
            get {
                object obj = ResourceManager.GetObject("btnRestroeCreative_Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Windows.Forms.ImeMode 类型的本地化资源。
        /// </summary>
        internal static System.Windows.Forms.ImeMode btnRestroeCreative_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btnRestroeCreative_ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Point 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Point btnRestroeCreative_Location {
            get {
                object obj = ResourceManager.GetObject("btnRestroeCreative_Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Size 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Size btnRestroeCreative_Size {
            get {
                object obj = ResourceManager.GetObject("btnRestroeCreative_Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   查找 int 类型的本地化资源。
        /// </summary>
        internal static int btnRestroeCreative_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnRestroeCreative_TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   查找本地化字符串。
        /// </summary>
        internal static string btnRestroeCreative_Text {
            get {
                return ResourceManager.GetString("btnRestroeCreative_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Windows.Forms.AnchorStyles 类型的本地化资源。
        /// </summary>
        internal static System.Windows.Forms.AnchorStyles btnSetFont_Anchor {
            get {
                object obj = ResourceManager.GetObject("btnSetFont_Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btnSetFont_BackgroundImage {
            get {
                object obj = ResourceManager.GetObject("btnSetFont_BackgroundImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Windows.Forms.ImageLayout 类型的本地化资源。
        /// </summary>
        internal static System.Windows.Forms.ImageLayout btnSetFont_BackgroundImageLayout {
            get {
                object obj = ResourceManager.GetObject("btnSetFont_BackgroundImageLayout", resourceCulture);
                return ((System.Windows.Forms.ImageLayout)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Windows.Forms.FlatStyle 类型的本地化资源。
        /// </summary>
        internal static System.Windows.Forms.FlatStyle btnSetFont_FlatStyle {
            get {
                object obj = ResourceManager.GetObject("btnSetFont_FlatStyle", resourceCulture);
                return ((System.Windows.Forms.FlatStyle)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Windows.Forms.ImeMode 类型的本地化资源。
        /// </summary>
        internal static System.Windows.Forms.ImeMode btnSetFont_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btnSetFont_ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Point 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Point btnSetFont_Location {
            get {
                object obj = ResourceManager.GetObject("btnSetFont_Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Size 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Size btnSetFont_Size {
            get {
                object obj = ResourceManager.GetObject("btnSetFont_Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   查找 int 类型的本地化资源。
        /// </summary>
        internal static int btnSetFont_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnSetFont_TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   查找本地化字符串。
        /// </summary>
        internal static string btnSetFont_Text {
            get {
                return ResourceManager.GetString("btnSetFont_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Boolean 类型的本地化资源。
        /// </summary>
        internal static bool btnSetFont_Visible {
            get {
                object obj = ResourceManager.GetObject("btnSetFont_Visible", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Windows.Forms.AnchorStyles 类型的本地化资源。
        /// </summary>
        internal static System.Windows.Forms.AnchorStyles button1_Anchor {
            get {
                object obj = ResourceManager.GetObject("button1_Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Windows.Forms.ImeMode 类型的本地化资源。
        /// </summary>
        internal static System.Windows.Forms.ImeMode button1_ImeMode {
            get {
                object obj = ResourceManager.GetObject("button1_ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Point 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Point button1_Location {
            get {
                object obj = ResourceManager.GetObject("button1_Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Size 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Size button1_Size {
            get {
                object obj = ResourceManager.GetObject("button1_Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   查找 int 类型的本地化资源。
        /// </summary>
        internal static int button1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("button1_TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   查找本地化字符串。
        /// </summary>
        internal static string button1_Text {
            get {
                return ResourceManager.GetString("button1_Text", resourceCulture);
            }
        }
    }
}
