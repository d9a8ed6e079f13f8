using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Allemex.Dodatki;

namespace Allemex.Faktury
{
    /// <summary>
    /// Helpers of the purchase invoices: days to the due date, the VAT summary by rate and number formatting.
    /// </summary>
    public static class Funkcje
    {
        /// <summary>Whole days from Od to Do (dates only); negative when Do is earlier.</summary>
        public static int RoznicaDni(DateTime Od, DateTime Do)
        {
            return (Do.Date - Od.Date).Days;
        }

        /// <summary>
        /// Formats Tekst with Format ("{0:0000000}"); a text holding a number is formatted as that
        /// number, so "42" gives "0000042". Other text is formatted as it is.
        /// </summary>
        public static string Konwersja(string Tekst, string Format)
        {
            if (decimal.TryParse(Tekst, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal liczba))
                return string.Format(Format, liczba);
            return string.Format(Format, Tekst);
        }

        /// <summary>
        /// The VAT summary of the lines, one row per rate, highest rate first; lines marked
        /// NieZliczajDoDokumentu are left out, as in the invoice's totals. With LiczBrutto the gross
        /// amounts of a rate are summed and the tax is taken out of them; otherwise the net amounts are
        /// summed and the tax is added on top (both rounded to 0.01 per rate).
        /// </summary>
        public static List<PozycjaPodsumowaniaVAT> PodsumowanieVAT(List<FakturaVATZakup_Pozycja> Pozycje, bool LiczBrutto)
        {
            List<PozycjaPodsumowaniaVAT> wynik = new List<PozycjaPodsumowaniaVAT>();
            foreach (var grupa in Pozycje.Where(p => !p.NieZliczajDoDokumentu).GroupBy(p => new { p.NazwaStawkiVAT, p.StawkaVAT }).OrderByDescending(g => g.Key.StawkaVAT))
            {
                decimal netto, vat, brutto;
                if (LiczBrutto)
                {
                    brutto = Math.Round(grupa.Sum(p => p.WartoscBrutto), 2, MidpointRounding.AwayFromZero);
                    vat = Math.Round(brutto * grupa.Key.StawkaVAT / (100 + grupa.Key.StawkaVAT), 2, MidpointRounding.AwayFromZero);
                    netto = brutto - vat;
                }
                else
                {
                    netto = Math.Round(grupa.Sum(p => p.WartoscNetto), 2, MidpointRounding.AwayFromZero);
                    vat = Math.Round(netto * grupa.Key.StawkaVAT / 100, 2, MidpointRounding.AwayFromZero);
                    brutto = netto + vat;
                }
                wynik.Add(new PozycjaPodsumowaniaVAT(grupa.Key.NazwaStawkiVAT, netto, vat, brutto));
            }
            return wynik;
        }
    }
}
