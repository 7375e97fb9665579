/*
 * Supplies the main window's layout and text settings as static read-only properties, each of
 * which fetches one entry from the class's shared ResourceManager under the current
 * resourceCulture and returns it with the type a designer setting needs. Every getter builds its
 * lookup key at call time by passing its own integer to StringDecryptor.DecryptString2. It then
 * either calls GetObject and unboxes the result, or calls GetString for text. Nothing is cached,
 * so each read repeats the lookup and reflects whatever resourceCulture holds at that moment. The
 * getters share no state beyond ResourceManager and resourceCulture, and they can be read in any
 * order.
 */
namespace MelvaVel {
    using App.Security;

    internal partial class TaoBaoPririvex_MainForm {

        /// <summary>
        /// Size is a struct, so the caller receives its own copy, and changing Width on it leaves
        /// later reads unchanged. The unboxing cast throws NullReferenceException when the lookup
        /// yields null and InvalidCastException when the stored object has another type.
        /// </summary>
        internal static System.Drawing.Size tabPageCreative_Size {
            // NoInlining stops the JIT from folding this getter into its callers, so every read
            // stays a separate call that performs the full lookup. Every getter in this part
            // carries the same attribute.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The entry name is worked out at each call rather than stored. The integer goes
                // to StringDecryptor.DecryptString2 and the returned string is the key, while
                // resourceCulture chooses which localized variant of that entry is read.
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(24956), resourceCulture);
                // Nothing is checked before the cast, so a missing or mistyped entry surfaces as
                // an exception at the point where this property is read, not when the class is
                // loaded.
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Focus moves with the Tab key through the controls of one container in ascending
        /// TabIndex, so values 2 and 5 are visited in that order whatever the controls' positions.
        /// A Control rejects a negative TabIndex with ArgumentOutOfRangeException.
        /// </summary>
        internal static int tabPageCreative_TabIndex {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Unboxing to int needs the stored object to be exactly a boxed Int32. A boxed
                // long or a numeric string fails with InvalidCastException instead of being
                // converted.
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(24960), resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Text entries are read with GetString, which already returns string, so no cast is
        /// written here. Unlike the Size, Point and int getters, no unboxing step can fail.
        /// </summary>
        internal static string tabPageCreative_Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecryptor.DecryptString2(24964), resourceCulture);
            }
        }
        
        /// <summary>
        /// A Location is the control's top-left corner relative to its container's client area, so
        /// Point(3, 22) sits 3 pixels right of and 22 pixels below that area's top-left corner.
        /// </summary>
        internal static System.Drawing.Point tabPageFinance_Location {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(24968), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        /// <summary>
        /// Padding keeps space between this container's edges and its children. With Padding(3) on
        /// a 200 by 100 client area, a child docked to fill gets 194 by 94, starting at (3, 3).
        /// </summary>
        internal static System.Windows.Forms.Padding tabPageFinance_Padding {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(24972), resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }

        /// <summary>
        /// Size is measured from the corner given by the matching Location. With Location (3, 22)
        /// and Size (200, 100), the control's bottom-right corner lands at (203, 122).
        /// </summary>
        internal static System.Drawing.Size tabPageFinance_Size {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(24976), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        /// <summary>
        /// TabIndex only orders siblings within one parent, so this value is compared against the
        /// other controls in the same container and not against controls elsewhere on the form.
        /// </summary>
        internal static int tabPageFinance_TabIndex {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(24980), resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Like every string getter here, it keeps no cache. Once resourceCulture changes, the next
        /// read returns the caption for the new culture, while captions already assigned to
        /// controls keep their old text until read and assigned again.
        /// </summary>
        internal static string tabPageFinance_Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecryptor.DecryptString2(24984), resourceCulture);
            }
        }
        
        internal static System.Drawing.Point tabPageKeyword_Location {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(24988), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// Padding is a struct returned by value, so changing Left on the result alters nothing on
        /// the control until the whole value is assigned back to the control's Padding property.
        /// </summary>
        internal static System.Windows.Forms.Padding tabPageKeyword_Padding {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(24992), resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }

        /// <summary>
        /// Each tab page reads its own Size entry, so pages of one tab control can carry different
        /// stored sizes even though they share the same container.
        /// </summary>
        internal static System.Drawing.Size tabPageKeyword_Size {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(24996), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static int tabPageKeyword_TabIndex {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25000), resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string tabPageKeyword_Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecryptor.DecryptString2(25004), resourceCulture);
            }
        }
        
        /// <summary>
        /// The Point comes back as a fresh unboxed copy on each read. Two reads under the same
        /// culture still compare equal with == because Point equality compares X and Y, not
        /// identity.
        /// </summary>
        internal static System.Drawing.Point tabPageMyGoods_Location {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25008), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        internal static System.Windows.Forms.Padding tabPageMyGoods_Padding {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25012), resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }

        internal static System.Drawing.Size tabPageMyGoods_Size {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25016), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }

        /// <summary>
        /// The MyGoods page's TabIndex is read from its own entry and is independent of the
        /// TabIndex getters of the other four pages.
        /// </summary>
        internal static int tabPageMyGoods_TabIndex {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25020), resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string tabPageMyGoods_Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Each tab page's caption comes from a separate entry, so translating one page
                // never changes another. Under ResourceManager's usual fallback, a culture lacking
                // this entry shows the parent or neutral culture's text.
                return ResourceManager.GetString(StringDecryptor.DecryptString2(25024), resourceCulture);
            }
        }
        
        /// <summary>
        /// All five tab pages follow one pattern of Location, Padding, Size, TabIndex and Text
        /// getters, and each getter in the set passes an integer that no other getter here uses.
        /// </summary>
        internal static System.Drawing.Point tabPageOperation_Location {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25028), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        internal static System.Windows.Forms.Padding tabPageOperation_Padding {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25032), resourceCulture);
                return ((System.Windows.Forms.Padding)(obj));
            }
        }

        internal static System.Drawing.Size tabPageOperation_Size {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25036), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Like the other page TabIndex getters, this unboxes a plain int; the value only ranks
        /// this page against its sibling pages.
        /// </summary>
        internal static int tabPageOperation_TabIndex {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25040), resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static string tabPageOperation_Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecryptor.DecryptString2(25044), resourceCulture);
            }
        }
        
        /// <summary>
        /// AutoScaleDimensions records the font or DPI metrics the form was laid out for. With an
        /// AutoScaleMode set, Windows Forms divides the current metrics by these, so a layout
        /// designed at (6, 12) and run at (7.5, 15) scales every control by 1.25.
        /// </summary>
        internal static System.Drawing.SizeF this_AutoScaleDimensions {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The stored object must be a boxed SizeF. A boxed Size fails the unboxing cast
                // even though it has the same fields, because the two are different struct types.
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25048), resourceCulture);
                return ((System.Drawing.SizeF)(obj));
            }
        }
        
        /// <summary>
        /// ClientSize excludes the border and title bar, so the outer form size exceeds this value
        /// by the non-client frame, whose thickness depends on the border style and system theme.
        /// </summary>
        internal static System.Drawing.Size this_ClientSize {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25052), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// MinimumSize stops the user from shrinking the form below it by dragging. A dimension of
        /// 0 leaves that direction unconstrained, so Size(800, 0) limits the width only.
        /// </summary>
        internal static System.Drawing.Size this_MinimumSize {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25056), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// StartPosition only takes effect when the form is first shown, so assigning this value
        /// afterwards does not move a window already on screen.
        /// </summary>
        internal static System.Windows.Forms.FormStartPosition this_StartPosition {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25060), resourceCulture);
                return ((System.Windows.Forms.FormStartPosition)(obj));
            }
        }
        
        /// <summary>
        /// The form's title comes from this getter. Because every read repeats the resource search,
        /// reading it inside a loop repeats that work on every iteration.
        /// </summary>
        internal static string this_Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecryptor.DecryptString2(25064), resourceCulture);
            }
        }
        
        /// <summary>
        /// A CustomFormat is used by a DateTimePicker only while its Format is
        /// DateTimePickerFormat.Custom. For example, the pattern yyyy-MM-dd shows a four-digit
        /// year, a two-digit month and a two-digit day separated by hyphens.
        /// </summary>
        internal static string timeFinance1_CustomFormat {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecryptor.DecryptString2(25068), resourceCulture);
            }
        }
        
        internal static System.Drawing.Point timeFinance1_Location {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25072), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The picker's Size entry is unboxed like the other sizes; a DateTimePicker may still
        /// adjust its height to fit its font regardless of the stored height.
        /// </summary>
        internal static System.Drawing.Size timeFinance1_Size {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25076), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// The two finance pickers carry separate TabIndex entries, so their focus order is set by
        /// comparing these two values, not by which picker is declared first.
        /// </summary>
        internal static int timeFinance1_TabIndex {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25080), resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// The second finance picker reads its own format entry, so the two pickers may show dates
        /// in different patterns; nothing here ties them together.
        /// </summary>
        internal static string timeFinance2_CustomFormat {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecryptor.DecryptString2(25084), resourceCulture);
            }
        }
        
        internal static System.Drawing.Point timeFinance2_Location {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25088), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        internal static System.Drawing.Size timeFinance2_Size {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25092), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static int timeFinance2_TabIndex {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25096), resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Both timeOpreation pickers use the same four getters as the timeFinance pickers, namely
        /// format, Location, Size and TabIndex, and each getter reads its own entry.
        /// </summary>
        internal static string timeOpreation1_CustomFormat {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecryptor.DecryptString2(25100), resourceCulture);
            }
        }
        
        internal static System.Drawing.Point timeOpreation1_Location {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25104), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        /// <summary>
        /// The Size of the first operation picker is independent of the second picker's size and of
        /// the finance pickers' sizes, each with its own key.
        /// </summary>
        internal static System.Drawing.Size timeOpreation1_Size {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25108), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static int timeOpreation1_TabIndex {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25112), resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Custom format characters are case-sensitive in .NET: MM is month while mm is minutes, so
        /// a translated pattern that changes letter case shows different fields.
        /// </summary>
        internal static string timeOpreation2_CustomFormat {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecryptor.DecryptString2(25116), resourceCulture);
            }
        }
        
        internal static System.Drawing.Point timeOpreation2_Location {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25120), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// This size pairs with timeOpreation2_Location to place the second operation picker. With
        /// Location (10, 5) and Size (120, 21), its right edge lands at x 130.
        /// </summary>
        internal static System.Drawing.Size timeOpreation2_Size {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25124), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static int timeOpreation2_TabIndex {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25128), resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Menu item sizes come from resources like control sizes, but a ToolStrip lays out its
        /// items itself, so an item with AutoSize on recomputes its size from its text and image.
        /// </summary>
        internal static System.Drawing.Size toolStripMenuItem2_Size {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25132), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// On a ToolStripMenuItem, an ampersand marks the next letter as the access key and a
        /// doubled ampersand displays one literal ampersand, so a translated caption must keep that
        /// escaping.
        /// </summary>
        internal static string toolStripMenuItem2_Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecryptor.DecryptString2(25136), resourceCulture);
            }
        }
        
        internal static System.Drawing.Size toolStripMenuItem3_Size {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25140), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static string toolStripMenuItem3_Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecryptor.DecryptString2(25144), resourceCulture);
            }
        }
        
        /// <summary>
        /// Bitmap is a reference type, so this cast is not an unboxing. A null lookup returns null
        /// to the caller instead of throwing, and only an object of another class throws
        /// InvalidCastException.
        /// </summary>
        internal static System.Drawing.Bitmap toolStripMenuItem4_Image {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Among the menu entries in this part, only toolStripMenuItem4 has an image
                // getter; the others carry only a Size and a Text.
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25148), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Size toolStripMenuItem4_Size {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25152), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static string toolStripMenuItem4_Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecryptor.DecryptString2(25156), resourceCulture);
            }
        }
        
        internal static System.Drawing.Size toolStripMenuItem5_Size {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25160), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static string toolStripMenuItem5_Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecryptor.DecryptString2(25164), resourceCulture);
            }
        }
        
        /// <summary>
        /// Each numbered menu item reads its own Size and Text entries, so items 2 through 7 can be
        /// resized or retitled one at a time.
        /// </summary>
        internal static System.Drawing.Size toolStripMenuItem6_Size {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25168), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static string toolStripMenuItem6_Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecryptor.DecryptString2(25172), resourceCulture);
            }
        }
        
        internal static System.Drawing.Size toolStripMenuItem7_Size {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25176), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static string toolStripMenuItem7_Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecryptor.DecryptString2(25180), resourceCulture);
            }
        }
        
        /// <summary>
        /// Separators have only a Size entry because a ToolStripSeparator draws a line and shows no
        /// text; each of the three separators has its own entry.
        /// </summary>
        internal static System.Drawing.Size toolStripSeparator1_Size {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25184), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static System.Drawing.Size toolStripSeparator2_Size {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25188), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static System.Drawing.Size toolStripSeparator3_Size {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25192), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// ToolsTToolStripMenuItem pairs a Size and a Text entry like the numbered items, with its
        /// caption read by GetString and its size unboxed from GetObject.
        /// </summary>
        internal static System.Drawing.Size ToolsTToolStripMenuItem_Size {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25196), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static string ToolsTToolStripMenuItem_Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecryptor.DecryptString2(25200), resourceCulture);
            }
        }
        
        /// <summary>
        /// AnchorStyles is a flags enum, so one value can combine edges. Top | Bottom | Left keeps
        /// the top and bottom gaps fixed, so the control grows 50 pixels taller when its container
        /// grows by 50.
        /// </summary>
        internal static System.Windows.Forms.AnchorStyles treeView1_Anchor {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25204), resourceCulture);
                return ((System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        /// The tree view's Location is relative to its own container's client area, and together
        /// with the anchor value it fixes which gaps stay constant on resize.
        /// </summary>
        internal static System.Drawing.Point treeView1_Location {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25208), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// ScrollBars is an enum of None, Horizontal, Vertical and Both, where Both is Horizontal
        /// and Vertical combined. The value is returned as stored, without any check.
        /// </summary>
        internal static System.Windows.Forms.ScrollBars treeView1_ScrollBars {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25212), resourceCulture);
                return ((System.Windows.Forms.ScrollBars)(obj));
            }
        }

        internal static System.Drawing.Size treeView1_Size {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25216), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static int treeView1_TabIndex {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25220), resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// tSMenuAccountManage has its own Size and Text pair like the other menu items, read from
        /// separate entries so its caption can be translated on its own.
        /// </summary>
        internal static System.Drawing.Size tSMenuAccountManage_Size {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25224), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static string tSMenuAccountManage_Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecryptor.DecryptString2(25228), resourceCulture);
            }
        }
        
        /// <summary>
        /// Enabled is unboxed from a boxed Boolean. When it is false, the text box is drawn dimmed,
        /// takes no input and is skipped by Tab focus.
        /// </summary>
        internal static bool txtCampaignName_Enabled {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25232), resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static System.Drawing.Point txtCampaignName_Location {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25236), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// MaxLength caps how many characters the user may type or paste. Text set from code is not
        /// cut to this length, and TextBoxBase rejects a negative value with
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static int txtCampaignName_MaxLength {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25240), resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// The campaign name box's Size is read separately from its Location, so moving the box and
        /// resizing it are independent resource changes.
        /// </summary>
        internal static System.Drawing.Size txtCampaignName_Size {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25244), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static int txtCampaignName_TabIndex {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25248), resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// The price boxes have only location, length limit, size and tab order getters here;
        /// txtCampaignName is the only text box in this part with an Enabled getter.
        /// </summary>
        internal static System.Drawing.Point txtGoodPrice_Location {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25252), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// The limit counts characters, not numeric magnitude. A MaxLength of 8 admits 12345.67 but
        /// not 123456.78, since the decimal point takes one character.
        /// </summary>
        internal static int txtGoodPrice_MaxLength {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25256), resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static System.Drawing.Size txtGoodPrice_Size {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25260), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static int txtGoodPrice_TabIndex {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25264), resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static System.Drawing.Point txtKeywordPrice_Location {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25268), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        internal static int txtKeywordPrice_MaxLength {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25272), resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static System.Drawing.Size txtKeywordPrice_Size {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25276), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// The keyword price box's TabIndex ranks it against the other boxes of the same container,
        /// not against controls on other tab pages.
        /// </summary>
        internal static int txtKeywordPrice_TabIndex {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25280), resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// txtMaxPay follows the same four-getter pattern as the two price boxes, and each of its
        /// values is looked up separately on every read.
        /// </summary>
        internal static System.Drawing.Point txtMaxPay_Location {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25284), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// TextBoxBase accepts a MaxLength of 0 and treats it as the system maximum, so 0 here
        /// would not produce a box that refuses all input.
        /// </summary>
        internal static int txtMaxPay_MaxLength {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25288), resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static System.Drawing.Size txtMaxPay_Size {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25292), resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// This is the last getter in this part. When the three money boxes share a parent, their
        /// tab order follows the relative values of txtGoodPrice_TabIndex, txtKeywordPrice_TabIndex
        /// and this getter.
        /// </summary>
        internal static int txtMaxPay_TabIndex {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringDecryptor.DecryptString2(25296), resourceCulture);
                return ((int)(obj));
            }
        }
    }
}
