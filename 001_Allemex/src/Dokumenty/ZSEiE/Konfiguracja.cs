using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Allemex.Dokumenty.ZSEiE
{
    /// <summary>
    /// Settings the PPS_2 protocol series read: the default series' name and destination, and the
    /// source of the sessions their set-up works in.
    /// </summary>
    public static class Konfiguracja
    {
        /// <summary>Name and symbol of the default series of PPS_2 protocols.</summary>
        public const string PPS_Seria = "PPS";

        /// <summary>Destination printed on protocols of the default series (equipment handed over commercially).</summary>
        public const string Komercyjny_MiejscePrzeznaczenia = "Zakład przetwarzania zużytego sprzętu";

        public static class GeneratorSesji
        {
            /// <summary>A new working area on the program's database.</summary>
            public static SesjaRobocza NowaSesja()
            {
                return new SesjaRobocza();
            }
        }

        /// <summary>A working area: the data layer new units of work are opened on.</summary>
        public class SesjaRobocza
        {
            public IDataLayer ObszarRoboczy
            {
                get { return XpoDefault.DataLayer ?? XpoDefault.GetDataLayer(XpoDefault.ConnectionString, AutoCreateOption.DatabaseAndSchema); }
            }
        }
    }
}
