using System;
using System.Collections.Generic;
using System.Linq;
using Allemex.Kontrahenci;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>The window that changes an equipment purchase document still in the buffer (a PCC3 draft).</summary>
    public class PCC3_COMARCH_EFinanse_Okno : UKS_Sprzet_Edytor
    {
        public PCC3_COMARCH_EFinanse_Okno(int Id, Func<IEnumerable<DefinicjaOddzialu>, bool> FiltrOddzialow) : base(Id, FiltrOddzialow)
        {
            Text = "Dokument UKS (bufor) " + Dokument?.Numer;
        }

        /// <summary>
        /// The next number of the kind for the month of the date: "kind/n/MM/yyyy", n one more than the
        /// highest n of the documents (of the program's session) already numbered so in that month.
        /// </summary>
        public static string Generuj_NumerUKS(DateTime Data, int Rodzaj)
        {
            string koniec = Data.ToString("/MM/yyyy");
            string poczatek = Rodzaj + "/";
            int ostatni = new XPCollection<UKS_Sprzet>(Program.Session)
                .Select(d => d.Numer).Where(n => n != null && n.StartsWith(poczatek) && n.EndsWith(koniec))
                .Select(n => int.TryParse(n.Substring(poczatek.Length, n.Length - poczatek.Length - koniec.Length), out int nr) ? nr : 0)
                .DefaultIfEmpty(0).Max();
            return poczatek + (ostatni + 1) + koniec;
        }
    }
}
