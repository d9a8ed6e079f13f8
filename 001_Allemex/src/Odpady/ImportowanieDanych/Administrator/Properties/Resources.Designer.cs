namespace Allemex.Administrator.Properties {
    /// <summary>
    ///   The images of the administrator's windows (the spreadsheet import of transfer cards), read by name.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Allemex.Administrator.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap zapisz_16x {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("zapisz_16x")));
            }
        }
        
        internal static global::System.Drawing.Bitmap otworz_16x {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("otworz_16x")));
            }
        }
        
        internal static global::System.Drawing.Bitmap dodaj_16x {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("dodaj_16x")));
            }
        }
        
        internal static global::System.Drawing.Bitmap modyfikuj_16x {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("modyfikuj_16x")));
            }
        }
        
        internal static global::System.Drawing.Bitmap import_16x {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("import_16x")));
            }
        }
        
        internal static global::System.Drawing.Bitmap usun_16x {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("usun_16x")));
            }
        }
        
        internal static global::System.Drawing.Icon system_Administrator {
            get {
                return global::System.Drawing.Icon.FromHandle(((global::System.Drawing.Bitmap)(ResourceManager.GetObject("system_Administrator"))).GetHicon());
            }
        }
    }
}
