using DevExpress.Xpo;

namespace Allemex.Baza.Common
{
    /// <summary>
    /// The waste database: the program's data layer, the one XPO uses by default.
    /// </summary>
    public static class BazaOdpadow
    {
        public static IDataLayer DataLayer => XpoDefault.DataLayer;
    }
}
