namespace Allemex.Odpady.ZSEiE.Properties {
    /// <summary>
    ///   The images of the ZSEiE windows' toolbars and menus, read by name.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Allemex.Odpady.ZSEiE.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap excel2_trans_w_32 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("excel2_trans_w_32")));
            }
        }
        
        internal static global::System.Drawing.Bitmap word2_trans_w_32 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("word2_trans_w_32")));
            }
        }
        
        internal static global::System.Drawing.Bitmap pdf2_trans_w_32 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("pdf2_trans_w_32")));
            }
        }
        
        internal static global::System.Drawing.Bitmap reload2_32 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("reload2_32")));
            }
        }
        
        internal static global::System.Drawing.Bitmap print_32 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("print_32")));
            }
        }
        
        internal static global::System.Drawing.Bitmap preview2_32 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("preview2_32")));
            }
        }
        
        internal static global::System.Drawing.Bitmap ikonka_blokcyfr {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ikonka_blokcyfr")));
            }
        }
        
        internal static global::System.Drawing.Bitmap ikonka_dodaj_2 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ikonka_dodaj_2")));
            }
        }
        
        internal static global::System.Drawing.Bitmap ikonka_dolar {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ikonka_dolar")));
            }
        }
        
        internal static global::System.Drawing.Bitmap ikonka_edycja {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ikonka_edycja")));
            }
        }
        
        internal static global::System.Drawing.Bitmap ikonka_jednostka {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ikonka_jednostka")));
            }
        }
        
        internal static global::System.Drawing.Bitmap ikonka_konfiguracja {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ikonka_konfiguracja")));
            }
        }
        
        internal static global::System.Drawing.Bitmap ikonka_koperta_zamknieta {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ikonka_koperta_zamknieta")));
            }
        }
        
        internal static global::System.Drawing.Bitmap ikonka_odpady {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ikonka_odpady")));
            }
        }
        
        internal static global::System.Drawing.Bitmap ikonka_reset {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ikonka_reset")));
            }
        }
        
        internal static global::System.Drawing.Bitmap ikonka_ustawienia {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ikonka_ustawienia")));
            }
        }
        
        internal static global::System.Drawing.Bitmap ikonka_uwaga_potwierdzenie {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ikonka_uwaga_potwierdzenie")));
            }
        }
        
        internal static global::System.Drawing.Bitmap ikonka_widok {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ikonka_widok")));
            }
        }
        
        internal static global::System.Drawing.Bitmap ikonka_wydatek {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ikonka_wydatek")));
            }
        }
        
        internal static global::System.Drawing.Bitmap ikonka_zmiana_wyglądu {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ikonka_zmiana_wyglądu")));
            }
        }
        
        internal static global::System.Drawing.Bitmap karta {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("karta")));
            }
        }
    }
}
