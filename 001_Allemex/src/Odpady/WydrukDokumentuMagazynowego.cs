using System;
using System.Collections.Generic;

namespace Allemex.Odpady
{
    /// <summary>
    /// The printout of a warehouse document (PZ, WZ, PWO) in the universal list printout: its title,
    /// date, contractor and warehouse, then one row a line (goods, waste code, quantity, unit, net
    /// price and value) and the totals.
    /// </summary>
    public static class WydrukDokumentuMagazynowego
    {
        public static void Drukuj(bool Podglad, string Tytul, DateTime DataWystawienia, string Kontrahent, object Magazyn,
            IEnumerable<(string Towar, string KodOdpadu, decimal Ilosc, string Jednostka, decimal CenaNetto, decimal WartoscNetto)> Pozycje,
            decimal Ilosc, decimal WartoscNetto, decimal WartoscVAT, decimal WartoscBrutto)
        {
            var wiersze = new List<string[]> { new[] { "Towar", "Kod odpadu", "Ilość", "Jedn.", "Cena netto", "Wartość netto" } };
            foreach (var p in Pozycje)
                wiersze.Add(new[] { p.Towar, p.KodOdpadu, p.Ilosc.ToString("N2"), p.Jednostka, p.CenaNetto.ToString("N2"), p.WartoscNetto.ToString("N2") });
            wiersze.Add(new[] { "Razem", "", Ilosc.ToString("N2"), "", "VAT " + WartoscVAT.ToString("N2"), WartoscNetto.ToString("N2") + " / brutto " + WartoscBrutto.ToString("N2") });
            Drukuj(Podglad, Tytul, new[] { "Data wystawienia: " + DataWystawienia.ToShortDateString(), Kontrahent == null ? "" : "Kontrahent: " + Kontrahent, "Magazyn: " + Magazyn }, wiersze);
        }

        /// <summary>Prints (or previews) the universal list printout: the title and the header lines under it, then one row a given row.</summary>
        public static void Drukuj(bool Podglad, string Tytul, IEnumerable<string> Naglowek, IEnumerable<string[]> Wiersze)
        {
            var wydruk = new Allemex.Wydruki.WydrukListyUniwersalny { DisplayName = Tytul };
            wydruk.DrukujPrzegladTablicyNaglowek.Text = Tytul + Environment.NewLine + string.Join(Environment.NewLine, Naglowek);
            foreach (string[] wiersz in Wiersze) wydruk.DodajWiersz(wiersz);
            if (Podglad) wydruk.ShowPreview(); else wydruk.Print();
        }
    }
}
