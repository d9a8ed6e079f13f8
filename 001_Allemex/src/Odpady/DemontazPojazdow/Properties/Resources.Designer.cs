namespace Allemex.Odpady.DemontazPojazdow.Properties {
    /// <summary>
    ///   The images of the parts sales windows' tooltips, read by name.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Allemex.Odpady.DemontazPojazdow.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap reload_24x24 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("reload_24x24")));
            }
        }
    }
}
