using System.IO;

namespace Allemex
{
    public static partial class Program
    {
        /// <summary>
        /// The warehouse's SQLite database file (Magazyn.db beside the program) that the invoice
        /// windows update directly.
        /// </summary>
        public static string ŚcieżkaBazyDanychMagazynu { get; set; } = Path.Combine(System.Windows.Forms.Application.StartupPath, "Magazyn.db");
    }
}
