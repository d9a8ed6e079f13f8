namespace Allemex.Raporty
{
    /// <summary>
    /// What the report windows share in their tool bars: the one image collection their bar
    /// managers draw their buttons from (made once, on first use).
    /// </summary>
    public static class DarConfig
    {
        private static DevExpress.Utils.ImageCollection darimages;

        public static DevExpress.Utils.ImageCollection Darimages
        {
            get { return darimages ?? (darimages = new DevExpress.Utils.ImageCollection()); }
        }
    }
}
