namespace Allemex.Odpady
{
    /// <summary>
    /// Settings of the transfer protocols' list, from section PPS of Konfiguracja\program.ini
    /// (false, 0 or empty when not set).
    /// </summary>
    public static partial class Konfiguracja
    {
        /// <summary>The program works on the sandbox database (JestPiaskownica = true).</summary>
        public static bool Ustawienie_JestPiaskownica => bool.TryParse(Program.plikIni.ReadValue("PPS", "JestPiaskownica"), out bool piaskownica) && piaskownica;

        /// <summary>The contractor (Id of xKontrahent) that takes over the equipment of a new protocol.</summary>
        public static int Ustawienie_UczestnikIdSprzedawca => int.TryParse(Program.plikIni.ReadValue("PPS", "UczestnikIdSprzedawca"), out int id) ? id : 0;

        /// <summary>The name of the collection point shown while the list loads.</summary>
        public static string Ustawienie_NazwaOPD => Program.plikIni.ReadValue("PPS", "NazwaOPD");
    }
}
