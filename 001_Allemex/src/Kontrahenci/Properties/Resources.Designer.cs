namespace Allemex.Client.Properties {
    /// <summary>
    /// Images of the contractor windows, read from Resources.resx beside this file.
    /// </summary>
    public class Resources {
        private static global::System.Resources.ResourceManager resourceMan;

        internal Resources() {
        }

        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("Allemex.Client.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture { get; set; }

        public static global::System.Drawing.Bitmap CofnijZaznaczenie16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("CofnijZaznaczenie16", Culture)));
            }
        }

        public static global::System.Drawing.Bitmap Importuj16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Importuj16", Culture)));
            }
        }

        public static global::System.Drawing.Bitmap Odswiez16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Odswiez16", Culture)));
            }
        }

        public static global::System.Drawing.Bitmap Plus16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Plus16", Culture)));
            }
        }

        public static global::System.Drawing.Bitmap Zapisz16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Zapisz16", Culture)));
            }
        }

        public static global::System.Drawing.Bitmap Zmien16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Zmien16", Culture)));
            }
        }
    }
}
