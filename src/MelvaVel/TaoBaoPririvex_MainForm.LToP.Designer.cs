namespace MelvaVel {
    internal partial class TaoBaoPririvex_MainForm {
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Drawing.Size lblGlobalCountInfo_Size {
            get {
                object obj = ResourceManager.GetObject("lblGlobalCountInfo.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static int lblGlobalCountInfo_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblGlobalCountInfo.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string lblGlobalCountInfo_Text {
            get {
                return ResourceManager.GetString("lblGlobalCountInfo.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static bool lblLoadAdGroup_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblLoadAdGroup.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Windows.Forms.ImeMode lblLoadAdGroup_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblLoadAdGroup.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Drawing.Point lblLoadAdGroup_Location {
            get {
                object obj = ResourceManager.GetObject("lblLoadAdGroup.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Drawing.Size lblLoadAdGroup_Size {
            get {
                object obj = ResourceManager.GetObject("lblLoadAdGroup.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static int lblLoadAdGroup_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblLoadAdGroup.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string lblLoadAdGroup_Text {
            get {
                return ResourceManager.GetString("lblLoadAdGroup.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static bool lblLoadAdGroup_Visible {
            get {
                object obj = ResourceManager.GetObject("lblLoadAdGroup.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static bool lblLoadCampaign_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblLoadCampaign.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Windows.Forms.ImeMode lblLoadCampaign_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblLoadCampaign.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Drawing.Point lblLoadCampaign_Location {
            get {
                object obj = ResourceManager.GetObject("lblLoadCampaign.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Drawing.Size lblLoadCampaign_Size {
            get {
                object obj = ResourceManager.GetObject("lblLoadCampaign.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static int lblLoadCampaign_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblLoadCampaign.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string lblLoadCampaign_Text {
            get {
                return ResourceManager.GetString("lblLoadCampaign.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static bool lblLoadCreative_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblLoadCreative.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Windows.Forms.ImeMode lblLoadCreative_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblLoadCreative.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Drawing.Point lblLoadCreative_Location {
            get {
                object obj = ResourceManager.GetObject("lblLoadCreative.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Drawing.Size lblLoadCreative_Size {
            get {
                object obj = ResourceManager.GetObject("lblLoadCreative.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static int lblLoadCreative_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblLoadCreative.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string lblLoadCreative_Text {
            get {
                return ResourceManager.GetString("lblLoadCreative.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static bool lblLoadKeyword_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblLoadKeyword.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Windows.Forms.ImeMode lblLoadKeyword_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblLoadKeyword.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Drawing.Point lblLoadKeyword_Location {
            get {
                object obj = ResourceManager.GetObject("lblLoadKeyword.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Drawing.Size lblLoadKeyword_Size {
            get {
                object obj = ResourceManager.GetObject("lblLoadKeyword.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static int lblLoadKeyword_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblLoadKeyword.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string lblLoadKeyword_Text {
            get {
                return ResourceManager.GetString("lblLoadKeyword.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static bool lblLoadKeyword_Visible {
            get {
                object obj = ResourceManager.GetObject("lblLoadKeyword.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Windows.Forms.AnchorStyles lblMsgForAutoPrice_Anchor {
            get {
                object obj = ResourceManager.GetObject("lblMsgForAutoPrice.Anchor", resourceCulture);
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static bool lblMsgForAutoPrice_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblMsgForAutoPrice.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Windows.Forms.ImeMode lblMsgForAutoPrice_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblMsgForAutoPrice.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Drawing.Point lblMsgForAutoPrice_Location {
            get {
                object obj = ResourceManager.GetObject("lblMsgForAutoPrice.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Drawing.Size lblMsgForAutoPrice_Size {
            get {
                object obj = ResourceManager.GetObject("lblMsgForAutoPrice.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static int lblMsgForAutoPrice_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblMsgForAutoPrice.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string lblMsgForAutoPrice_Text {
            get {
                return ResourceManager.GetString("lblMsgForAutoPrice.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static bool lblMsgForAutoPrice_Visible {
            get {
                object obj = ResourceManager.GetObject("lblMsgForAutoPrice.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Windows.Forms.AnchorStyles lblVersion_Anchor {
            get {
                object obj = ResourceManager.GetObject("lblVersion.Anchor", resourceCulture);
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static bool lblVersion_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblVersion.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Windows.Forms.ImeMode lblVersion_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblVersion.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Drawing.Point lblVersion_Location {
            get {
                object obj = ResourceManager.GetObject("lblVersion.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Drawing.Size lblVersion_Size {
            get {
                object obj = ResourceManager.GetObject("lblVersion.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static int lblVersion_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lblVersion.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string lblVersion_Text {
            get {
                return ResourceManager.GetString("lblVersion.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Windows.Forms.AnchorStyles linklblAdSearch_Anchor {
            get {
                object obj = ResourceManager.GetObject("linklblAdSearch.Anchor", resourceCulture);
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static bool linklblAdSearch_AutoSize {
            get {
                object obj = ResourceManager.GetObject("linklblAdSearch.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Windows.Forms.ImeMode linklblAdSearch_ImeMode {
            get {
                object obj = ResourceManager.GetObject("linklblAdSearch.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Drawing.Point linklblAdSearch_Location {
            get {
                object obj = ResourceManager.GetObject("linklblAdSearch.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Drawing.Size linklblAdSearch_Size {
            get {
                object obj = ResourceManager.GetObject("linklblAdSearch.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static int linklblAdSearch_TabIndex {
            get {
                object obj = ResourceManager.GetObject("linklblAdSearch.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string linklblAdSearch_Text {
            get {
                return ResourceManager.GetString("linklblAdSearch.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static bool linklblEditPlatform_AutoSize {
            get {
                object obj = ResourceManager.GetObject("linklblEditPlatform.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Windows.Forms.ImeMode linklblEditPlatform_ImeMode {
            get {
                object obj = ResourceManager.GetObject("linklblEditPlatform.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Drawing.Point linklblEditPlatform_Location {
            get {
                object obj = ResourceManager.GetObject("linklblEditPlatform.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Drawing.Size linklblEditPlatform_Size {
            get {
                object obj = ResourceManager.GetObject("linklblEditPlatform.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static int linklblEditPlatform_TabIndex {
            get {
                object obj = ResourceManager.GetObject("linklblEditPlatform.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string linklblEditPlatform_Text {
            get {
                return ResourceManager.GetString("linklblEditPlatform.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static bool linklblSetArea_AutoSize {
            get {
                object obj = ResourceManager.GetObject("linklblSetArea.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static bool linklblSetArea_Enabled {
            get {
                object obj = ResourceManager.GetObject("linklblSetArea.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Windows.Forms.ImeMode linklblSetArea_ImeMode {
            get {
                object obj = ResourceManager.GetObject("linklblSetArea.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Drawing.Point linklblSetArea_Location {
            get {
                object obj = ResourceManager.GetObject("linklblSetArea.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Drawing.Size linklblSetArea_Size {
            get {
                object obj = ResourceManager.GetObject("linklblSetArea.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static int linklblSetArea_TabIndex {
            get {
                object obj = ResourceManager.GetObject("linklblSetArea.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string linklblSetArea_Text {
            get {
                return ResourceManager.GetString("linklblSetArea.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static bool linklblSetTime_AutoSize {
            get {
                object obj = ResourceManager.GetObject("linklblSetTime.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static bool linklblSetTime_Enabled {
            get {
                object obj = ResourceManager.GetObject("linklblSetTime.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Windows.Forms.ImeMode linklblSetTime_ImeMode {
            get {
                object obj = ResourceManager.GetObject("linklblSetTime.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Drawing.Point linklblSetTime_Location {
            get {
                object obj = ResourceManager.GetObject("linklblSetTime.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Drawing.Size linklblSetTime_Size {
            get {
                object obj = ResourceManager.GetObject("linklblSetTime.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static int linklblSetTime_TabIndex {
            get {
                object obj = ResourceManager.GetObject("linklblSetTime.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string linklblSetTime_Text {
            get {
                return ResourceManager.GetString("linklblSetTime.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Drawing.Size MenuForAddKeyword_Size {
            get {
                object obj = ResourceManager.GetObject("MenuForAddKeyword.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Drawing.Size MenuForFontSize_Size {
            get {
                object obj = ResourceManager.GetObject("MenuForFontSize.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Drawing.Point menuStripMain_Location {
            get {
                object obj = ResourceManager.GetObject("menuStripMain.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Drawing.Size menuStripMain_Size {
            get {
                object obj = ResourceManager.GetObject("menuStripMain.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static int menuStripMain_TabIndex {
            get {
                object obj = ResourceManager.GetObject("menuStripMain.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string menuStripMain_Text {
            get {
                return ResourceManager.GetString("menuStripMain.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Drawing.Size OperationOToolStripMenuItem_Size {
            get {
                object obj = ResourceManager.GetObject("OperationOToolStripMenuItem.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string OperationOToolStripMenuItem_Text {
            get {
                return ResourceManager.GetString("OperationOToolStripMenuItem.Text", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string PAdGColumn1_HeaderText {
            get {
                return ResourceManager.GetString("PAdGColumn1.HeaderText", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static int PAdGColumn1_Width {
            get {
                object obj = ResourceManager.GetObject("PAdGColumn1.Width", resourceCulture);
                return ((int)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string PAdGColumn2_HeaderText {
            get {
                return ResourceManager.GetString("PAdGColumn2.HeaderText", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static int PAdGColumn2_Width {
            get {
                object obj = ResourceManager.GetObject("PAdGColumn2.Width", resourceCulture);
                return ((int)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string PAdGColumn3_HeaderText {
            get {
                return ResourceManager.GetString("PAdGColumn3.HeaderText", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static int PAdGColumn3_Width {
            get {
                object obj = ResourceManager.GetObject("PAdGColumn3.Width", resourceCulture);
                return ((int)(obj));
            }
        }
    }
}
