using System.Collections.Generic;
using System.Globalization;
using System.Text;
using DevExpress.Xpo;

namespace Allemex.ePP
{
    /// <summary>The lines of a warehouse document as a CSV file for other programs.</summary>
    public static class eppCSV
    {
        /// <summary>
        /// Writes a header and one row a line (number, goods, waste code and kind, quantity, unit,
        /// net price, net value, VAT rate), separated by semicolons, numbers with a dot.
        /// </summary>
        public static void Generuj(Session Sesja, List<Allemex.Odpady.xRWOdpady_Pozycja_ViewModel> Pozycje, StringBuilder Wynik)
        {
            Wynik.AppendLine("Lp;NazwaTowaru;KodOdpadu;RodzajOdpadu;IloscTowaru;Jednostka;CenaNetto;WartoscNetto;StawkaVAT");
            int lp = 0;
            foreach (Allemex.Odpady.xRWOdpady_Pozycja_ViewModel p in Pozycje)
            {
                Wynik.AppendLine(string.Join(";", (++lp).ToString(), Pole(p.NazwaTowaru), Pole(p.KodOdpadu), Pole(p.RodzajOdpadu),
                    p.IloscTowaru.ToString(CultureInfo.InvariantCulture), Pole(p.Jednostka), p.CenaNetto.ToString(CultureInfo.InvariantCulture),
                    p.WartoscNetto.ToString(CultureInfo.InvariantCulture), p.StawkaVAT.ToString(CultureInfo.InvariantCulture)));
            }
        }

        /// <summary>A text field, quoted when it holds a separator or a quote.</summary>
        static string Pole(string Tekst)
        {
            Tekst = Tekst ?? "";
            return Tekst.IndexOfAny(new[] { ';', '"', '\n' }) < 0 ? Tekst : "\"" + Tekst.Replace("\"", "\"\"") + "\"";
        }
    }
}
