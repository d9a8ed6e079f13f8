using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// What the KPO export list reads at start: the program's session and whether the program keeps
    /// several warehouses (Config.Magazyn; not set counts as one warehouse).
    /// </summary>
    public static class SOM2010
    {
        public static Session Sesja => Globalne.Sesja;

        public static Konfiguracja Config { get; } = new Konfiguracja();

        public class Konfiguracja
        {
            public bool? Magazyn { get; set; }
        }
    }
}
