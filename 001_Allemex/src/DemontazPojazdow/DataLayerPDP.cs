using DevExpress.Xpo;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// The data layer of the dismantling documents (PDP and KEOP series tables): the program's
    /// data layer, the one XPO uses by default.
    /// </summary>
    public static class DataLayerPDP
    {
        public static IDataLayer Connection => XpoDefault.DataLayer;
    }
}
