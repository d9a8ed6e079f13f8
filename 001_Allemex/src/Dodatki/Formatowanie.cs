using System.Globalization;
using System.Threading;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Formatting of the values the program's windows show.
    /// </summary>
    public static class formatowanie
    {
        public static class OknoFormatowanie
        {
            /// <summary>
            /// Called by a window after it builds its controls: the values it shows (numbers,
            /// amounts, dates) are formatted the Polish way, as the program's other windows set.
            /// </summary>
            public static void Okno_DoWartosci()
            {
                if (Thread.CurrentThread.CurrentCulture.Name != "pl-PL")
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            }
        }
    }

    /// <summary>
    /// What the update window downloads: Aktualizacja_WinSCP true when it fetches the WinSCP
    /// transfer program (into the temporary folder) rather than the program's own new version.
    /// </summary>
    public static class PobieralneAktualizacje
    {
        public static bool Aktualizacja_WinSCP;
    }
}
