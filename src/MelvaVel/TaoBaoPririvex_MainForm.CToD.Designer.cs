namespace MelvaVel {
    
    
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    internal partial class TaoBaoPririvex_MainForm {
        
        internal static global::System.Drawing.Size CampaignCToolStripMenuItem_Size {
            get {
                object obj = ResourceManager.GetObject("CampaignCToolStripMenuItem.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        internal static string CampaignCToolStripMenuItem_Text {
            get {
                return ResourceManager.GetString("CampaignCToolStripMenuItem.Text", resourceCulture);
            }
        }
        
        internal static bool cBoxAssistant_AutoSize {
            get {
                object obj = ResourceManager.GetObject("cBoxAssistant.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static System.Windows.Forms.ImeMode cBoxAssistant_ImeMode {
            get {
                object obj = ResourceManager.GetObject("cBoxAssistant.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        internal static System.Drawing.Point cBoxAssistant_Location {
            get {
                object obj = ResourceManager.GetObject("cBoxAssistant.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        internal static System.Drawing.Size cBoxAssistant_Size {
            get {
                object obj = ResourceManager.GetObject("cBoxAssistant.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        internal static int cBoxAssistant_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cBoxAssistant.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string cBoxAssistant_Text {
            get {
                return ResourceManager.GetString("cBoxAssistant.Text", resourceCulture);
            }
        }
        
        internal static bool cBoxWangwang_AutoSize {
            get {
                object obj = ResourceManager.GetObject("cBoxWangwang.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static System.Windows.Forms.ImeMode cBoxWangwang_ImeMode {
            get {
                object obj = ResourceManager.GetObject("cBoxWangwang.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        internal static System.Drawing.Point cBoxWangwang_Location {
            get {
                object obj = ResourceManager.GetObject("cBoxWangwang.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        internal static System.Drawing.Size cBoxWangwang_Size {
            get {
                object obj = ResourceManager.GetObject("cBoxWangwang.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        internal static int cBoxWangwang_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cBoxWangwang.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string cBoxWangwang_Text {
            get {
                return ResourceManager.GetString("cBoxWangwang.Text", resourceCulture);
            }
        }
        
        internal static bool cBoxWeb_AutoSize {
            get {
                object obj = ResourceManager.GetObject("cBoxWeb.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static System.Windows.Forms.ImeMode cBoxWeb_ImeMode {
            get {
                object obj = ResourceManager.GetObject("cBoxWeb.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        internal static System.Drawing.Point cBoxWeb_Location {
            get {
                object obj = ResourceManager.GetObject("cBoxWeb.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        internal static System.Drawing.Size cBoxWeb_Size {
            get {
                object obj = ResourceManager.GetObject("cBoxWeb.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        internal static int cBoxWeb_TabIndex {
            get {
                object obj = ResourceManager.GetObject("cBoxWeb.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string cBoxWeb_Text {
            get {
                return ResourceManager.GetString("cBoxWeb.Text", resourceCulture);
            }
        }
        
        internal static string CBudget_HeaderText {
            get {
                return ResourceManager.GetString("CBudget.HeaderText", resourceCulture);
            }
        }
        
        internal static string CClick_HeaderText {
            get {
                return ResourceManager.GetString("CClick.HeaderText", resourceCulture);
            }
        }
        
        internal static System.Drawing.Size ChineseToolStripMenuItem_Size {
            get {
                object obj = ResourceManager.GetObject("ChineseToolStripMenuItem.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        internal static string ChineseToolStripMenuItem_Text {
            get {
                return ResourceManager.GetString("ChineseToolStripMenuItem.Text", resourceCulture);
            }
        }
        
        internal static string CLastUpdateTime_HeaderText {
            get {
                return ResourceManager.GetString("CLastUpdateTime.HeaderText", resourceCulture);
            }
        }
        
        internal static System.Windows.Forms.AnchorStyles pririVexSplitContainerMain_Anchor {
            get {
                object obj = ResourceManager.GetObject("pririVexSplitContainerMain.Anchor", resourceCulture);
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        internal static System.Drawing.Point pririVexSplitContainerMain_Location {
            get {
                object obj = ResourceManager.GetObject("pririVexSplitContainerMain.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        internal static System.Drawing.Size pririVexSplitContainerMain_Size {
            get {
                object obj = ResourceManager.GetObject("pririVexSplitContainerMain.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        internal static int pririVexSplitContainerMain_SplitterDistance {
            get {
                object obj = ResourceManager.GetObject("pririVexSplitContainerMain.SplitterDistance", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int pririVexSplitContainerMain_SplitterWidth {
            get {
                object obj = ResourceManager.GetObject("pririVexSplitContainerMain.SplitterWidth", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int pririVexSplitContainerMain_TabIndex {
            get {
                object obj = ResourceManager.GetObject("pririVexSplitContainerMain.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string Column25_HeaderText {
            get {
                return ResourceManager.GetString("Column25.HeaderText", resourceCulture);
            }
        }
        
        internal static string Column26_HeaderText {
            get {
                return ResourceManager.GetString("Column26.HeaderText", resourceCulture);
            }
        }
        
        internal static string Column27_HeaderText {
            get {
                return ResourceManager.GetString("Column27.HeaderText", resourceCulture);
            }
        }
        
        internal static string Column28_HeaderText {
            get {
                return ResourceManager.GetString("Column28.HeaderText", resourceCulture);
            }
        }
        
        internal static string Column29_HeaderText {
            get {
                return ResourceManager.GetString("Column29.HeaderText", resourceCulture);
            }
        }
        
        internal static string Column5_HeaderText {
            get {
                return ResourceManager.GetString("Column5.HeaderText", resourceCulture);
            }
        }
        
        internal static System.Drawing.Size CopyCCtrlCToolStripMenuItem_Size {
            get {
                object obj = ResourceManager.GetObject("CopyCCtrlCToolStripMenuItem.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        internal static string CopyCCtrlCToolStripMenuItem_Text {
            get {
                return ResourceManager.GetString("CopyCCtrlCToolStripMenuItem.Text", resourceCulture);
            }
        }
        
        internal static System.Drawing.Size CopyToolStripMenuItem_Size {
            get {
                object obj = ResourceManager.GetObject("CopyToolStripMenuItem.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        internal static string CopyToolStripMenuItem_Text {
            get {
                return ResourceManager.GetString("CopyToolStripMenuItem.Text", resourceCulture);
            }
        }
        
        internal static string CPV_HeaderText {
            get {
                return ResourceManager.GetString("CPV.HeaderText", resourceCulture);
            }
        }
        
        internal static string CRate_HeaderText {
            get {
                return ResourceManager.GetString("CRate.HeaderText", resourceCulture);
            }
        }
        
        internal static System.Drawing.Size CreativeIToolStripMenuItem_Size {
            get {
                object obj = ResourceManager.GetObject("CreativeIToolStripMenuItem.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        internal static string CreativeIToolStripMenuItem_Text {
            get {
                return ResourceManager.GetString("CreativeIToolStripMenuItem.Text", resourceCulture);
            }
        }
        
        internal static string CRegionPlatform_HeaderText {
            get {
                return ResourceManager.GetString("CRegionPlatform.HeaderText", resourceCulture);
            }
        }
        
        internal static string CStatus_HeaderText {
            get {
                return ResourceManager.GetString("CStatus.HeaderText", resourceCulture);
            }
        }
        
        internal static bool CutTCtrlXToolStripMenuItem_Enabled {
            get {
                object obj = ResourceManager.GetObject("CutTCtrlXToolStripMenuItem.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static System.Drawing.Size CutTCtrlXToolStripMenuItem_Size {
            get {
                object obj = ResourceManager.GetObject("CutTCtrlXToolStripMenuItem.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        internal static string CutTCtrlXToolStripMenuItem_Text {
            get {
                return ResourceManager.GetString("CutTCtrlXToolStripMenuItem.Text", resourceCulture);
            }
        }
        
        internal static System.Drawing.Size CutToolStripMenuItem2_Size {
            get {
                object obj = ResourceManager.GetObject("CutToolStripMenuItem2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        internal static string CutToolStripMenuItem2_Text {
            get {
                return ResourceManager.GetString("CutToolStripMenuItem2.Text", resourceCulture);
            }
        }
        
        internal static string dataGridViewImageColumn1_HeaderText {
            get {
                return ResourceManager.GetString("dataGridViewImageColumn1.HeaderText", resourceCulture);
            }
        }
        
        internal static int dataGridViewImageColumn1_Width {
            get {
                object obj = ResourceManager.GetObject("dataGridViewImageColumn1.Width", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string dataGridViewImageColumn10_HeaderText {
            get {
                return ResourceManager.GetString("dataGridViewImageColumn10.HeaderText", resourceCulture);
            }
        }
        
        internal static int dataGridViewImageColumn10_Width {
            get {
                object obj = ResourceManager.GetObject("dataGridViewImageColumn10.Width", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string dataGridViewImageColumn11_HeaderText {
            get {
                return ResourceManager.GetString("dataGridViewImageColumn11.HeaderText", resourceCulture);
            }
        }
        
        internal static string dataGridViewImageColumn12_HeaderText {
            get {
                return ResourceManager.GetString("dataGridViewImageColumn12.HeaderText", resourceCulture);
            }
        }
        
        internal static int dataGridViewImageColumn12_Width {
            get {
                object obj = ResourceManager.GetObject("dataGridViewImageColumn12.Width", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string dataGridViewImageColumn13_HeaderText {
            get {
                return ResourceManager.GetString("dataGridViewImageColumn13.HeaderText", resourceCulture);
            }
        }
        
        internal static int dataGridViewImageColumn13_Width {
            get {
                object obj = ResourceManager.GetObject("dataGridViewImageColumn13.Width", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string dataGridViewImageColumn14_HeaderText {
            get {
                return ResourceManager.GetString("dataGridViewImageColumn14.HeaderText", resourceCulture);
            }
        }
        
        internal static int dataGridViewImageColumn14_Width {
            get {
                object obj = ResourceManager.GetObject("dataGridViewImageColumn14.Width", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string dataGridViewImageColumn2_HeaderText {
            get {
                return ResourceManager.GetString("dataGridViewImageColumn2.HeaderText", resourceCulture);
            }
        }
        
        internal static int dataGridViewImageColumn2_Width {
            get {
                object obj = ResourceManager.GetObject("dataGridViewImageColumn2.Width", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string dataGridViewImageColumn3_HeaderText {
            get {
                return ResourceManager.GetString("dataGridViewImageColumn3.HeaderText", resourceCulture);
            }
        }
        
        internal static int dataGridViewImageColumn3_Width {
            get {
                object obj = ResourceManager.GetObject("dataGridViewImageColumn3.Width", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string dataGridViewImageColumn4_HeaderText {
            get {
                return ResourceManager.GetString("dataGridViewImageColumn4.HeaderText", resourceCulture);
            }
        }
        
        internal static int dataGridViewImageColumn4_Width {
            get {
                object obj = ResourceManager.GetObject("dataGridViewImageColumn4.Width", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string dataGridViewImageColumn5_HeaderText {
            get {
                return ResourceManager.GetString("dataGridViewImageColumn5.HeaderText", resourceCulture);
            }
        }
        
        internal static int dataGridViewImageColumn5_Width {
            get {
                object obj = ResourceManager.GetObject("dataGridViewImageColumn5.Width", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string dataGridViewImageColumn6_HeaderText {
            get {
                return ResourceManager.GetString("dataGridViewImageColumn6.HeaderText", resourceCulture);
            }
        }
        
        internal static int dataGridViewImageColumn6_Width {
            get {
                object obj = ResourceManager.GetObject("dataGridViewImageColumn6.Width", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string dataGridViewImageColumn7_HeaderText {
            get {
                return ResourceManager.GetString("dataGridViewImageColumn7.HeaderText", resourceCulture);
            }
        }
        
        internal static string dataGridViewImageColumn8_HeaderText {
            get {
                return ResourceManager.GetString("dataGridViewImageColumn8.HeaderText", resourceCulture);
            }
        }
        
        internal static int dataGridViewImageColumn8_Width {
            get {
                object obj = ResourceManager.GetObject("dataGridViewImageColumn8.Width", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string dataGridViewImageColumn9_HeaderText {
            get {
                return ResourceManager.GetString("dataGridViewImageColumn9.HeaderText", resourceCulture);
            }
        }
        
        internal static int dataGridViewImageColumn9_Width {
            get {
                object obj = ResourceManager.GetObject("dataGridViewImageColumn9.Width", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string dataGridViewTextBoxColumn1_HeaderText {
            get {
                return ResourceManager.GetString("dataGridViewTextBoxColumn1.HeaderText", resourceCulture);
            }
        }
        
        internal static string dataGridViewTextBoxColumn10_HeaderText {
            get {
                return ResourceManager.GetString("dataGridViewTextBoxColumn10.HeaderText", resourceCulture);
            }
        }
        
        internal static string dataGridViewTextBoxColumn11_HeaderText {
            get {
                return ResourceManager.GetString("dataGridViewTextBoxColumn11.HeaderText", resourceCulture);
            }
        }
        
        internal static string dataGridViewTextBoxColumn12_HeaderText {
            get {
                return ResourceManager.GetString("dataGridViewTextBoxColumn12.HeaderText", resourceCulture);
            }
        }
        
        internal static string dataGridViewTextBoxColumn13_HeaderText {
            get {
                return ResourceManager.GetString("dataGridViewTextBoxColumn13.HeaderText", resourceCulture);
            }
        }
        
        internal static string dataGridViewTextBoxColumn14_HeaderText {
            get {
                return ResourceManager.GetString("dataGridViewTextBoxColumn14.HeaderText", resourceCulture);
            }
        }
        
        internal static string dataGridViewTextBoxColumn15_HeaderText {
            get {
                return ResourceManager.GetString("dataGridViewTextBoxColumn15.HeaderText", resourceCulture);
            }
        }
        
        internal static string dataGridViewTextBoxColumn16_HeaderText {
            get {
                return ResourceManager.GetString("dataGridViewTextBoxColumn16.HeaderText", resourceCulture);
            }
        }
        
        internal static string dataGridViewTextBoxColumn17_HeaderText {
            get {
                return ResourceManager.GetString("dataGridViewTextBoxColumn17.HeaderText", resourceCulture);
            }
        }
        
        internal static string dataGridViewTextBoxColumn18_HeaderText {
            get {
                return ResourceManager.GetString("dataGridViewTextBoxColumn18.HeaderText", resourceCulture);
            }
        }
    }
}
