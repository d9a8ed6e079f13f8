// Stands in for the annual report's data queries (Bilans) that RSOOkno reads and no file holds:
// the branches, and per branch (Oddzial) and year the masses [Mg] per waste code (and process)
// summed over the stored data: the KPO lines entered in the branch's record cards (xKPO_Odpady of
// an xKEO: produced = Obieg Wytworzenie, subjected = Obieg Przyjecie, R/D by the line's Proces)
// and, for the dismantling and reuse qualification of section 7, the dismantling documents xPDS
// (the document: dismantled; its lines: parts for reuse = qualified, waste = not qualified).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.Xpo;
using Allemex.Kontrahenci;

namespace Allemex.Odpady
{
    public class Bilans
    {
        readonly Session Sesja;

        public Bilans() : this(App.Pobierz_Sesje()) { }
        public Bilans(Session Sesja) { this.Sesja = Sesja; }

        /// <summary>The active branches: ID, NazwaOddzialu, GlownaPlacowka (the default branch), OpisOddzialu, PelnyAdres, Gmina.</summary>
        public DataRowCollection PobierzOddzialy()
        {
            var Dane = Tabela("ID", "NazwaOddzialu", "GlownaPlacowka", "OpisOddzialu", "PelnyAdres", "Gmina");
            foreach (var O in new XPCollection<DefinicjaOddzialu>(Sesja).Where(o => !o.NieAktywny).OrderBy(o => o.Id))
                Dane.Rows.Add(O.Id, O.Nazwa, O.Domyslny, O.Opis, O.PelnyAdres, O.Gmina);
            return Dane.Rows;
        }

        public DataTable Pobierz_Dzial2_Wytworzone(int Oddzial, int UzywanieDecyzji, int Rok) => Sumy(Linie(Oddzial, UzywanieDecyzji, Rok, xKPO_Odpady.enmObieg.Wytworzenie), "Suma_Masa");
        public DataTable Pobierz_Dzial2_Poddane(int Oddzial, int UzywanieDecyzji, int Rok) => Sumy(Linie(Oddzial, UzywanieDecyzji, Rok, xKPO_Odpady.enmObieg.Przyjecie), "Suma_Masa");
        public DataTable Pobierz_Dzial2_Poddane_TR(int Oddzial, int UzywanieDecyzji, int Rok) => SumyR(Oddzial, UzywanieDecyzji, Rok);
        public DataTable Pobierz_Dzial3_Poddane_TR(int Oddzial, int UzywanieDecyzji, int Rok) => SumyR(Oddzial, UzywanieDecyzji, Rok);
        public DataTable Pobierz_Dzial4_Wytworzone(int Oddzial, int UzywanieDecyzji, int Rok) => Pobierz_Dzial2_Wytworzone(Oddzial, UzywanieDecyzji, Rok);
        public DataTable Pobierz_Dzial4_Poddane(int Oddzial, int UzywanieDecyzji, int Rok) => Pobierz_Dzial2_Poddane(Oddzial, UzywanieDecyzji, Rok);
        public DataTable Pobierz_Dzial4_Poddane_TR(int Oddzial, int UzywanieDecyzji, int Rok) => SumyR(Oddzial, UzywanieDecyzji, Rok);
        public DataTable Pobierz_Dzial5_Poddane_TR(int Oddzial, int UzywanieDecyzji, int Rok) => SumyR(Oddzial, UzywanieDecyzji, Rok);
        public DataTable Pobierz_Dzial6_Wytworzone(int Oddzial, int UzywanieDecyzji, int Rok) => Pobierz_Dzial2_Wytworzone(Oddzial, UzywanieDecyzji, Rok);
        public DataTable Pobierz_Dzial6_Poddane(int Oddzial, int UzywanieDecyzji, int Rok) => Pobierz_Dzial2_Poddane(Oddzial, UzywanieDecyzji, Rok);
        public DataTable Pobierz_Dzial6_Poddane_TD(int Oddzial, int UzywanieDecyzji, int Rok) => SumyD(Oddzial, UzywanieDecyzji, Rok);
        public DataTable Pobierz_Dzial7_Poddane_TD(int Oddzial, int UzywanieDecyzji, int Rok) => SumyD(Oddzial, UzywanieDecyzji, Rok);
        public DataTable Pobierz_Dzial8_Wytworzone(int Oddzial, int UzywanieDecyzji, int Rok) => Sumy(Linie(Oddzial, UzywanieDecyzji, Rok, xKPO_Odpady.enmObieg.Wytworzenie), "Masa");
        public DataTable Pobierz_Dzial8_Poddane(int Oddzial, int UzywanieDecyzji, int Rok) => Sumy(Linie(Oddzial, UzywanieDecyzji, Rok, xKPO_Odpady.enmObieg.Przyjecie), "Masa");

        /// <summary>Section 7: the equipment dismantled in the branch's dismantling documents of the year, per code and R process.</summary>
        public DataTable Pobierz_Dzial7_Demontaz(int Oddzial, int UzywanieDecyzji, int Rok)
        {
            var Dane = Tabela("KodOdpadu", "ProcesyRecyclingowe", "Warunek", "Rok", "Masa");
            foreach (var G in Demontaze(Oddzial, UzywanieDecyzji, Rok).GroupBy(d => new { d.KodOdpadu, d.ProcesR, d.Warunek }))
                Dane.Rows.Add(G.Key.KodOdpadu, G.Key.ProcesR, G.Key.Warunek, Rok, G.Sum(d => WMg(d.MasaOdpadow, d.Jednostka)));
            return Dane;
        }

        /// <summary>Section 7: the parts of the dismantled equipment qualified for reuse (lines of kind Czesci).</summary>
        public DataTable Pobierz_Dzial7_KwalifikacjaDone(int Oddzial, int UzywanieDecyzji, int Rok) => Kwalifikacja(Oddzial, UzywanieDecyzji, Rok, ViewModel.PDS_Pozycja_Typ_ViewModel.Czesci);

        /// <summary>Section 7: the parts of the dismantled equipment not qualified for reuse (lines of kind Odpady).</summary>
        public DataTable Pobierz_Dzial7_KwalifikacjaNiedone(int Oddzial, int UzywanieDecyzji, int Rok) => Kwalifikacja(Oddzial, UzywanieDecyzji, Rok, ViewModel.PDS_Pozycja_Typ_ViewModel.Odpady);

        DataTable Kwalifikacja(int Oddzial, int UzywanieDecyzji, int Rok, ViewModel.PDS_Pozycja_Typ_ViewModel Typ)
        {
            var Dane = Tabela("KodOdpadu", "ProcesyRecyclingowe", "Warunek", "Rok", "Masa");
            var Pozycje = Demontaze(Oddzial, UzywanieDecyzji, Rok).SelectMany(d => d.Odpady.Cast<xPDS_Odpad>().Where(p => p.TypPozycji == Typ).Select(p => new { p, d.Warunek }));
            foreach (var G in Pozycje.Where(x => Dozwolony(Oddzial, UzywanieDecyzji, x.p.KodOdpadu)).GroupBy(x => new { x.p.KodOdpadu, x.p.ProcesR, x.Warunek }))
                Dane.Rows.Add(G.Key.KodOdpadu, G.Key.ProcesR, G.Key.Warunek, Rok, G.Sum(x => x.p.IloscTowaruKg / 1000));
            return Dane;
        }

        IEnumerable<xPDS> Demontaze(int Oddzial, int UzywanieDecyzji, int Rok)
        {
            return new XPCollection<xPDS>(Sesja).Where(d => d.Oddzial != null && d.Oddzial.Id == Oddzial && !d.Archiwalny && d.DataDemontazu.Year == Rok
                && Dozwolony(Oddzial, UzywanieDecyzji, d.KodOdpadu)).ToList();
        }

        /// <summary>
        /// The KPO lines of the year (by their date) entered in the branch's record cards, of one
        /// flow; with UzywanieDecyzji 0 ("Używaj decyzji") only the codes the branch's active decisions list.
        /// </summary>
        List<xKPO_Odpady> Linie(int Oddzial, int UzywanieDecyzji, int Rok, xKPO_Odpady.enmObieg Obieg)
        {
            return new XPCollection<xKPO_Odpady>(Sesja).Where(l => l.KEO != null && l.KEO.Oddzial != null && l.KEO.Oddzial.Id == Oddzial
                && l.Data.Year == Rok && l.Obieg == Obieg && Dozwolony(Oddzial, UzywanieDecyzji, l.KodOdpadu)).ToList();
        }

        bool Dozwolony(int Oddzial, int UzywanieDecyzji, string KodOdpadu)
        {
            return UzywanieDecyzji != 0 || new XPCollection<PozycjaDecyzji>(Sesja).Any(p => p.KodOdpadu == KodOdpadu
                && p.Decyzja != null && p.Decyzja.Aktywna && p.Decyzja.Oddzial != null && p.Decyzja.Oddzial.Id == Oddzial);
        }

        static string Proces(xKPO_Odpady l) => (l.Proces ?? "").Trim().ToUpper();

        /// <summary>The subjected lines with a recovery (R) process, per code and process.</summary>
        DataTable SumyR(int Oddzial, int UzywanieDecyzji, int Rok)
        {
            var Dane = Tabela("KodOdpadu", "ProcesyRecyclingowe", "Masa");
            foreach (var G in Linie(Oddzial, UzywanieDecyzji, Rok, xKPO_Odpady.enmObieg.Przyjecie).Where(l => Proces(l).StartsWith("R")).GroupBy(l => new { l.KodOdpadu, P = Proces(l) }))
                Dane.Rows.Add(G.Key.KodOdpadu, G.Key.P, G.Sum(l => l.MasaOdpadowMg));
            return Dane;
        }

        /// <summary>The subjected lines with a disposal (D) process, per code and process; the KPO lines hold no condition (Warunek).</summary>
        DataTable SumyD(int Oddzial, int UzywanieDecyzji, int Rok)
        {
            var Dane = Tabela("KodOdpadu", "Proces", "Warunek", "Rok", "Masa");
            foreach (var G in Linie(Oddzial, UzywanieDecyzji, Rok, xKPO_Odpady.enmObieg.Przyjecie).Where(l => Proces(l).StartsWith("D")).GroupBy(l => new { l.KodOdpadu, P = Proces(l) }))
                Dane.Rows.Add(G.Key.KodOdpadu, G.Key.P, DBNull.Value, Rok, G.Sum(l => l.MasaOdpadowMg));
            return Dane;
        }

        static DataTable Sumy(List<xKPO_Odpady> Linie, string KolumnaMasy)
        {
            var Dane = Tabela("KodOdpadu", KolumnaMasy);
            foreach (var G in Linie.GroupBy(l => l.KodOdpadu))
                Dane.Rows.Add(G.Key, G.Sum(l => l.MasaOdpadowMg));
            return Dane;
        }

        static decimal WMg(decimal Masa, string Jednostka) => string.Equals(Jednostka, "Mg", StringComparison.OrdinalIgnoreCase) ? Masa : Masa / 1000;

        static DataTable Tabela(params string[] Kolumny)
        {
            var Dane = new DataTable();
            foreach (var K in Kolumny) Dane.Columns.Add(K, typeof(object));
            return Dane;
        }
    }
}
