/*
 * Supplies the main window's localized grid column headers, menu item texts, sizes and enabled
 * flags, and dropdown entry texts, positions, sizes, tab indexes and anchoring as static typed
 * properties. Every getter first passes a fixed integer to StringDecryptor.DecryptString2 to get a
 * resource name, then looks that name up through the class's ResourceManager with resourceCulture,
 * both declared outside this file. Nothing is cached, so each read repeats both steps and uses
 * whatever resourceCulture holds at that moment. String getters return the lookup unchanged, while
 * the others unbox an object and throw when the entry is absent or of another type. Warning 1591
 * is silenced until the file ends.
 */
#pragma warning disable 1591

namespace MelvaVel {
    
    
    /// <summary>
    ///   一個強型別資源類別，用以尋找當地語系字串等等。
    /// </summary>
    // 這個類別是被 ResGen 或 Visual Studio 這類的工具自動產生的。
    // 若要加入或移除成員，請編輯您的 .ResX 檔，然後重新執行 ResGen
    // (以 /str 作為命令選項)，或重建 VS 專案。
    internal partial class TaoBaoPririvex_MainForm {
        
        /// <summary>
        /// Header text for grid column 19. Properties follow ordinal name order rather than column
        /// number, so Column2 sits after Column19 and Column3 after Column29; look a column up by
        /// its name, not by its position in the file.
        /// </summary>
        internal static string dataGridViewTextBoxColumn19_HeaderText {
            // NoInlining makes the JIT keep this getter as its own call instead of copying its
            // body into callers, so it appears as a distinct frame in stack traces; every accessor
            // below carries the same attribute.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Two steps run on every read: DecryptString2 turns 22548 into the resource name,
                // then GetString fetches the text for resourceCulture. Casting a null result to
                // string gives null without throwing, unlike the value-type getters further down.
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22548), resourceCulture)));
            }
        }
        
        /// <summary>
        /// Column 2 comes after Column 19 only because of string ordering. That is why the column
        /// numbers in the names jump around while the lookup arguments rise steadily.
        /// </summary>
        internal static string dataGridViewTextBoxColumn2_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Arguments grow by 4 per property in declaration order: 22548 for Column19, 22552
                // here, 22556 for Column20. Moving a property changes nothing as long as it keeps
                // its own number, because its name comes from passing that number to
                // DecryptString2.
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22552), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn20_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Because the name is recomputed on each call, reading a header inside a loop
                // repeats the DecryptString2 call and the resource lookup on every pass; read it
                // once and keep the string if it is needed often.
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22556), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn21_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // resourceCulture is read when the getter runs. If it changes after headers have
                // been assigned, those headers keep their old text, and only later reads pick up
                // the new culture.
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22560), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn22_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The returned text is not checked or trimmed. An empty string from the lookup is
                // handed back as is, so a column would get a blank header rather than a fallback.
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22564), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn23_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22568), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn24_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // A worked example of the numbering: Column24 is the eighth property, so its
                // argument is 22548 + 4 × 7 = 22572.
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22572), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn25_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22576), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn26_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22580), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn27_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22584), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn28_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22588), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn29_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22592), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn3_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Column 3's header follows Column29 because of the same ordinal ordering. Its
                // argument 22596 continues the step of 4 from Column29's 22592, regardless of the
                // drop in column number.
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22596), resourceCulture)));
            }
        }
        
        /// <summary>
        /// Column30 is the fourteenth property, after Column19, Column2, Column20 through Column29
        /// and Column3, so its argument is 22548 + 4 × 13 = 22600.
        /// </summary>
        internal static string dataGridViewTextBoxColumn30_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22600), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn31_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22604), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn32_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22608), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn33_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22612), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn34_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Each header getter is independent and touches no shared field besides
                // ResourceManager and resourceCulture, so reading one column's text never affects
                // another's.
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22616), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn35_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22620), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn36_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22624), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn37_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22628), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn38_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22632), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn39_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22636), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn4_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Header for column 4. Like Column2 and Column3, it lands after its two-digit
                // neighbours, here right after Column39.
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22640), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn40_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22644), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn41_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22648), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn42_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22652), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn43_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22656), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn44_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22660), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn45_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22664), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn46_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22668), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn47_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22672), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn48_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Column48 has the highest column number among the headers. Columns 5 to 9 still
                // come after it, because the character 5 sorts after 4 in ordinal comparison.
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22676), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn5_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22680), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn6_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22684), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn7_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22688), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn8_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22692), resourceCulture)));
            }
        }
        
        internal static string dataGridViewTextBoxColumn9_HeaderText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // This is the last header getter: 22696 = 22548 + 4 × 37, the thirty-eighth
                // property. The getters after it use GetObject for non-text values, except for
                // menu texts and dropdown entries.
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22696), resourceCulture)));
            }
        }
        
        /// <summary>
        /// Enabled flag for DelAdGroupDDeleteToolStripMenuItem. It is read through GetObject
        /// because the entry holds a boxed bool rather than text.
        /// </summary>
        internal static bool DelAdGroupDDeleteToolStripMenuItem_Enabled {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22700), resourceCulture);
                // obj is unboxed straight to bool. An absent entry (null) throws
                // NullReferenceException, and a value stored as any other type, even the string
                // True, throws InvalidCastException; there is no default.
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        /// Unboxing returns a copy of the stored Size. If a caller changes Width or Height on the
        /// result, only its own copy changes, and later reads are unaffected.
        /// </summary>
        internal static System.Drawing.Size DelAdGroupDDeleteToolStripMenuItem_Size {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22704), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Menu text for the same item. It is looked up separately from its Enabled and Size
        /// values, so the three reads can each see a different resourceCulture if that value
        /// changes in between.
        /// </summary>
        internal static string DelAdGroupDDeleteToolStripMenuItem_Text {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22708), resourceCulture)));
            }
        }
        
        /// <summary>
        /// DelCreativeDDeleteToolStripMenuItem has the same three values as
        /// DelAdGroupDDeleteToolStripMenuItem: Enabled, Size and Text. Reading all three costs
        /// three DecryptString2 calls and three resource accesses.
        /// </summary>
        internal static bool DelCreativeDDeleteToolStripMenuItem_Enabled {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22712), resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static System.Drawing.Size DelCreativeDDeleteToolStripMenuItem_Size {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22716), resourceCulture);
                // Like every Size getter here, this one throws rather than returning Size.Empty
                // when the entry is absent, because a null object cannot be unboxed to a struct.
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static string DelCreativeDDeleteToolStripMenuItem_Text {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22720), resourceCulture)));
            }
        }
        
        /// <summary>
        /// DeleteDDeleteToolStripMenuItem and DeleteToolStripMenuItem expose only Size and Text.
        /// Unlike the Del… items, they have no Enabled value, so their enabled state is not
        /// supplied by this class.
        /// </summary>
        internal static System.Drawing.Size DeleteDDeleteToolStripMenuItem_Size {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22724), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static string DeleteDDeleteToolStripMenuItem_Text {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22728), resourceCulture)));
            }
        }
        
        /// <summary>
        /// Size for DeleteToolStripMenuItem. Its argument 22732 keeps the step of 4 that runs
        /// through all groups, so menu items and grid headers share one numbering.
        /// </summary>
        internal static System.Drawing.Size DeleteToolStripMenuItem_Size {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22732), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static string DeleteToolStripMenuItem_Text {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22736), resourceCulture)));
            }
        }
        
        /// <summary>
        /// DelKeywordDDeleteToolStripMenuItem is the third item with the full set of Enabled, Size
        /// and Text. Enabled is unboxed in the same way, so a stored value must be a real bool.
        /// </summary>
        internal static bool DelKeywordDDeleteToolStripMenuItem_Enabled {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22740), resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static System.Drawing.Size DelKeywordDDeleteToolStripMenuItem_Size {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22744), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static string DelKeywordDDeleteToolStripMenuItem_Text {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22748), resourceCulture)));
            }
        }
        
        /// <summary>
        /// DownloadToolStripMenuItem has only Size and Text, the same as the two Delete entries
        /// above.
        /// </summary>
        internal static System.Drawing.Size DownloadToolStripMenuItem_Size {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22752), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static string DownloadToolStripMenuItem_Text {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22756), resourceCulture)));
            }
        }
        
        /// <summary>
        /// From here on the members are grouped by dropdown. drpCategoryBid has Enabled, two entry
        /// texts, Location, Size and TabIndex, while later controls each have a different subset of
        /// these.
        /// </summary>
        internal static bool drpCategoryBid_Enabled {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22760), resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        /// The first entry text has no numeric suffix and the second is Items1. A dropdown's
        /// entries are therefore named Items, Items1, Items2 and so on, and n entries end at Items
        /// followed by n − 1; drpCategoryBid has two.
        /// </summary>
        internal static string drpCategoryBid_Items {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22764), resourceCulture)));
            }
        }
        
        internal static string drpCategoryBid_Items1 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22768), resourceCulture)));
            }
        }
        
        /// <summary>
        /// A Point used as a control's Location is measured in pixels from the top-left of its
        /// container's client area. Unboxing throws if the entry is absent or is not a Point.
        /// </summary>
        internal static System.Drawing.Point drpCategoryBid_Location {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22772), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// Size of drpCategoryBid, returned as a copy. A ComboBox may adjust its own height from
        /// its font and style, so the applied height can differ from the stored one.
        /// </summary>
        internal static System.Drawing.Size drpCategoryBid_Size {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22776), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Unboxing requires a boxed int exactly: a stored short or long throws
        /// InvalidCastException instead of converting. Controls with a lower TabIndex get focus
        /// earlier when the user tabs through the window.
        /// </summary>
        internal static int drpCategoryBid_TabIndex {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22780), resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// drpDataType has four entry texts, Items through Items3, and no Enabled resource, so its
        /// enabled state is not supplied here.
        /// </summary>
        internal static string drpDataType_Items {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22784), resourceCulture)));
            }
        }
        
        internal static string drpDataType_Items1 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22788), resourceCulture)));
            }
        }
        
        internal static string drpDataType_Items2 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22792), resourceCulture)));
            }
        }
        
        /// <summary>
        /// This is the fourth and last entry text. If the four are added in name order, Items3 ends
        /// up at index 3 and Items at index 0.
        /// </summary>
        internal static string drpDataType_Items3 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22796), resourceCulture)));
            }
        }
        
        /// <summary>
        /// drpDataType has a Location, Size and TabIndex of its own, each a separate lookup that
        /// uses the same unboxing rules as drpCategoryBid's.
        /// </summary>
        internal static System.Drawing.Point drpDataType_Location {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22800), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        internal static System.Drawing.Size drpDataType_Size {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22804), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static int drpDataType_TabIndex {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22808), resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// drpLookUp is the only control here with an Anchor value. AnchorStyles is a flags enum:
        /// if the entry held Top | Right, the control would keep its distance to the top and right
        /// edges and move right as the window widens.
        /// </summary>
        internal static System.Windows.Forms.AnchorStyles drpLookUp_Anchor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22812), resourceCulture);
                // The stored object must be a boxed AnchorStyles. A null entry throws on unboxing
                // instead of falling back to the usual Top | Left anchoring.
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        /// drpLookUp has an Enabled flag but no entry texts, so its entries are not supplied by
        /// this class.
        /// </summary>
        internal static bool drpLookUp_Enabled {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22816), resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static System.Drawing.Point drpLookUp_Location {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22820), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        internal static System.Drawing.Size drpLookUp_Size {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22824), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// TabIndex for drpLookUp, at argument 22828. Like the other TabIndex getters, it fails if
        /// the resource was saved as anything other than an int.
        /// </summary>
        internal static int drpLookUp_TabIndex {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22828), resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// drpPauseCampagin and drpPauseGoods have the same set of values: two entry texts,
        /// Location, Size and TabIndex, with no Enabled or Anchor resource.
        /// </summary>
        internal static string drpPauseCampagin_Items {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22832), resourceCulture)));
            }
        }
        
        internal static string drpPauseCampagin_Items1 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22836), resourceCulture)));
            }
        }
        
        /// <summary>
        /// Location of drpPauseCampagin, unboxed as a Point copy. Changing X or Y on the result
        /// does not move anything unless the caller assigns it back to a control.
        /// </summary>
        internal static System.Drawing.Point drpPauseCampagin_Location {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22840), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        internal static System.Drawing.Size drpPauseCampagin_Size {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22844), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static int drpPauseCampagin_TabIndex {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22848), resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// First entry text of drpPauseGoods, followed by Items1. The pair is looked up one text at
        /// a time, so each entry costs its own DecryptString2 call.
        /// </summary>
        internal static string drpPauseGoods_Items {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22852), resourceCulture)));
            }
        }
        
        internal static string drpPauseGoods_Items1 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22856), resourceCulture)));
            }
        }
        
        internal static System.Drawing.Point drpPauseGoods_Location {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22860), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        internal static System.Drawing.Size drpPauseGoods_Size {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22864), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// TabIndex for drpPauseGoods. Two controls given equal indexes are ordered by their
        /// z-order when tabbing, so distinct values keep the order predictable.
        /// </summary>
        internal static int drpPauseGoods_TabIndex {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22868), resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// drpPlatform is the last control. Like drpCategoryBid, it combines an Enabled flag with
        /// two entry texts, a Location, a Size and a TabIndex.
        /// </summary>
        internal static bool drpPlatform_Enabled {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22872), resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        /// First platform entry text. Like every string getter here, it passes a null lookup result
        /// through as null, so a caller adding it to a list should be ready for that.
        /// </summary>
        internal static string drpPlatform_Items {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22876), resourceCulture)));
            }
        }
        
        internal static string drpPlatform_Items1 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString(App.Security.StringDecryptor.DecryptString2(22880), resourceCulture)));
            }
        }
        
        /// <summary>
        /// Location for drpPlatform, with the same unboxing behaviour as the other Point getters:
        /// it throws on an absent entry or a value of another type.
        /// </summary>
        internal static System.Drawing.Point drpPlatform_Location {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22884), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        internal static System.Drawing.Size drpPlatform_Size {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22888), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// This is the final getter: 22892 ends the run of arguments that began at 22548, 4 apart
        /// across all 87 properties. A new property needs its own number, one for which
        /// DecryptString2 returns the intended name.
        /// </summary>
        internal static int drpPlatform_TabIndex {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(App.Security.StringDecryptor.DecryptString2(22892), resourceCulture);
                return ((int)(obj));
            }
        }
    }
}

#pragma warning restore 1591
