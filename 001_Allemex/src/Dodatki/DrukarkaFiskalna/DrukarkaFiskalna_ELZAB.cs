using System.Globalization;

namespace Allemex.Dodatki.DrukarkaFiskalna
{
    partial class DrukarkaFiskalna_ELZAB
    {
        /// <summary>
        /// The daily report: the printer prints it when the fiscal session ends, which Rozlacz
        /// sends (end of the fiscal and service session). The port must be closed beforehand.
        /// </summary>
        public static void RaportDobowy()
        {
            Rozlacz();
        }
    }

    /// <summary>
    /// The culture the printer's numbers are written in (Polish: groups of thousands separated).
    /// </summary>
    public static class PorosckiKontroler
    {
        public static CultureInfo CultureInfoForGroupSeparator()
        {
            return CultureInfo.GetCultureInfo("pl-PL");
        }
    }

    /// <summary>
    /// The cash-register keys of this workstation, kept in section KasaFiskalna of
    /// Konfiguracja\program.ini.
    /// </summary>
    public static class kasyskie_klucze
    {
        /// <summary>The number of this workstation at the fiscal printer (key NumerStanowiska); 0 when not set.</summary>
        public static int NumerStanowiska => int.TryParse(Program.plikIni.ReadValue("KasaFiskalna", "NumerStanowiska"), out int numer) ? numer : 0;
    }
}
