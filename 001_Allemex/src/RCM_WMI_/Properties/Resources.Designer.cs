namespace RCM_WMI_.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("RCM_WMI_.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Icon Raport_Ikona {
            get {
                return global::System.Drawing.Icon.FromHandle(((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Raport_Ikona"))).GetHicon());
            }
        }
    }
}
