/*
 * Checks the full cash report opened from the report list: its rows, its balances and the number
 * it gets when stored. A register is seeded with a receipt from a year ago and a receipt and a
 * payout from today. An unnumbered report from the first of the month to today is stored. Otwórz
 * raport opens it, and the handler flattens the grid rows, reads both balance labels, stores the
 * report and reads its number.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Allemex.Kasa;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>The full cash report (Raporty kasowe → Drukuj raport pełny, RaportKasowy2_Okno).</summary>
    public class RaportKasowyPelnyTests
    {
        [Fact]
        public void FullReportListsTheRegistersVouchersOfThePeriodWithBalancesAndNumbersTheReport()
        {
            WOknie(() => new RejestrKasowy_Raport_ListaOkno(), (lista, widok) =>
            {
                var kasa = new xRejestrKasowy(XpoDefault.Session) { Nazwa = "Kasa glowna" };
                kasa.Save();
                // The receipt from a year ago falls before the report period, so it is not listed
                // but goes into the opening balance.
                foreach (var (Numer, Data, Typ, Kwota) in new[] { ("KP/0001", DateTime.Today.AddYears(-1), 0, 100m), ("KP/0002", DateTime.Today, 0, 150m), ("KW/0001", DateTime.Today, 1, 40m) })
                {
                    var d = new DokumentKasowy(XpoDefault.Session) { Kasa = kasa, Numer = Numer, DataWystawienia = Data, TypWpisu = Typ };
                    if (Typ == 0) d.Wplata = Kwota; else d.Wyplata = Kwota;
                    d.Save();
                }
                // No Numer or KolejnyNumer is given, so the number checked below comes from
                // storing in the window.
                new RejestrKasowy_Raport(XpoDefault.Session) { Kasa = kasa, DataOd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), DataDo = DateTime.Today }.Save();
                Obsluz(lista, "PrzyciskOdswiez_ItemClick");
                widok.FocusedRowHandle = 0;
                string wiersze = null, salda = null, numer = null;
                Klik(lista, "Przycisk_OtworzRaport_ItemClick", d =>
                {
                    if (wiersze != null) return;
                    // Each row becomes "Lp,Numer,Wplata,Wyplata" and rows are joined with ";"; a
                    // data source that is not an IList gives an empty string.
                    wiersze = string.Join(";", Field<DevExpress.XtraGrid.GridControl>(d, "Lista").DataSource is IList l ? l.Cast<object>().Select(r => string.Join(",", new[] { "Lp", "Numer", "Wplata", "Wyplata" }.Select(p => r.GetType().GetProperty(p).GetValue(r)))) : new string[0]);
                    salda = Field<DevExpress.XtraLayout.SimpleLabelItem>(d, "SaldoPoczatkowe").Text + "/" + Field<DevExpress.XtraLayout.SimpleLabelItem>(d, "SaldoKoncowe").Text;
                    Obsluz(d, "Przycisk_ZapiszRaport_ItemClick");
                    numer = Field<TextEdit>(d, "Numer").Text;
                    d.Close();
                });
                // Expected: today's two entries numbered 1 and 2; an opening balance of 100 from
                // the earlier receipt; a closing balance of 100 + 150 − 40 = 210; and the first
                // number of this year.
                Assert.Equal(("1,KP/0002,150,0;2,KW/0001,0,40", "100.00/210.00", "RK/1/" + DateTime.Today.Year), (wiersze, salda, numer));
            });
        }
    }
}
