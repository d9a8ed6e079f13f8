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
    }
}
