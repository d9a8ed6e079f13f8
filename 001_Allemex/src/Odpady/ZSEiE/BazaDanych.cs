using System.IO;

namespace Allemex.Odpady.ZSEiE
{
    /// <summary>
    /// The Access database of the PPS-2 records: its file (none unless set), whether it is there
    /// (Aktywna), its OleDb connection text and whether a connection to it is held open.
    /// </summary>
    public static class BazaDanych
    {
        public static string Plik { get; set; }
        public static bool Aktywna => !string.IsNullOrEmpty(Plik) && File.Exists(Plik);
        public static string BazaSciezkaNazwa => "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Plik;
        public static bool BazaOtwarta { get; set; }
    }
}
