using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo.DB;

namespace Allemex.Raporty
{
    /// <summary>Functions the KEOP reports share.</summary>
    public static class WspolneFunkcje_KatalogiLokalizacje
    {
        /// <summary>One amount of waste of a code, by KEOP and processing method.</summary>
        public class WierszKEOP
        {
            public int Id_KEOP { get; set; }
            public string KEOP { get; set; }
            public string KodOdpadu { get; set; }
            public string Metoda { get; set; }
            public decimal Wytworzono { get; set; }
            public decimal Przetworzono { get; set; }
            public decimal Przekazano { get; set; }
        }

        public static class SFunk
        {
            /// <summary>
            /// Reads the rows of a KEOP statement (columns named as the row's properties) into one row
            /// per KEOP, code and method. Rows with Typ 2 hold the amount passed on, in the column of
            /// the amount processed (both parts of the output statement share its columns).
            /// </summary>
            public static List<WierszKEOP> ZastosujOpisKEOP(SelectedData dane)
            {
                string[] kolumny = dane.ResultSet[0].Rows.Select(r => Convert.ToString(r.Values[0])).ToArray();
                var wynik = new List<WierszKEOP>();
                foreach (SelectStatementResultRow wiersz in dane.ResultSet[1].Rows)
                {
                    object Wartosc(string nazwa)
                    {
                        int i = Array.IndexOf(kolumny, nazwa);
                        return i < 0 || wiersz.Values[i] is DBNull ? null : wiersz.Values[i];
                    }
                    int id = Convert.ToInt32(Wartosc("Id_KEOP") ?? 0);
                    string kod = Convert.ToString(Wartosc("KodOdpadu"));
                    string metoda = Convert.ToString(Wartosc("Metoda"));
                    var w = wynik.FirstOrDefault(p => p.Id_KEOP == id && p.KodOdpadu == kod && p.Metoda == metoda);
                    if (w == null)
                    {
                        w = new WierszKEOP { Id_KEOP = id, KEOP = Convert.ToString(Wartosc("KEOP")), KodOdpadu = kod, Metoda = metoda };
                        wynik.Add(w);
                    }
                    w.Wytworzono += Convert.ToDecimal(Wartosc("Wytworzono") ?? 0m);
                    decimal wyjscie = Convert.ToDecimal(Wartosc("Przetworzono") ?? 0m);
                    if (Convert.ToInt32(Wartosc("Typ") ?? 1) == 2)
                        w.Przekazano += wyjscie;
                    else
                        w.Przetworzono += wyjscie;
                }
                return wynik;
            }
        }
    }
}
