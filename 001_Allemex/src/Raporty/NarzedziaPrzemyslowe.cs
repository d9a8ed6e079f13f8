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
