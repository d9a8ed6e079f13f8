using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Allemex.Dodatki;
using Allemex.Raporty;

namespace Allemex.Narzedzia
{
    /// <summary>The figures of the equipment warehouse the turnover reports list.</summary>
    public static class NarzedziaPrzemyslowe
    {
        /// <summary>
        /// The equipment received from Od to the end of the day Do, one row per waste code, kind and
        /// group: the mass received and its value at the receipts' net prices.
        /// </summary>
        internal static List<RaportZakupow_Odroczone_Okno.PozycjaZakupow> Raport_ObrotokSprzetem(DateTime Od, DateTime Do)
        {
            var Przyjecia = new XPCollection<MagazynSprzet_Przyjecie>(XpoDefault.Session, CriteriaOperator.And(
                new BinaryOperator("DataPrzyjecia", Od.Date, BinaryOperatorType.GreaterOrEqual),
                new BinaryOperator("DataPrzyjecia", Do.Date.AddDays(1), BinaryOperatorType.Less)));

            return Przyjecia.GroupBy(p => new { p.KodOdpadu, Nazwa = string.IsNullOrEmpty(p.NazwaRodzaju) ? p.Opis : p.NazwaRodzaju, p.NazwaGrupy, p.Jednostka })
                .Select(g => new RaportZakupow_Odroczone_Okno.PozycjaZakupow
                {
                    KodOdpadu = g.Key.KodOdpadu,
                    NazwaTowaru = g.Key.Nazwa,
                    GrupaTowaru = g.Key.NazwaGrupy,
                    Jednostka = g.Key.Jednostka,
                    Przyjeto = g.Sum(p => p.Masa),
                    WartoscPrzyjecia = g.Sum(p => p.Masa * p.CenaNetto)
                }).ToList();
        }

        /// <summary>
        /// The equipment received (by the receipts' date) and issued (by the issues' date) from Od
        /// to the end of the day Do, one row per receipt or issue with its name, group, kind and
        /// waste code. NazwyDefinicji names each row by its kind's name, else by the receipt's own
        /// description (the kind's name when it has none). IdMagazynu, TypDokumentu, KodOdpadu and
        /// Kontrahent (the receipt's supplier) narrow the rows when given (not 0 or null); without
        /// Wszystkie the rows marked as sent (Wyslano 3) are left out, as the warehouse's stock
        /// leaves them.
        /// </summary>
        internal static List<Raport_ObrotySprzetem_Okno.PozycjaRaportu> Raport_ObrotSprzetem(bool NazwyDefinicji, DateTime Od, DateTime Do, int IdMagazynu, int TypDokumentu, string KodOdpadu, int Kontrahent, bool Wszystkie)
        {
            bool Pasuje(MagazynSprzet_Przyjecie p) => p != null
                && (IdMagazynu == 0 || p.IdMagazynu == IdMagazynu)
                && (TypDokumentu == 0 || p.TypDokumentu == TypDokumentu)
                && (KodOdpadu == null || p.KodOdpadu == KodOdpadu)
                && (Kontrahent == 0 || p.IdKontrahenta == Kontrahent)
                && (Wszystkie || p.Wyslano != 3);
            Raport_ObrotySprzetem_Okno.PozycjaRaportu Pozycja(MagazynSprzet_Przyjecie p, decimal Przyjeto, decimal Wydano) => new Raport_ObrotySprzetem_Okno.PozycjaRaportu
            {
                Nazwa = NazwyDefinicji || string.IsNullOrEmpty(p.Opis) ? p.NazwaRodzaju : p.Opis,
                NumerGrupy = p.NumerGrupy,
                NazwaGrupy = p.NazwaGrupy,
                NumerRodzaju = p.NumerRodzaju,
                NazwaRodzaju = p.NazwaRodzaju,
                KodOdpadu = p.KodOdpadu,
                Przyjeto = Przyjeto,
                Wydano = Wydano
            };

            var Przyjecia = new XPCollection<MagazynSprzet_Przyjecie>(XpoDefault.Session, CriteriaOperator.And(
                new BinaryOperator("DataPrzyjecia", Od.Date, BinaryOperatorType.GreaterOrEqual),
                new BinaryOperator("DataPrzyjecia", Do.Date.AddDays(1), BinaryOperatorType.Less)));
            var Wydania = new XPCollection<MagazynSprzet_Wydanie>(XpoDefault.Session, CriteriaOperator.And(
                new BinaryOperator("DataWydania", Od.Date, BinaryOperatorType.GreaterOrEqual),
                new BinaryOperator("DataWydania", Do.Date.AddDays(1), BinaryOperatorType.Less)));

            return Przyjecia.Where(Pasuje).Select(p => Pozycja(p, p.Masa, 0))
                .Concat(Wydania.Where(w => Pasuje(w.MagazynSprzet_Przyjecie) && (Wszystkie || w.Wyslano != 3)).Select(w => Pozycja(w.MagazynSprzet_Przyjecie, 0, w.WydanaMasa)))
                .ToList();
        }

        /// <summary>The current settlement period: this month, from its first day to the end of its last day.</summary>
        public static OkresRozliczeniowy AktualnyOkresRozliczeniowy()
        {
            DateTime Poczatek = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            return new OkresRozliczeniowy { PoczatekOkresu = Poczatek, KoniecOkresu = Poczatek.AddMonths(1).AddTicks(-1) };
        }

        public class OkresRozliczeniowy
        {
            public DateTime PoczatekOkresu { get; set; }
            public DateTime KoniecOkresu { get; set; }
        }
    }

    /// <summary>What the reports take from the running program.</summary>
    public static class NarzedziaProgramu
    {
        /// <summary>The signed-in user (null before anyone signs in).</summary>
        public static Allemex.Dodatki.Uzytkownik AktualnyUzytkownik => Allemex.Dodatki.Uzytkownik.Zalogowany;
    }

    /// <summary>Where a report window was and how big, kept between its openings under the window's name.</summary>
    public static class UstawieniaFormatek
    {
        public static void WczytajUstawieniaFormatek(this Form Okno)
        {
            Allemex.Global.PrzywrocLokalizacje(Okno, Okno.Name);
        }

        public static void ZapiszUstawieniaFormatek(this Form Okno)
        {
            Allemex.Global.ZapiszLokalizacje(Okno, Okno.Name);
        }
    }
}

namespace Allemex.Interfejs
{
    /// <summary>Ready-made looks of the report grids.</summary>
    public static class NarzedziaSiatki
    {
        /// <summary>
        /// Highlights each row whose Kolumna holds a value (not empty); with Pogrubienie its text is
        /// bold.
        /// </summary>
        public static DevExpress.XtraGrid.StyleFormatCondition FormatowanieWierszaJesliKolumnaPełna(DevExpress.XtraGrid.Columns.GridColumn Kolumna, bool Pogrubienie = false)
        {
            var Warunek = new DevExpress.XtraGrid.StyleFormatCondition(DevExpress.XtraGrid.FormatConditionEnum.Expression, Kolumna, null, null)
            {
                Expression = "!IsNullOrEmpty([" + Kolumna.FieldName + "])",
                ApplyToRow = true
            };
            Warunek.Appearance.BackColor = System.Drawing.Color.LightYellow;
            if (Pogrubienie)
                Warunek.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            return Warunek;
        }
    }
}
