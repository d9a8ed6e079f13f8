using System.Globalization;

namespace Allemex.Odpady
{
    /// <summary>Names of periods as the waste records print them.</summary>
    public static class Czas
    {
        static readonly DateTimeFormatInfo Polski = new CultureInfo("pl-PL").DateTimeFormat;

        /// <summary>
        /// The Polish name of month 1-12 ("styczeń"); ZNumerem puts its two-digit number before it
        /// ("01 - styczeń"). Any other number gives an empty text.
        /// </summary>
        public static string PobierzNazweMiesiaca(int Miesiac, bool ZNumerem)
        {
            if (Miesiac < 1 || Miesiac > 12) return "";
            string nazwa = Polski.GetMonthName(Miesiac);
            return ZNumerem ? Miesiac.ToString("00") + " - " + nazwa : nazwa;
        }
    }
}
