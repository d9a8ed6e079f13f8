using System.IO;

namespace Allemex.Raporty
{
    /// <summary>Fixed places the report windows write to.</summary>
    public static class StalePubliczne
    {
        /// <summary>The file an export from a report list is written to before it is opened.</summary>
        public static string PlikEksportTymczasowy
        {
            get { return Path.Combine(Path.GetTempPath(), "Allemex_Eksport"); }
        }
    }

    /// <summary>Opens a written file in the program the system gives its kind.</summary>
    public static class OfficeFile
    {
        public static void Open(string plik)
        {
            System.Diagnostics.Process.Start(plik);
        }
    }
}
