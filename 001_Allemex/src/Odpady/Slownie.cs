using System;
using System.Globalization;

namespace Allemex.Odpady
{
    /// <summary>
    /// Amounts in words for the waste documents; the words come from the cash documents' converter.
    /// </summary>
    public static class Slownie
    {
        /// <summary>
        /// The amount given as text (e.g. formatted with "n2" in the current culture) in Polish words
        /// with its zlotys and grosze; an empty string when the text holds no number.
        /// </summary>
        public static string Kwota(string kwota)
        {
            if (!decimal.TryParse(kwota, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal wartosc))
                return "";
            return Allemex.Kasa.xKonwersja.JezykPolski(wartosc, true, "PLN");
        }
    }
}
