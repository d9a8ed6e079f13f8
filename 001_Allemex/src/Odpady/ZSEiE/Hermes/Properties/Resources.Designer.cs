namespace Hermes.Properties {
    /// <summary>
    ///   The images of the electrical-equipment (ZSEiE) windows, read by name: the windows' icon.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Hermes.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Icon ZSEiE {
            get {
                return global::System.Drawing.Icon.FromHandle(((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ZSEiE"))).GetHicon());
            }
        }
    }
}
