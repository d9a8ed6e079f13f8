namespace Allemex.Raporty.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Allemex.Raporty.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap Preview_16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Preview_16")));
            }
        }
        
        internal static global::System.Drawing.Bitmap Print_16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Print_16")));
            }
        }
        
        internal static global::System.Drawing.Bitmap PrzywrocDomyslneWartosci_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("PrzywrocDomyslneWartosci_16x16")));
            }
        }
        
        internal static global::System.Drawing.Bitmap Refresh {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Refresh")));
            }
        }
        
        internal static global::System.Drawing.Bitmap Refresh_164 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Refresh_164")));
            }
        }
        
        internal static global::System.Drawing.Bitmap ToPrinter_164 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ToPrinter_164")));
            }
        }
        
        internal static global::System.Drawing.Bitmap ToPrinter_32 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ToPrinter_32")));
            }
        }
        
        internal static global::System.Drawing.Bitmap Print_ikona32_Color_64 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Print_ikona32_Color_64")));
            }
        }
        
        internal static global::System.Drawing.Bitmap Odrzut_do_produkcji_ikona32_Wykonczanie_32_Color {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Odrzut_do_produkcji_ikona32_Wykonczanie_32_Color")));
            }
        }
    }
}
