/*
 * Exposes read-only static layout and caption values for the main window. Each value is fetched on
 * demand from ResourceManager under a dotted key, such as "grdKeyword.Size", for the culture held
 * in resourceCulture. Every getter works alone: it looks up its key, then casts or unboxes the
 * result to the control property's type (AnchorStyles, Point, Size, int, bool or string), so
 * callers get typed values without touching the resource API. Nothing is cached, so each read
 * looks the key up again using whatever resourceCulture holds at that moment. When a key is
 * absent, value-typed getters throw and string getters return null.
 */
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Web;
using System.Web.Services;

using NetServ.Net.Json;
using Microsoft.Win32;

using System.Management;
using System.Resources;
using System.Runtime.CompilerServices;

namespace MelvaVel
{
    internal partial class TaoBaoPririvex_MainForm
    {

        /// <summary>
        /// Anchor flags for drpTimeCreative, read from "drpTimeCreative.Anchor". AnchorStyles is a
        /// flags enum with Top=1, Bottom=2, Left=4, Right=8, so a stored Top|Left|Right arrives as
        /// 13, and the control keeps its top, left and right margins when its container resizes.
        /// </summary>
        internal static global::System.Windows.Forms.AnchorStyles drpTimeCreative_Anchor {
            // NoInlining stops the JIT from folding this getter into its caller, so each read
            // stays a distinct call that performs the resource lookup; every getter below carries
            // the same attribute.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The looked-up object is unboxed to AnchorStyles, held boxed in obj, then unboxed
                // again on return, which leaves the value unchanged. If the key is absent, the
                // lookup yields null, and unboxing null throws NullReferenceException instead of
                // returning an empty anchor.
                object obj = ((global::System.Windows.Forms.AnchorStyles)(ResourceManager.GetObject("drpTimeCreative.Anchor", resourceCulture)));
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        /// First of three drop-down entries for drpTimeCreative, kept under the separate keys
        /// "Items", "Items1" and "Items2". Nothing here joins them into a list, so a caller must
        /// read all three getters to fill the control.
        /// </summary>
        internal static string drpTimeCreative_Items {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Unlike its siblings, this getter calls GetString instead of casting GetObject.
                // Both return null for an absent key, but a non-string value is rejected by the
                // resource manager here rather than by a cast.
                return ResourceManager.GetString("drpTimeCreative.Items", resourceCulture);
            }
        }

        internal static string drpTimeCreative_Items1 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The string cast lets null pass through, so a missing "drpTimeCreative.Items1"
                // key gives a null entry instead of an exception; a resource stored as any
                // non-string type throws InvalidCastException.
                return ((string)(ResourceManager.GetObject("drpTimeCreative.Items1", resourceCulture)));
            }
        }
        
        internal static string drpTimeCreative_Items2 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetObject("drpTimeCreative.Items2", resourceCulture)));
            }
        }
        
        /// <summary>
        /// Top-left position of drpTimeCreative in pixels, relative to the control's parent, read
        /// from "drpTimeCreative.Location".
        /// </summary>
        internal static System.Drawing.Point drpTimeCreative_Location {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Point is a struct, so the same unboxing rule holds: an absent key throws rather
                // than falling back to Point.Empty at (0,0).
                object obj = ((System.Drawing.Point)(ResourceManager.GetObject("drpTimeCreative.Location", resourceCulture)));
                return ((System.Drawing.Point)(obj));
            }
        }

        /// <summary>
        /// Width and height of drpTimeCreative. Here the lookup stays a plain object and is unboxed
        /// once on return, which gives the same result as the double cast used for Location.
        /// </summary>
        internal static System.Drawing.Size drpTimeCreative_Size {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("drpTimeCreative.Size", resourceCulture);
                // Unboxing needs the boxed object to be exactly a Size; a Point stored under this
                // key throws InvalidCastException, even though both hold two ints.
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab order position of drpTimeCreative among the controls sharing its parent; pressing
        /// Tab moves focus from lower values to higher ones.
        /// </summary>
        internal static int drpTimeCreative_TabIndex {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("drpTimeCreative.TabIndex", resourceCulture);
                // The boxed value must be exactly an int: one stored as a long or as the text "3"
                // throws InvalidCastException and is not converted.
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// The drpTimeGoods getters follow drpTimeCreative key for key, differing only in the
        /// "drpTimeGoods." prefix, so the same cast and null rules apply to each one.
        /// </summary>
        internal static global::System.Windows.Forms.AnchorStyles drpTimeGoods_Anchor {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ((global::System.Windows.Forms.AnchorStyles)(ResourceManager.GetObject("drpTimeGoods.Anchor", resourceCulture)));
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
                
        /// <summary>
        /// Unlike drpTimeCreative_Items, even the first entry here is cast from GetObject, so a
        /// non-string value shows up as InvalidCastException from the cast.
        /// </summary>
        internal static string drpTimeGoods_Items {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetObject("drpTimeGoods.Items", resourceCulture)));
            }
        }
                
        internal static string drpTimeGoods_Items1 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetObject("drpTimeGoods.Items1", resourceCulture)));
            }
        }
        
        internal static string drpTimeGoods_Items2 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetObject("drpTimeGoods.Items2", resourceCulture)));
            }
        }
                
        /// <summary>
        /// Same double unboxing as drpTimeCreative_Location; a missing "drpTimeGoods.Location" key
        /// throws NullReferenceException.
        /// </summary>
        internal static System.Drawing.Point drpTimeGoods_Location {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ((System.Drawing.Point)(ResourceManager.GetObject("drpTimeGoods.Location", resourceCulture)));
                return ((System.Drawing.Point)(obj));
            }
        }
        
        internal static System.Drawing.Size drpTimeGoods_Size {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("drpTimeGoods.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of drpTimeGoods; if two siblings share a value, their order in the parent's
        /// control collection decides which gets focus first.
        /// </summary>
        internal static int drpTimeGoods_TabIndex {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("drpTimeGoods.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        
        /// <summary>
        /// The prefix "drptimeKeyword" has a lowercase t, and every key below must match it
        /// exactly. Resource lookups are case-sensitive unless the manager's IgnoreCase is set, so
        /// "drpTimeKeyword.Anchor" would not be found.
        /// </summary>
        internal static global::System.Windows.Forms.AnchorStyles drptimeKeyword_Anchor {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ((global::System.Windows.Forms.AnchorStyles)(ResourceManager.GetObject("drptimeKeyword.Anchor", resourceCulture)));
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        
        /// <summary>
        /// Three drop-down entries again, each a separate key read through a string cast, so one
        /// missing entry is null while the other two still load.
        /// </summary>
        internal static string drptimeKeyword_Items {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetObject("drptimeKeyword.Items", resourceCulture)));
            }
        }
        
        internal static string drptimeKeyword_Items1 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetObject("drptimeKeyword.Items1", resourceCulture)));
            }
        }
        
        internal static string drptimeKeyword_Items2 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetObject("drptimeKeyword.Items2", resourceCulture)));
            }
        }
        
        /// <summary>
        /// Position of drptimeKeyword, unboxed twice like the other Location getters; it throws
        /// when the key is absent.
        /// </summary>
        internal static System.Drawing.Point drptimeKeyword_Location {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ((System.Drawing.Point)(ResourceManager.GetObject("drptimeKeyword.Location", resourceCulture)));
                return ((System.Drawing.Point)(obj));
            }
        }
        
        internal static System.Drawing.Size drptimeKeyword_Size {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("drptimeKeyword.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab order for drptimeKeyword, unboxed as a plain int with no conversion from other
        /// numeric types.
        /// </summary>
        internal static int drptimeKeyword_TabIndex {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("drptimeKeyword.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Menu item getters come in pairs: Size gives the item's bounds in pixels and Text gives
        /// its caption. Both are keyed by the item's name followed by ".Size" or ".Text".
        /// </summary>
        internal static System.Drawing.Size EditEToolStripMenuItem_Size {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("EditEToolStripMenuItem.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Caption for EditEToolStripMenuItem; the string cast returns null for a missing key
        /// instead of throwing, so the menu still loads without a caption.
        /// </summary>
        internal static string EditEToolStripMenuItem_Text {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetObject("EditEToolStripMenuItem.Text", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Size englishToolStripMenuItem_Size {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("englishToolStripMenuItem.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Read through resourceCulture like every other caption, so this item's text follows
        /// whichever culture is set when the getter runs, not when the form was first built.
        /// </summary>
        internal static string englishToolStripMenuItem_Text {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetObject("englishToolStripMenuItem.Text", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Size EstimateToolStripMenuItem_Size {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("EstimateToolStripMenuItem.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Caption for EstimateToolStripMenuItem, read through a string cast; an absent key gives
        /// null.
        /// </summary>
        internal static string EstimateToolStripMenuItem_Text {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetObject("EstimateToolStripMenuItem.Text", resourceCulture)));
            }
        }
        
        /// <summary>
        /// Size of ExitXToolStripMenuItem; unboxing throws NullReferenceException if
        /// "ExitXToolStripMenuItem.Size" is not in the resources for any culture the lookup falls
        /// back through.
        /// </summary>
        internal static System.Drawing.Size ExitXToolStripMenuItem_Size {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("ExitXToolStripMenuItem.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static string ExitXToolStripMenuItem_Text {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetObject("ExitXToolStripMenuItem.Text", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Size ExtWordToolStripMenuItem_Size {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("ExtWordToolStripMenuItem.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Caption for ExtWordToolStripMenuItem; a culture without this key falls back to its
        /// parent culture's resources before the lookup gives up and returns null.
        /// </summary>
        internal static string ExtWordToolStripMenuItem_Text {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetObject("ExtWordToolStripMenuItem.Text", resourceCulture)));
            }
        }
        
        /// <summary>
        /// Size of the top-level FileFToolStripMenuItem, unboxed exactly like the other menu sizes.
        /// </summary>
        internal static System.Drawing.Size FileFToolStripMenuItem_Size {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("FileFToolStripMenuItem.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static string FileFToolStripMenuItem_Text {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetObject("FileFToolStripMenuItem.Text", resourceCulture)));
            }
        }

        /// <summary>
        /// Column header captions for the grid columns whose names begin with G. Each getter
        /// supplies only the caption string, and a missing key leaves that header as null.
        /// </summary>
        internal static string GAdGroupName_HeaderText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetObject("GAdGroupName.HeaderText", resourceCulture)));
            }
        }
        
        /// <summary>
        /// Header caption for GAvgCost, read through a string cast with no formatting applied here.
        /// </summary>
        internal static string GAvgCost_HeaderText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetObject("GAvgCost.HeaderText", resourceCulture)));
            }
        }
        

        internal static string GCampaignName_HeaderText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetObject("GCampaignName.HeaderText", resourceCulture)));
            }
        }
        
        /// <summary>
        /// Header caption for GClick; the value is returned exactly as stored, with no trimming or
        /// fallback text.
        /// </summary>
        internal static string GClick_HeaderText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetObject("GClick.HeaderText", resourceCulture)));
            }
        }
        
        internal static string GCost_HeaderText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetObject("GCost.HeaderText", resourceCulture)));
            }
        }
        
        internal static string GDefaultBid_HeaderText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetObject("GDefaultBid.HeaderText", resourceCulture)));
            }
        }
        
        /// <summary>
        /// Header caption for GImageData; only its text comes from here, since this getter reads a
        /// string and no image resource.
        /// </summary>
        internal static string GImageData_HeaderText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetObject("GImageData.HeaderText", resourceCulture)));
            }
        }
        
        internal static string GLastUpdateTime_HeaderText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetObject("GLastUpdateTime.HeaderText", resourceCulture)));
            }
        }
        
        /// <summary>
        /// Size and caption pair for GoodsSycToolStripMenuItem, keyed by that exact spelling.
        /// </summary>
        internal static System.Drawing.Size GoodsSycToolStripMenuItem_Size {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("GoodsSycToolStripMenuItem.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static string GoodsSycToolStripMenuItem_Text {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetObject("GoodsSycToolStripMenuItem.Text", resourceCulture)));
            }
        }
        
        /// <summary>
        /// Header caption for GPV, returned as stored or null when absent.
        /// </summary>
        internal static string GPV_HeaderText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetObject("GPV.HeaderText", resourceCulture)));
            }
        }
        
        internal static string GRate_HeaderText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetObject("GRate.HeaderText", resourceCulture)));
            }
        }
        
        /// <summary>
        /// Layout set for grdCampaign: Anchor, Location, RowHeadersWidth, Size and TabIndex, each
        /// under "grdCampaign." plus the property name.
        /// </summary>
        internal static global::System.Windows.Forms.AnchorStyles grdCampaign_Anchor {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ((global::System.Windows.Forms.AnchorStyles)(ResourceManager.GetObject("grdCampaign.Anchor", resourceCulture)));
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        internal static System.Drawing.Point grdCampaign_Location {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ((System.Drawing.Point)(ResourceManager.GetObject("grdCampaign.Location", resourceCulture)));
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// Width in pixels of the row-header strip at the grid's left edge, unboxed as an int; a
        /// value stored as any other numeric type throws InvalidCastException.
        /// </summary>
        internal static int grdCampaign_RowHeadersWidth {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("grdCampaign.RowHeadersWidth", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// This is only the starting size. If grdCampaign_Anchor holds all four edges (15), a
        /// window made 20 pixels taller makes the grid 20 pixels taller too.
        /// </summary>
        internal static System.Drawing.Size grdCampaign_Size {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("grdCampaign.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static int grdCampaign_TabIndex {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("grdCampaign.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// grdCreative uses the same five layout keys as grdCampaign, with its own prefix.
        /// </summary>
        internal static global::System.Windows.Forms.AnchorStyles grdCreative_Anchor {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ((global::System.Windows.Forms.AnchorStyles)(ResourceManager.GetObject("grdCreative.Anchor", resourceCulture)));
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        internal static System.Drawing.Point grdCreative_Location {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ((System.Drawing.Point)(ResourceManager.GetObject("grdCreative.Location", resourceCulture)));
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// Row-header width for grdCreative; like the other int getters, an absent key throws
        /// instead of defaulting to zero.
        /// </summary>
        internal static int grdCreative_RowHeadersWidth {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("grdCreative.RowHeadersWidth", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static System.Drawing.Size grdCreative_Size {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("grdCreative.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static int grdCreative_TabIndex {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("grdCreative.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Of the grid groups, grdFinance and grdOpretion read four layout values, while the others
        /// also read RowHeadersWidth.
        /// </summary>
        internal static global::System.Windows.Forms.AnchorStyles grdFinance_Anchor {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ((global::System.Windows.Forms.AnchorStyles)(ResourceManager.GetObject("grdFinance.Anchor", resourceCulture)));
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        internal static System.Drawing.Point grdFinance_Location {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ((System.Drawing.Point)(ResourceManager.GetObject("grdFinance.Location", resourceCulture)));
                return ((System.Drawing.Point)(obj));
            }
        }
        
        internal static System.Drawing.Size grdFinance_Size {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("grdFinance.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Tab position of grdFinance, unboxed as an exact int.
        /// </summary>
        internal static int grdFinance_TabIndex {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("grdFinance.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Anchor flags for grdKeyword, unboxed twice like the other Anchor getters; an absent key
        /// throws.
        /// </summary>
        internal static global::System.Windows.Forms.AnchorStyles grdKeyword_Anchor {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ((global::System.Windows.Forms.AnchorStyles)(ResourceManager.GetObject("grdKeyword.Anchor", resourceCulture)));
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        internal static System.Drawing.Point grdKeyword_Location {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ((System.Drawing.Point)(ResourceManager.GetObject("grdKeyword.Location", resourceCulture)));
                return ((System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        /// Row-header width for grdKeyword in pixels, taken as an exact boxed int.
        /// </summary>
        internal static int grdKeyword_RowHeadersWidth {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("grdKeyword.RowHeadersWidth", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static System.Drawing.Size grdKeyword_Size {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("grdKeyword.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static int grdKeyword_TabIndex {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("grdKeyword.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Layout set for grdMyGoods, using the same five keys as grdCampaign.
        /// </summary>
        internal static global::System.Windows.Forms.AnchorStyles grdMyGoods_Anchor {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ((global::System.Windows.Forms.AnchorStyles)(ResourceManager.GetObject("grdMyGoods.Anchor", resourceCulture)));
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        internal static System.Drawing.Point grdMyGoods_Location {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ((System.Drawing.Point)(ResourceManager.GetObject("grdMyGoods.Location", resourceCulture)));
                return ((System.Drawing.Point)(obj));
            }
        }
        
        internal static int grdMyGoods_RowHeadersWidth {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("grdMyGoods.RowHeadersWidth", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Initial size of grdMyGoods; if its anchor spans opposite edges, the control stretches
        /// from this size as its container resizes.
        /// </summary>
        internal static System.Drawing.Size grdMyGoods_Size {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("grdMyGoods.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static int grdMyGoods_TabIndex {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("grdMyGoods.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Layout values for grdOpretion, read under that exact spelling of the key prefix.
        /// </summary>
        internal static global::System.Windows.Forms.AnchorStyles grdOpretion_Anchor {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ((global::System.Windows.Forms.AnchorStyles)(ResourceManager.GetObject("grdOpretion.Anchor", resourceCulture)));
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        internal static System.Drawing.Point grdOpretion_Location {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ((System.Drawing.Point)(ResourceManager.GetObject("grdOpretion.Location", resourceCulture)));
                return ((System.Drawing.Point)(obj));
            }
        }
        
        internal static System.Drawing.Size grdOpretion_Size {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("grdOpretion.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static int grdOpretion_TabIndex {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("grdOpretion.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Anchor for the container groupBox2. Child controls anchored inside it measure their
        /// margins against this box, not against the window.
        /// </summary>
        internal static global::System.Windows.Forms.AnchorStyles groupBox2_Anchor {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ((global::System.Windows.Forms.AnchorStyles)(ResourceManager.GetObject("groupBox2.Anchor", resourceCulture)));
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        /// Position of groupBox2 relative to its own parent, in pixels.
        /// </summary>
        internal static System.Drawing.Point groupBox2_Location {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ((System.Drawing.Point)(ResourceManager.GetObject("groupBox2.Location", resourceCulture)));
                return ((System.Drawing.Point)(obj));
            }
        }
        
        internal static System.Drawing.Size groupBox2_Size {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("groupBox2.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static int groupBox2_TabIndex {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("groupBox2.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }

        /// <summary>
        /// groupBox3 reads Enabled and Text in addition to the usual layout values.
        /// </summary>
        internal static global::System.Windows.Forms.AnchorStyles groupBox3_Anchor {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ((global::System.Windows.Forms.AnchorStyles)(ResourceManager.GetObject("groupBox3.Anchor", resourceCulture)));
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        /// Enabled state of groupBox3, unboxed as a bool. In Windows Forms, disabling a container
        /// also disables every control inside it; an absent key throws rather than defaulting to
        /// false.
        /// </summary>
        internal static bool groupBox3_Enabled {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("groupBox3.Enabled", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static System.Drawing.Point groupBox3_Location {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ((System.Drawing.Point)(ResourceManager.GetObject("groupBox3.Location", resourceCulture)));
                return ((System.Drawing.Point)(obj));
            }
        }
        
        internal static System.Drawing.Size groupBox3_Size {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("groupBox3.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        internal static int groupBox3_TabIndex {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("groupBox3.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        /// Caption drawn in groupBox3's border, returned as null if the key is missing.
        /// </summary>
        internal static string groupBox3_Text {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetObject("groupBox3.Text", resourceCulture)));
            }
        }
        
        /// <summary>
        /// Header caption for the GStatus column, read the same way as the other G headers.
        /// </summary>
        internal static string GStatus_HeaderText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetObject("GStatus.HeaderText", resourceCulture)));
            }
        }
        
        /// <summary>
        /// Size of HelpHToolStripMenuItem, unboxed exactly; a boxed value of another type throws
        /// InvalidCastException.
        /// </summary>
        internal static System.Drawing.Size HelpHToolStripMenuItem_Size {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("HelpHToolStripMenuItem.Size", resourceCulture);
                return ((System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        /// Caption for HelpHToolStripMenuItem, returned as stored or null when the key is absent.
        /// </summary>
        internal static string HelpHToolStripMenuItem_Text {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetObject("HelpHToolStripMenuItem.Text", resourceCulture)));
            }
        }
    }
}
