namespace Allemex.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Allemex.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap edit_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("edit_16x16")));
            }
        }
        
        internal static global::System.Drawing.Bitmap export_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("export_16x16")));
            }
        }
        
        internal static global::System.Drawing.Bitmap p16_Dodaj {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("p16_Dodaj")));
            }
        }
        
        internal static global::System.Drawing.Bitmap p16_Drukuj {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("p16_Drukuj")));
            }
        }
        
        internal static global::System.Drawing.Bitmap p16_Eksport {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("p16_Eksport")));
            }
        }
        
        internal static global::System.Drawing.Bitmap p16_Eksport_PDF {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("p16_Eksport_PDF")));
            }
        }
        
        internal static global::System.Drawing.Bitmap p16_Eksport_XLS {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("p16_Eksport_XLS")));
            }
        }
        
        internal static global::System.Drawing.Bitmap p16_Eksport_XLSX {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("p16_Eksport_XLSX")));
            }
        }
        
        internal static global::System.Drawing.Bitmap p16_NaTablicy {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("p16_NaTablicy")));
            }
        }
        
        internal static global::System.Drawing.Bitmap p16_Odswiez {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("p16_Odswiez")));
            }
        }
        
        internal static global::System.Drawing.Bitmap p16_Usun {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("p16_Usun")));
            }
        }
        
        internal static global::System.Drawing.Bitmap p16_Zmien {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("p16_Zmien")));
            }
        }
        
        internal static global::System.Drawing.Bitmap p48_Rozwoz {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("p48_Rozwoz")));
            }
        }
        
        internal static global::System.Drawing.Bitmap preview_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("preview_16x16")));
            }
        }
        
        internal static global::System.Drawing.Bitmap printer_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("printer_16x16")));
            }
        }
        
        internal static global::System.Drawing.Bitmap setup_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("setup_16x16")));
            }
        }
    }
}
