namespace MelvaVel {
    using System.Globalization;
    using System.Resources;

    internal partial class TaoBaoPririvex_MainForm {

        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        /// <summary>
        ///   The main window's resources, as this class's properties read them.
        /// </summary>
        internal static ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new ResourceManager("TaoBaoPririvex.MainForm", typeof(TaoBaoPririvex_MainForm).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   The culture of every lookup; null takes the current UI culture.
        /// </summary>
        internal static CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
    }
}
