namespace MelvaVel {
    internal partial class TaoBaoPririvex_MainForm {

        internal static bool label19_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label19.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static global::System.Windows.Forms.ImeMode label19_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label19.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        internal static global::System.Drawing.Point label19_Location {
            get {
                object obj = ResourceManager.GetObject("label19.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        internal static global::System.Drawing.Size label19_Size {
            get {
                object obj = ResourceManager.GetObject("label19.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        internal static int label19_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label19.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string label19_Text {
            get {
                return ResourceManager.GetString("label19.Text", resourceCulture);
            }
        }

        internal static bool label2_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label2.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static global::System.Windows.Forms.ImeMode label2_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label2.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        internal static global::System.Drawing.Point label2_Location {
            get {
                object obj = ResourceManager.GetObject("label2.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        internal static global::System.Drawing.Size label2_Size {
            get {
                object obj = ResourceManager.GetObject("label2.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        internal static int label2_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string label2_Text {
            get {
                return ResourceManager.GetString("label2.Text", resourceCulture);
            }
        }

        internal static bool label20_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label20.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static global::System.Windows.Forms.ImeMode label20_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label20.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        internal static global::System.Drawing.Point label20_Location {
            get {
                object obj = ResourceManager.GetObject("label20.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        internal static global::System.Drawing.Size label20_Size {
            get {
                object obj = ResourceManager.GetObject("label20.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        internal static int label20_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label20.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string label20_Text {
            get {
                return ResourceManager.GetString("label20.Text", resourceCulture);
            }
        }

        internal static bool label21_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label21.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static global::System.Windows.Forms.ImeMode label21_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label21.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        internal static global::System.Drawing.Point label21_Location {
            get {
                object obj = ResourceManager.GetObject("label21.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        internal static global::System.Drawing.Size label21_Size {
            get {
                object obj = ResourceManager.GetObject("label21.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        internal static int label21_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label21.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string label21_Text {
            get {
                return ResourceManager.GetString("label21.Text", resourceCulture);
            }
        }

        internal static bool label22_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label22.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static global::System.Windows.Forms.ImeMode label22_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label22.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        internal static global::System.Drawing.Point label22_Location {
            get {
                object obj = ResourceManager.GetObject("label22.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        internal static global::System.Drawing.Size label22_Size {
            get {
                object obj = ResourceManager.GetObject("label22.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        internal static int label22_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label22.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string label22_Text {
            get {
                return ResourceManager.GetString("label22.Text", resourceCulture);
            }
        }

        internal static bool label23_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label23.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static global::System.Windows.Forms.ImeMode label23_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label23.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        internal static global::System.Drawing.Point label23_Location {
            get {
                object obj = ResourceManager.GetObject("label23.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        internal static global::System.Drawing.Size label23_Size {
            get {
                object obj = ResourceManager.GetObject("label23.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        internal static int label23_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label23.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string label23_Text {
            get {
                return ResourceManager.GetString("label23.Text", resourceCulture);
            }
        }

        internal static bool label3_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label3.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static global::System.Windows.Forms.ImeMode label3_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label3.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        internal static global::System.Drawing.Point label3_Location {
            get {
                object obj = ResourceManager.GetObject("label3.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        internal static global::System.Drawing.Size label3_Size {
            get {
                object obj = ResourceManager.GetObject("label3.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        internal static int label3_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string label3_Text {
            get {
                return ResourceManager.GetString("label3.Text", resourceCulture);
            }
        }

        internal static bool label4_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label4.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static global::System.Windows.Forms.ImeMode label4_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label4.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        internal static global::System.Drawing.Point label4_Location {
            get {
                object obj = ResourceManager.GetObject("label4.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        internal static global::System.Drawing.Size label4_Size {
            get {
                object obj = ResourceManager.GetObject("label4.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        internal static int label4_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label4.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string label4_Text {
            get {
                return ResourceManager.GetString("label4.Text", resourceCulture);
            }
        }

        internal static bool label5_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label5.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static global::System.Windows.Forms.ImeMode label5_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label5.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        internal static global::System.Drawing.Point label5_Location {
            get {
                object obj = ResourceManager.GetObject("label5.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        internal static global::System.Drawing.Size label5_Size {
            get {
                object obj = ResourceManager.GetObject("label5.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        internal static int label5_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label5.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string label5_Text {
            get {
                return ResourceManager.GetString("label5.Text", resourceCulture);
            }
        }

        internal static bool label6_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label6.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static global::System.Windows.Forms.ImeMode label6_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label6.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        internal static global::System.Drawing.Point label6_Location {
            get {
                object obj = ResourceManager.GetObject("label6.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        internal static global::System.Drawing.Size label6_Size {
            get {
                object obj = ResourceManager.GetObject("label6.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        internal static int label6_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label6.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string label6_Text {
            get {
                return ResourceManager.GetString("label6.Text", resourceCulture);
            }
        }

        internal static bool label7_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label7.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static global::System.Windows.Forms.ImeMode label7_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label7.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        internal static global::System.Drawing.Point label7_Location {
            get {
                object obj = ResourceManager.GetObject("label7.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        internal static global::System.Drawing.Size label7_Size {
            get {
                object obj = ResourceManager.GetObject("label7.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        internal static int label7_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label7.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string label7_Text {
            get {
                return ResourceManager.GetString("label7.Text", resourceCulture);
            }
        }

        internal static bool label8_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label8.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static global::System.Windows.Forms.ImeMode label8_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label8.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        internal static global::System.Drawing.Point label8_Location {
            get {
                object obj = ResourceManager.GetObject("label8.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        internal static global::System.Drawing.Size label8_Size {
            get {
                object obj = ResourceManager.GetObject("label8.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        internal static int label8_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label8.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string label8_Text {
            get {
                return ResourceManager.GetString("label8.Text", resourceCulture);
            }
        }

        internal static bool label9_AutoSize {
            get {
                object obj = ResourceManager.GetObject("label9.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static global::System.Windows.Forms.ImeMode label9_ImeMode {
            get {
                object obj = ResourceManager.GetObject("label9.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        internal static global::System.Drawing.Point label9_Location {
            get {
                object obj = ResourceManager.GetObject("label9.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        internal static global::System.Drawing.Size label9_Size {
            get {
                object obj = ResourceManager.GetObject("label9.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        internal static int label9_TabIndex {
            get {
                object obj = ResourceManager.GetObject("label9.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string label9_Text {
            get {
                return ResourceManager.GetString("label9.Text", resourceCulture);
            }
        }
        
        internal static global::System.Windows.Forms.AnchorStyles lbCostAndBlance_Anchor {
            get {
                object obj = ResourceManager.GetObject("lbCostAndBlance.Anchor", resourceCulture);
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        internal static bool lbCostAndBlance_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lbCostAndBlance.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static global::System.Windows.Forms.ImeMode lbCostAndBlance_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lbCostAndBlance.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        internal static global::System.Drawing.Point lbCostAndBlance_Location {
            get {
                object obj = ResourceManager.GetObject("lbCostAndBlance.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        internal static global::System.Drawing.Size lbCostAndBlance_Size {
            get {
                object obj = ResourceManager.GetObject("lbCostAndBlance.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        internal static int lbCostAndBlance_TabIndex {
            get {
                object obj = ResourceManager.GetObject("lbCostAndBlance.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        internal static bool lblGlobalCountInfo_AutoSize {
            get {
                object obj = ResourceManager.GetObject("lblGlobalCountInfo.AutoSize", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static global::System.Windows.Forms.ImeMode lblGlobalCountInfo_ImeMode {
            get {
                object obj = ResourceManager.GetObject("lblGlobalCountInfo.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        internal static global::System.Drawing.Point lblGlobalCountInfo_Location {
            get {
                object obj = ResourceManager.GetObject("lblGlobalCountInfo.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
    }
}
