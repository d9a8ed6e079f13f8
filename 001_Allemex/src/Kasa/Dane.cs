using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Allemex.Kasa
{
    /// <summary>The program's main data: the data layer the windows open their units of work on.</summary>
    public static class Dane
    {
        public static IDataLayer GlowneDane()
        {
            return XpoDefault.DataLayer ?? XpoDefault.GetDataLayer(XpoDefault.ConnectionString, AutoCreateOption.DatabaseAndSchema);
        }
    }
}
