using System.IO;
using System.Windows.Forms;

namespace Allemex.Odpady.Ustawienia
{
    /// <summary>
    /// The company's folders: its data location (the program's folder) and the folders its
    /// printed documents are kept in, each under it.
    /// </summary>
    public static class Firma
    {
        /// <summary>The company's folder, ending with a separator.</summary>
        public static string Lokalizacja => Application.StartupPath + Path.DirectorySeparatorChar;

        /// <summary>Where printed internal warehouse transfers (MM) of sold equipment are kept.</summary>
        public static string Dokumenty_DokumentyWewnetrzne_MM_Sprzedaz => Path.Combine(Lokalizacja, "Dokumenty", "DokumentyWewnetrzne", "MM", "Sprzedaz");
    }
}
