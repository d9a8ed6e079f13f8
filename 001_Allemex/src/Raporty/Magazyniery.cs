using System;
using System.Collections.Generic;
using System.Linq;
using Allemex.Dodatki;
using DevExpress.Xpo;

namespace Allemex.Raporty
{
    // Stands in for the lost stock engine of the warehouse report (RaportMagazynowyStd_Okno):
    // it reads the stored stock records of the program (the waste receipts and issues
    // MagazynOdpady_Przyjecie/_Wydanie, the equipment ones MagazynSprzet_Przyjecie/_Wydanie).

    /// <summary>A quantity that may be missing: Sa tells whether it is set.</summary>
    public struct Wielkosc
    {
        public bool Sa;
        public decimal Kwota;

        public Wielkosc(decimal Kwota) { Sa = true; this.Kwota = Kwota; }
    }

    /// <summary>The value of a movement at its net price.</summary>
    public class CenyRuchu
    {
        public decimal Wartosc { get; set; }
    }

    /// <summary>The goods of a stock lot: equipment (TypTowaru 1, with its kind) or waste (0).</summary>
    public class TowarMagazynowy
    {
        public int TypTowaru { get; set; }
        public string NumerRodzaju { get; set; }
        public string NazwaTowaru { get; set; }
        public string NazwaJednostki { get; set; }
        public string KodEwidencyjny_Odpadu { get; set; }
        public decimal CenaPrzyjecia { get; set; }
        public decimal CenaWydania { get; set; }
    }

    /// <summary>The stock of the source lot of a movement made in another warehouse than the lot's.</summary>
    public class StanMagazynowyJednostkowy
    {
        /// <summary>What remains on the source lot.</summary>
        public decimal Zrodlowy { get; set; }
    }

    /// <summary>
    /// One stock lot (a receipt) of the warehouses: its stock at the start of the period
    /// (StanPoczatkowy) and what moved on the engine's side in the period (Numer, Ceny). The
    /// stored records keep one quantity, held in Numer; Ilosci is set by none of them.
    /// </summary>
    public class Magazynier
    {
        public TowarMagazynowy Pozycja { get; set; }
        public string OpisPodstawowy { get; set; }
        public Wielkosc StanPoczatkowy { get; set; }
        public Wielkosc Numer { get; set; }
        public Wielkosc Ilosci { get; set; }
        public CenyRuchu Ceny { get; set; } = new CenyRuchu();
        /// <summary>Set when every movement was made in the lot's own warehouse.</summary>
        public Wielkosc StanMagazynowyStrona { get; set; }
        public int IdStanuMagazynowego { get; set; }
        public Dictionary<int, StanMagazynowyJednostkowy> StanMagazynowy { get; } = new Dictionary<int, StanMagazynowyJednostkowy>();
    }

    /// <summary>
    /// The stock lots of the warehouses (Id -1: every warehouse) received by DataDo, each with
    /// its stock at the start of DataOd and what was received (Przyjecia) or issued (otherwise)
    /// on the days from DataOd to DataDo; lots with neither are left out.
    /// </summary>
    public class Magazyniery
    {
        public List<Magazynier> magazyniery { get; } = new List<Magazynier>();

        /// <summary>The warehouse named by the caller (null: the authorised ones).</summary>
        public string Magazyn { get; }

        public Magazyniery(List<int> Magazyny, DateTime DataOd, DateTime DataDo, bool Przyjecia, string magazyn = null)
        {
            Magazyn = magazyn;
            Session Sesja = Session.DefaultSession;
            Func<int, bool> Wybrany = Id => Magazyny.Contains(-1) || Magazyny.Contains(Id);

            foreach (var p in new XPCollection<MagazynOdpady_Przyjecie>(Sesja).Where(p => Wybrany(p.IdMagazynu) && p.DataPrzyjecia.Date <= DataDo.Date))
            {
                var Wydania = p.Wydania.Cast<MagazynOdpady_Wydanie>().ToList();
                Dodaj(new TowarMagazynowy { TypTowaru = 0, NazwaTowaru = p.NazwaTowaru, NazwaJednostki = p.Jednostka, KodEwidencyjny_Odpadu = p.KodOdpadu, CenaPrzyjecia = p.CenaNetto, CenaWydania = Wydania.Select(w => w.CenaNetto).FirstOrDefault() },
                    p.NazwaTowaru, p.Id, p.IdMagazynu, p.DataPrzyjecia, p.Masa, p.PozostalaMasa, p.CenaNetto,
                    Wydania.Select(w => Tuple.Create(w.IdMagazynu, w.DataWydania, w.WydanaMasa, w.Wartosc)), DataOd, DataDo, Przyjecia);
            }

            foreach (var p in new XPCollection<MagazynSprzet_Przyjecie>(Sesja).Where(p => Wybrany(p.IdMagazynu) && p.DataPrzyjecia.Date <= DataDo.Date))
            {
                var Wydania = p.Wydania.Cast<MagazynSprzet_Wydanie>().ToList();
                string Nazwa = string.IsNullOrEmpty(p.Opis) ? p.NazwaRodzaju : p.Opis;
                Dodaj(new TowarMagazynowy { TypTowaru = 1, NumerRodzaju = p.NumerRodzaju, NazwaTowaru = Nazwa, NazwaJednostki = p.Jednostka, KodEwidencyjny_Odpadu = p.KodOdpadu, CenaPrzyjecia = p.CenaNetto, CenaWydania = Wydania.Select(w => w.CenaNetto).FirstOrDefault() },
                    Nazwa, p.Id, p.IdMagazynu, p.DataPrzyjecia, p.Masa, p.PozostalaMasa, p.CenaNetto,
                    Wydania.Select(w => Tuple.Create(w.IdMagazynu, w.DataWydania, w.WydanaMasa, w.KosztMagazynowy)), DataOd, DataDo, Przyjecia);
            }
        }

        /// <summary>Wydania: the lot's issues as (warehouse, date, quantity, value).</summary>
        private void Dodaj(TowarMagazynowy Towar, string Opis, int IdPrzyjecia, int IdMagazynu, DateTime DataPrzyjecia, decimal Masa, decimal Pozostalo, decimal Cena,
            IEnumerable<Tuple<int, DateTime, decimal, decimal>> Wydania, DateTime DataOd, DateTime DataDo, bool Przyjecia)
        {
            var Lista = Wydania.ToList();
            decimal Stan = DataPrzyjecia.Date < DataOd.Date ? Masa - Lista.Where(w => w.Item2.Date < DataOd.Date).Sum(w => w.Item3) : 0;
            var WOkresie = Lista.Where(w => w.Item2.Date >= DataOd.Date && w.Item2.Date <= DataDo.Date).ToList();
            bool Przyjeta = DataPrzyjecia.Date >= DataOd.Date;
            decimal Ruch = Przyjecia ? (Przyjeta ? Masa : 0) : WOkresie.Sum(w => w.Item3);
            if (Stan == 0 && Ruch == 0)
                return;

            var Pozycja = new Magazynier
            {
                Pozycja = Towar,
                OpisPodstawowy = Opis,
                StanPoczatkowy = new Wielkosc(Stan),
                Numer = new Wielkosc(Ruch),
                Ceny = new CenyRuchu { Wartosc = Przyjecia ? Ruch * Cena : WOkresie.Sum(w => w.Item4) },
                IdStanuMagazynowego = IdPrzyjecia,
            };
            bool TenSam = Przyjecia || WOkresie.All(w => w.Item1 == IdMagazynu);
            if (TenSam)
                Pozycja.StanMagazynowyStrona = new Wielkosc(1);
            else
                Pozycja.StanMagazynowy[IdPrzyjecia] = new StanMagazynowyJednostkowy { Zrodlowy = Pozostalo };
            magazyniery.Add(Pozycja);
        }
    }

    /// <summary>The warehouses of the program (Kontrahenci.Magazyn) by name.</summary>
    public static class StdMagazyn
    {
        /// <summary>The Ids of the warehouses of this name (none for a name no warehouse has).</summary>
        public static List<int> PobierzTablicęDlaMagazynu(string Nazwa)
        {
            return new XPCollection<Allemex.Kontrahenci.Magazyn>(Session.DefaultSession).Where(m => m.NazwaMagazynu == Nazwa).Select(m => m.Id).ToList();
        }
    }
}
