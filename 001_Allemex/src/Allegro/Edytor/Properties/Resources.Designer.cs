namespace Allemex.Allegro.Edytor.Properties {
    /// <summary>
    /// Images of the auction template editor, read from Resources.resx beside this file.
    /// </summary>
    public class Resources {
        private static global::System.Resources.ResourceManager resourceMan;

        internal Resources() {
        }

        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("Allemex.Allegro.Edytor.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture { get; set; }

        public static global::System.Drawing.Bitmap picture_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("picture_16x16", Culture)));
            }
        }
    }
}
