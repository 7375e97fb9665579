namespace MelvaVel {
    internal partial class TaoBaoPririvex_MainForm {
        
        /// <summary>
        ///   txtMinMoney.Location 的本地化字符串。
        /// </summary>
        internal static System.Drawing.Point txtMinMoney_Location {
            get {
                object obj = ResourceManager.GetObject("txtMinMoney.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   txtMinMoney.MaxLength 的本地化字符串。
        /// </summary>
        internal static int txtMinMoney_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtMinMoney.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   txtMinMoney.Size 的本地化字符串。
        /// </summary>
        internal static System.Drawing.Size txtMinMoney_Size {
            get {
                object obj = ResourceManager.GetObject("txtMinMoney.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   txtMinMoney.TabIndex 的本地化字符串。
        /// </summary>
        internal static int txtMinMoney_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtMinMoney.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   txtMinMoney.Text 的本地化字符串。
        /// </summary>
        internal static string txtMinMoney_Text {
            get {
                return ResourceManager.GetString("txtMinMoney.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   txtSearch.Anchor 的本地化字符串。
        /// </summary>
        internal static System.Windows.Forms.AnchorStyles txtSearch_Anchor {
            get {
                object obj = ResourceManager.GetObject("txtSearch.Anchor", resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        ///   txtSearch.Font 的本地化字符串。
        /// </summary>
        internal static System.Drawing.Font txtSearch_Font {
            get {
                object obj = ResourceManager.GetObject("txtSearch.Font", resourceCulture);
                return ((System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   txtSearch.Location 的本地化字符串。
        /// </summary>
        internal static System.Drawing.Point txtSearch_Location {
            get {
                object obj = ResourceManager.GetObject("txtSearch.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   txtSearch.Size 的本地化字符串。
        /// </summary>
        internal static System.Drawing.Size txtSearch_Size {
            get {
                object obj = ResourceManager.GetObject("txtSearch.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   txtSearch.TabIndex 的本地化字符串。
        /// </summary>
        internal static int txtSearch_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtSearch.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   txtTitle.Location 的本地化字符串。
        /// </summary>
        internal static System.Drawing.Point txtTitle_Location {
            get {
                object obj = ResourceManager.GetObject("txtTitle.Location", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   txtTitle.MaxLength 的本地化字符串。
        /// </summary>
        internal static int txtTitle_MaxLength {
            get {
                object obj = ResourceManager.GetObject("txtTitle.MaxLength", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   txtTitle.Size 的本地化字符串。
        /// </summary>
        internal static System.Drawing.Size txtTitle_Size {
            get {
                object obj = ResourceManager.GetObject("txtTitle.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   txtTitle.TabIndex 的本地化字符串。
        /// </summary>
        internal static int txtTitle_TabIndex {
            get {
                object obj = ResourceManager.GetObject("txtTitle.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   使用入门指南ToolStripMenuItem.Size 的本地化字符串。
        /// </summary>
        internal static System.Drawing.Size 使用入门指南ToolStripMenuItem_Size {
            get {
                object obj = ResourceManager.GetObject("使用入门指南ToolStripMenuItem.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   使用入门指南ToolStripMenuItem.Text 的本地化字符串。
        /// </summary>
        internal static string 使用入门指南ToolStripMenuItem_Text {
            get {
                return ResourceManager.GetString("使用入门指南ToolStripMenuItem.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   关于淘宝直通车助手AToolStripMenuItem.Size 的本地化字符串。
        /// </summary>
        internal static System.Drawing.Size 关于淘宝直通车助手AToolStripMenuItem_Size {
            get {
                object obj = ResourceManager.GetObject("关于淘宝直通车助手AToolStripMenuItem.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   关于淘宝直通车助手AToolStripMenuItem.Text 的本地化字符串。
        /// </summary>
        internal static string 关于淘宝直通车助手AToolStripMenuItem_Text {
            get {
                return ResourceManager.GetString("关于淘宝直通车助手AToolStripMenuItem.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   检查更新ToolStripMenuItem.Enabled 的本地化字符串。
        /// </summary>
        internal static bool 检查更新ToolStripMenuItem_Enabled {
            get {
                object obj = ResourceManager.GetObject("检查更新ToolStripMenuItem.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   检查更新ToolStripMenuItem.Size 的本地化字符串。
        /// </summary>
        internal static System.Drawing.Size 检查更新ToolStripMenuItem_Size {
            get {
                object obj = ResourceManager.GetObject("检查更新ToolStripMenuItem.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   检查更新ToolStripMenuItem.Text 的本地化字符串。
        /// </summary>
        internal static string 检查更新ToolStripMenuItem_Text {
            get {
                return ResourceManager.GetString("检查更新ToolStripMenuItem.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   淘宝直通车助手支持中心HToolStripMenuItem.Size 的本地化字符串。
        /// </summary>
        internal static System.Drawing.Size 淘宝直通车助手支持中心HToolStripMenuItem_Size {
            get {
                object obj = ResourceManager.GetObject("淘宝直通车助手支持中心HToolStripMenuItem.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   淘宝直通车助手支持中心HToolStripMenuItem.Text 的本地化字符串。
        /// </summary>
        internal static string 淘宝直通车助手支持中心HToolStripMenuItem_Text {
            get {
                return ResourceManager.GetString("淘宝直通车助手支持中心HToolStripMenuItem.Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   购买toolStripMenuItem.Size 的本地化字符串。
        /// </summary>
        internal static System.Drawing.Size 购买toolStripMenuItem_Size {
            get {
                object obj = ResourceManager.GetObject("购买toolStripMenuItem.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   购买toolStripMenuItem.Text 的本地化字符串。
        /// </summary>
        internal static string 购买toolStripMenuItem_Text {
            get {
                return ResourceManager.GetString("购买toolStripMenuItem.Text", resourceCulture);
            }
        }
    }
}
