using System.Drawing;
using System.Windows.Forms;
using App.Security;

namespace MelvaVel
{
    internal partial class TaoBaoPririvex_MainForm
    {
        internal static AnchorStyles panel2_Anchor => (AnchorStyles)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24288), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Point panel2_Location => (Point)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24292), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Size panel2_Size => (Size)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24296), TaoBaoPririvex_MainForm.resourceCulture);

        internal static int panel2_TabIndex => (int)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24300), TaoBaoPririvex_MainForm.resourceCulture);

        internal static AnchorStyles panel3_Anchor => (AnchorStyles)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24304), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Point panel3_Location => (Point)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24308), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Size panel3_Size => (Size)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24312), TaoBaoPririvex_MainForm.resourceCulture);

        internal static int panel3_TabIndex => (int)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24316), TaoBaoPririvex_MainForm.resourceCulture);

        internal static AnchorStyles panel4_Anchor => (AnchorStyles)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24320), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Point panel4_Location => (Point)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24324), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Size panel4_Size => (Size)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24328), TaoBaoPririvex_MainForm.resourceCulture);

        internal static int panel4_TabIndex => (int)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24332), TaoBaoPririvex_MainForm.resourceCulture);

        internal static AnchorStyles panel5_Anchor => (AnchorStyles)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24336), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Point panel5_Location => (Point)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24340), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Size panel5_Size => (Size)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24344), TaoBaoPririvex_MainForm.resourceCulture);

        internal static int panel5_TabIndex => (int)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24348), TaoBaoPririvex_MainForm.resourceCulture);

        internal static AnchorStyles panel6_Anchor => (AnchorStyles)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24352), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Point panel6_Location => (Point)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24356), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Size panel6_Size => (Size)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24360), TaoBaoPririvex_MainForm.resourceCulture);

        internal static int panel6_TabIndex => (int)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24364), TaoBaoPririvex_MainForm.resourceCulture);

        internal static AnchorStyles panel7_Anchor => (AnchorStyles)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24368), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Point panel7_Location => (Point)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24372), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Size panel7_Size => (Size)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24376), TaoBaoPririvex_MainForm.resourceCulture);

        internal static int panel7_TabIndex => (int)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24380), TaoBaoPririvex_MainForm.resourceCulture);

        internal static AnchorStyles panel8_Anchor => (AnchorStyles)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24384), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Point panel8_Location => (Point)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24388), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Size panel8_Size => (Size)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24392), TaoBaoPririvex_MainForm.resourceCulture);

        internal static int panel8_TabIndex => (int)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24396), TaoBaoPririvex_MainForm.resourceCulture);

        internal static AnchorStyles panelForShortcutBar_Anchor => (AnchorStyles)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24400), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Point panelForShortcutBar_Location => (Point)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24404), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Size panelForShortcutBar_Size => (Size)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24408), TaoBaoPririvex_MainForm.resourceCulture);

        internal static int panelForShortcutBar_TabIndex => (int)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24412), TaoBaoPririvex_MainForm.resourceCulture);

        internal static AnchorStyles panelMain_Anchor => (AnchorStyles)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24416), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Point panelMain_Location => (Point)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24420), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Size panelMain_Size => (Size)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24424), TaoBaoPririvex_MainForm.resourceCulture);

        internal static int panelMain_TabIndex => (int)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24428), TaoBaoPririvex_MainForm.resourceCulture);

        internal static bool PastePCtrlVToolStripMenuItem_Enabled => (bool)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24432), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Size PastePCtrlVToolStripMenuItem_Size => (Size)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24436), TaoBaoPririvex_MainForm.resourceCulture);

        internal static string PastePCtrlVToolStripMenuItem_Text => (string)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24440), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Size PasteToolStripMenuItem1_Size => (Size)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24444), TaoBaoPririvex_MainForm.resourceCulture);

        internal static string PasteToolStripMenuItem1_Text => (string)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24448), TaoBaoPririvex_MainForm.resourceCulture);

        internal static string PCampaignName_HeaderText => (string)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24452), TaoBaoPririvex_MainForm.resourceCulture);

        internal static string PCColumn1_HeaderText => (string)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24456), TaoBaoPririvex_MainForm.resourceCulture);

        internal static int PCColumn1_Width => (int)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24460), TaoBaoPririvex_MainForm.resourceCulture);

        internal static string PCColumn2_HeaderText => (string)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24464), TaoBaoPririvex_MainForm.resourceCulture);

        internal static int PCColumn2_Width => (int)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24468), TaoBaoPririvex_MainForm.resourceCulture);

        internal static string PCColumn3_HeaderText => (string)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24472), TaoBaoPririvex_MainForm.resourceCulture);

        internal static int PCColumn3_Width => (int)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24476), TaoBaoPririvex_MainForm.resourceCulture);

        internal static AnchorStyles picForAutoPrice_Anchor => (AnchorStyles)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24480), TaoBaoPririvex_MainForm.resourceCulture);

        internal static ImeMode picForAutoPrice_ImeMode => (ImeMode)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24484), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Point picForAutoPrice_Location => (Point)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24488), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Size picForAutoPrice_Size => (Size)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24492), TaoBaoPririvex_MainForm.resourceCulture);

        internal static int picForAutoPrice_TabIndex => (int)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24496), TaoBaoPririvex_MainForm.resourceCulture);

        internal static bool picForAutoPrice_Visible => (bool)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24500), TaoBaoPririvex_MainForm.resourceCulture);

        internal static ImageLayout piclblBidding_BackgroundImageLayout => (ImageLayout)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24504), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Point piclblBidding_Location => (Point)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24508), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Size piclblBidding_Size => (Size)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24512), TaoBaoPririvex_MainForm.resourceCulture);

        internal static int piclblBidding_TabIndex => (int)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24516), TaoBaoPririvex_MainForm.resourceCulture);

        internal static ImageLayout piclblDownLoad_BackgroundImageLayout => (ImageLayout)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24520), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Point piclblDownLoad_Location => (Point)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24524), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Size piclblDownLoad_Size => (Size)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24528), TaoBaoPririvex_MainForm.resourceCulture);

        internal static int piclblDownLoad_TabIndex => (int)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24532), TaoBaoPririvex_MainForm.resourceCulture);

        internal static ImageLayout piclblEstimate_BackgroundImageLayout => (ImageLayout)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24536), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Point piclblEstimate_Location => (Point)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24540), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Size piclblEstimate_Size => (Size)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24544), TaoBaoPririvex_MainForm.resourceCulture);

        internal static int piclblEstimate_TabIndex => (int)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24548), TaoBaoPririvex_MainForm.resourceCulture);

        internal static ImageLayout piclblExtWord_BackgroundImageLayout => (ImageLayout)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24552), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Point piclblExtWord_Location => (Point)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24556), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Size piclblExtWord_Size => (Size)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24560), TaoBaoPririvex_MainForm.resourceCulture);

        internal static int piclblExtWord_TabIndex => (int)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24564), TaoBaoPririvex_MainForm.resourceCulture);

        internal static ImageLayout piclblKeywordCombine_BackgroundImageLayout => (ImageLayout)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24568), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Point piclblKeywordCombine_Location => (Point)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24572), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Size piclblKeywordCombine_Size => (Size)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24576), TaoBaoPririvex_MainForm.resourceCulture);

        internal static int piclblKeywordCombine_TabIndex => (int)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24580), TaoBaoPririvex_MainForm.resourceCulture);

        internal static ImageLayout piclblPublic_BackgroundImageLayout => (ImageLayout)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24584), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Point piclblPublic_Location => (Point)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24588), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Size piclblPublic_Size => (Size)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24592), TaoBaoPririvex_MainForm.resourceCulture);

        internal static int piclblPublic_TabIndex => (int)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24596), TaoBaoPririvex_MainForm.resourceCulture);

        internal static ImageLayout piclblReport_BackgroundImageLayout => (ImageLayout)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24600), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Point piclblReport_Location => (Point)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24604), TaoBaoPririvex_MainForm.resourceCulture);

        internal static Size piclblReport_Size => (Size)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24608), TaoBaoPririvex_MainForm.resourceCulture);

        internal static int piclblReport_TabIndex => (int)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24612), TaoBaoPririvex_MainForm.resourceCulture);

        internal static ImageLayout piclblTransactions_BackgroundImageLayout => (ImageLayout)TaoBaoPririvex_MainForm.ResourceManager.GetObject(StringDecryptor.DecryptString2(24616), TaoBaoPririvex_MainForm.resourceCulture);
    }
}
