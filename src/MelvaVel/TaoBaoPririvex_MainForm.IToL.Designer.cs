namespace MelvaVel
{
    internal partial class TaoBaoPririvex_MainForm
    {
        internal static string IAdGroupName_HeaderText
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23240), resourceCulture)));
            }
        }

        internal static string ICampaignName_HeaderText
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23244), resourceCulture)));
            }
        }

        internal static string IClick_HeaderText
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23248), resourceCulture)));
            }
        }

        internal static string IImageData_HeaderText
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23252), resourceCulture)));
            }
        }

        internal static string ILastUpdateTime_HeaderText
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23256), resourceCulture)));
            }
        }

        internal static System.Windows.Forms.ImageListStreamer IMGSource_ImageStream
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23260), resourceCulture);
                return ((System.Windows.Forms.ImageListStreamer)(obj));
            }
        }

        internal static string IPV_HeaderText
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23264), resourceCulture)));
            }
        }

        internal static string IRate_HeaderText
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23268), resourceCulture)));
            }
        }

        internal static string IStatus_HeaderText
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23272), resourceCulture)));
            }
        }

        internal static string ITitle_HeaderText
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23276), resourceCulture)));
            }
        }

        internal static string KAdGroupName_HeaderText
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23280), resourceCulture)));
            }
        }

        internal static string KAvgCost_HeaderText
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23284), resourceCulture)));
            }
        }

        internal static string KCampaignName_HeaderText
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23288), resourceCulture)));
            }
        }

        internal static string KClick_HeaderText
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23292), resourceCulture)));
            }
        }

        internal static string KCost_HeaderText
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23296), resourceCulture)));
            }
        }

        internal static System.Drawing.Size KeywordEstimateToolStripMenuItem_Size
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23300), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        internal static string KeywordEstimateToolStripMenuItem_Text
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23304), resourceCulture)));
            }
        }

        internal static System.Drawing.Size KeywordKToolStripMenuItem_Size
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23308), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        internal static string KeywordKToolStripMenuItem_Text
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23312), resourceCulture)));
            }
        }

        internal static System.Drawing.Size keywordsCombine_Size
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23316), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        internal static string keywordsCombine_Text
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23320), resourceCulture)));
            }
        }

        internal static string KKeyword_HeaderText
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23324), resourceCulture)));
            }
        }

        internal static string KLastUpdateTime_HeaderText
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23328), resourceCulture)));
            }
        }

        internal static string KMatchType_HeaderText
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23332), resourceCulture)));
            }
        }

        internal static string KPrice_HeaderText
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23336), resourceCulture)));
            }
        }

        internal static string KPV_HeaderText
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23340), resourceCulture)));
            }
        }

        internal static string KQualityScore_HeaderText
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23344), resourceCulture)));
            }
        }

        internal static string KRate_HeaderText
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23348), resourceCulture)));
            }
        }

        internal static string KShowType_HeaderText
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23352), resourceCulture)));
            }
        }

        internal static string KStatus_HeaderText
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23356), resourceCulture)));
            }
        }

        internal static bool label1_AutoSize
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23360), resourceCulture);
                return ((bool)(obj));
            }
        }

        internal static System.Windows.Forms.ImeMode label1_ImeMode
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23364), resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        internal static System.Drawing.Point label1_Location
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23368), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        internal static System.Drawing.Size label1_Size
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23372), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        internal static int label1_TabIndex
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23376), resourceCulture);
                return ((int)(obj));
            }
        }

        internal static string label1_Text
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23380), resourceCulture)));
            }
        }

        internal static bool label10_AutoSize
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23384), resourceCulture);
                return ((bool)(obj));
            }
        }

        internal static System.Windows.Forms.ImeMode label10_ImeMode
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23388), resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        internal static System.Drawing.Point label10_Location
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23392), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        internal static System.Drawing.Size label10_Size
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23396), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        internal static int label10_TabIndex
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23400), resourceCulture);
                return ((int)(obj));
            }
        }

        internal static string label10_Text
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23404), resourceCulture)));
            }
        }

        internal static bool label11_AutoSize
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23408), resourceCulture);
                return ((bool)(obj));
            }
        }

        internal static System.Windows.Forms.ImeMode label11_ImeMode
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23412), resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        internal static System.Drawing.Point label11_Location
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23416), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        internal static System.Drawing.Size label11_Size
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23420), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        internal static int label11_TabIndex
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23424), resourceCulture);
                return ((int)(obj));
            }
        }

        internal static string label11_Text
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23428), resourceCulture)));
            }
        }

        internal static bool label12_AutoSize
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23432), resourceCulture);
                return ((bool)(obj));
            }
        }

        internal static System.Windows.Forms.ImeMode label12_ImeMode
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23436), resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        internal static System.Drawing.Point label12_Location
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23440), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        internal static System.Drawing.Size label12_Size
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23444), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        internal static int label12_TabIndex
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23448), resourceCulture);
                return ((int)(obj));
            }
        }

        internal static string label12_Text
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23452), resourceCulture)));
            }
        }

        internal static bool label13_AutoSize
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23456), resourceCulture);
                return ((bool)(obj));
            }
        }

        internal static System.Windows.Forms.ImeMode label13_ImeMode
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23460), resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        internal static System.Drawing.Point label13_Location
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23464), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        internal static System.Drawing.Size label13_Size
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23468), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        internal static int label13_TabIndex
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23472), resourceCulture);
                return ((int)(obj));
            }
        }

        internal static string label13_Text
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23476), resourceCulture)));
            }
        }

        internal static bool label14_AutoSize
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23480), resourceCulture);
                return ((bool)(obj));
            }
        }

        internal static System.Windows.Forms.ImeMode label14_ImeMode
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23484), resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        internal static System.Drawing.Point label14_Location
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23488), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        internal static System.Drawing.Size label14_Size
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23492), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        internal static int label14_TabIndex
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23496), resourceCulture);
                return ((int)(obj));
            }
        }

        internal static string label14_Text
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23500), resourceCulture)));
            }
        }

        internal static bool label15_AutoSize
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23504), resourceCulture);
                return ((bool)(obj));
            }
        }

        internal static System.Windows.Forms.ImeMode label15_ImeMode
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23508), resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        internal static System.Drawing.Point label15_Location
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23512), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        internal static System.Drawing.Size label15_Size
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23516), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        internal static int label15_TabIndex
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23520), resourceCulture);
                return ((int)(obj));
            }
        }

        internal static string label15_Text
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23524), resourceCulture)));
            }
        }

        internal static bool label16_AutoSize
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23528), resourceCulture);
                return ((bool)(obj));
            }
        }

        internal static System.Windows.Forms.ImeMode label16_ImeMode
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23532), resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        internal static System.Drawing.Point label16_Location
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23536), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        internal static System.Drawing.Size label16_Size
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23540), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        internal static int label16_TabIndex
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23544), resourceCulture);
                return ((int)(obj));
            }
        }

        internal static string label16_Text
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23548), resourceCulture)));
            }
        }

        internal static bool label17_AutoSize
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23552), resourceCulture);
                return ((bool)(obj));
            }
        }

        internal static System.Windows.Forms.ImeMode label17_ImeMode
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23556), resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        internal static System.Drawing.Point label17_Location
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23560), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        internal static System.Drawing.Size label17_Size
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23564), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        internal static int label17_TabIndex
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23568), resourceCulture);
                return ((int)(obj));
            }
        }

        internal static string label17_Text
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23572), resourceCulture)));
            }
        }

        internal static bool label18_AutoSize
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23576), resourceCulture);
                return ((bool)(obj));
            }
        }

        internal static System.Windows.Forms.ImeMode label18_ImeMode
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23580), resourceCulture);
                return ((System.Windows.Forms.ImeMode)(obj));
            }
        }

        internal static System.Drawing.Point label18_Location
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23584), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        internal static System.Drawing.Size label18_Size
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23588), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        internal static int label18_TabIndex
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(global::App.Security.StringDecryptor.DecryptString2(23592), resourceCulture);
                return ((int)(obj));
            }
        }

        internal static string label18_Text
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(ResourceManager.GetString(global::App.Security.StringDecryptor.DecryptString2(23596), resourceCulture)));
            }
        }
    }
}
