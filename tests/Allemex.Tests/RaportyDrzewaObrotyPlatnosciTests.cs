/*
 * Tests that seed invoices, intake and issue documents and PWO records on a session, then open
 * report windows from the report tree, run their refresh handlers and compare grid rows, footer
 * summaries, captions and window titles with values worked out from the seeded data. Records are
 * saved inside NaSesji, and all window work happens inside the OnSta callback. Every window comes
 * from DrzewoRaportowTests.OtworzZDrzewa and is disposed by a using block. Rows are read through
 * the private grid view field and reflection over property names, so those field and property
 * names must stay as they are.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Report tree windows swept as a new user: the payment reliability report and the
    /// PZ / KPO report compute from the records, opened from the report tree.
    /// </summary>
    public class RaportyDrzewaObrotyPlatnosciTests
    {
        /// <summary>
        /// Reads the window's private "WidokListy" grid view and collects the object behind each
        /// row handle from 0 to RowCount - 1, in grid order. An empty grid gives an empty array,
        /// which makes the callers' Single() fail.
        /// </summary>
        static object[] Wiersze(Form okno)
        {
            var lista = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
            return Enumerable.Range(0, lista.RowCount).Select(lista.GetRow).ToArray();
        }

        /// <summary>
        /// Reads a public property by name through reflection. A name the row type lacks makes
        /// GetProperty return null and the call throws, so a renamed report column fails the test
        /// here.
        /// </summary>
        static object Pole(object wiersz, string nazwa) => wiersz.GetType().GetProperty(nazwa).GetValue(wiersz);

        [Fact]
        public void PaymentReliabilityAndPzKpoReportsSumTheRecordsUpToTheDateAndOfThePeriod()
        {
            NaSesji(sesja =>
            {
                var alfa = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Alfa" };
                // Invoices: 123 billed with 23 paid today, 50 fully paid three days ago, and 70
                // unpaid dated five days ahead. Intake lines: 1200 kg today and 500 kg a year ago.
                foreach (var (brutto, zaplacono, data) in new[] { (123m, 23m, DateTime.Today), (50m, 50m, DateTime.Today.AddDays(-3)), (70m, 0m, DateTime.Today.AddDays(5)) })
                    new Allemex.Faktury.FakturaVAT(sesja) { Nabywca = alfa, RazemBrutto = brutto, KwotaRozliczona = zaplacono, DataWystawienia = data }.Save();
                foreach (var (ilosc, data) in new[] { (1200m, DateTime.Today), (500m, DateTime.Today.AddYears(-1)) })
                {
                    var pz = new Allemex.Odpady.xPZOdpady(sesja) { DataWystawienia = data, Kontrahent = alfa };
                    pz.Pozycje.Add(new Allemex.Odpady.xPZOdpadyPozycja(sesja) { NazwaTowaru = "Złom", KodOdpadu = "17 04 05", IloscTowaru = ilosc });
                    pz.Save();
                }
                OnSta(() =>
                {
                    using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Raporty.Raport_WiarygodnoscPlatnicza>())
                    {
                        Field<DevExpress.XtraBars.BarEditItem>(okno, "Data").EditValue = DateTime.Today;
                        KontenerOknoTests.Obsluz(okno, "Przycisk_Odswiez_ItemClick");
                        var wiersz = Wiersze(okno).Single();
                        // With the date set to today, the expected row leaves out the invoice
                        // dated ahead: receivables 173 = 123 + 50, payments 73 = 23 + 50, and
                        // computed 100 = 173 - 73.
                        Assert.Equal(new object[] { "Alfa", 173m, 73m, 100m }, new[] { "Kontrahent", "Naleznosci", "Wplaty", "Wyliczone" }.Select(p => Pole(wiersz, p)));
                        // Exactly four visible columns are expected, one for each property checked
                        // above.
                        Assert.Equal(4, Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy").VisibleColumns.Count);
                    }
                    using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Raporty.Raport_PZ_KPO>())
                    {
                        // No period is set here, so the single 1200 row relies on the window's
                        // default period covering today but not last year's 500 kg.
                        KontenerOknoTests.Obsluz(okno, "Przycisk_Odswiez_ItemClick");
                        Assert.Equal(1200m, Pole(Wiersze(okno).Single(), "PZ"));
                        // No visible column may keep a caption beginning with "gridColumn".
                        Assert.DoesNotContain(Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy").VisibleColumns, c => c.Caption.StartsWith("gridColumn"));
                    }
                });
            });
        }

        [Fact]
        public void DailyTurnoverByDocumentsListsTheChosenDaysPzAndWzLines()
        {
            NaSesji(sesja =>
            {
                // Two intake lines at 0.8 per kg (1200 kg today, 500 kg yesterday) and one issue
                // of 800 kg at 1.2 today. Only today's lines should appear.
                foreach (var (ilosc, data) in new[] { (1200m, DateTime.Today), (500m, DateTime.Today.AddDays(-1)) })
                {
                    var pz = new Allemex.Odpady.xPZOdpady(sesja) { DataWystawienia = data };
                    pz.Pozycje.Add(new Allemex.Odpady.xPZOdpadyPozycja(sesja) { NazwaTowaru = "Złom", Jednostka = "kg", IloscTowaru = ilosc, CenaNetto = 0.8m });
                    pz.Save();
                }
                var wz = new Allemex.Odpady.xWZOdpady(sesja) { DataWystawienia = DateTime.Today };
                wz.Pozycje.Add(new Allemex.Odpady.xWZOdpadyPozycja(sesja) { NazwaTowaru = "Złom", Jednostka = "kg", IloscTowaru = 800m, CenaNetto = 1.2m });
                wz.Save();
                OnSta(() =>
                {
                    using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Raporty.DziennyRaportObrotow_Dokumenty_Okno>())
                    {
                        KontenerOknoTests.Obsluz(okno, "Przycisk_Odswiez_ItemClick");
                        // Both lists are vertical grids whose DataSource is cast to IList. The
                        // purchase list must hold only today's 1200 kg line at 0.8, and the sales
                        // list only the 800 kg issue.
                        var zakupy = (System.Collections.IList)Field<DevExpress.XtraVerticalGrid.VGridControl>(okno, "ZakupyKontrahentow_Lista").DataSource;
                        var sprzedaz = (System.Collections.IList)Field<DevExpress.XtraVerticalGrid.VGridControl>(okno, "SprzedazKontrahentow_Lista").DataSource;
                        Assert.Equal((1200m, 0.8m), ((decimal)Pole(zakupy.Cast<object>().Single(), "IloscTowaru"), (decimal)Pole(zakupy[0], "CenaNetto")));
                        Assert.Equal(800m, Pole(sprzedaz.Cast<object>().Single(), "IloscTowaru"));
                    }
                });
            });
        }

        [Fact]
        public void PwoReportListsThePeriodsPwoDocumentsWithTheirSourceAndSums()
        {
            NaSesji(sesja =>
            {
                // Three PWO records: 300 and 50 kg today and 70 kg a year ago. Each net value is a
                // tenth of the quantity, matching the 0.1 price.
                foreach (var (ilosc, data) in new[] { (300m, DateTime.Today), (50m, DateTime.Today), (70m, DateTime.Today.AddYears(-1)) })
                    new Allemex.Odpady.xPWO(sesja) { DataWystawienia = data, ZrodloPowstania = "Budowa", KodOdpadu = "17 01 07", NazwaTowaru = "Gruz", Jednostka = "kg", CenaNetto = 0.1m, Ilosc = ilosc, WartoscNetto = ilosc / 10 }.Save();
                OnSta(() =>
                {
                    using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Odpady.Raporty.Raporty_PWO>())
                    {
                        // The period runs from yesterday to today, which keeps both of today's
                        // records and drops last year's 70 kg.
                        Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = DateTime.Today.AddDays(-1);
                        Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue = DateTime.Today;
                        KontenerOknoTests.Obsluz(okno, "Przycisk_Odswiez_ItemClick");
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        // Rows must come back with 300 before 50. The first row shows Budowa in
                        // its Zrodlo cell, and the IloscTowaru footer totals 300 + 50 = 350.
                        Assert.Equal(new object[] { 300m, 50m }, Wiersze(okno).Select(w => Pole(w, "IloscTowaru")));
                        Assert.Equal(("Budowa", 350m), (widok.GetRowCellValue(0, "Zrodlo"), (decimal)widok.Columns["IloscTowaru"].SummaryItem.SummaryValue));
                        Assert.DoesNotContain(widok.VisibleColumns, c => c.Caption.StartsWith("gridColumn"));
                    }
                });
            });
        }

        [Fact]
        public void AReportWithoutATitleIsNamedOnItsTabAsOnItsNode()
        {
            OnSta(() =>
            {
                // The expected caption is the window's class name itself. Raport_PZ_KPO, by
                // contrast, carries its own title "PZ - KPO".
                using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Odpady.Raporty.Raporty_WZOdpady_Roznice>())
                    Assert.Equal("Raporty_WZOdpady_Roznice", okno.Text);
                using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Raporty.Raport_PZ_KPO>())
                    Assert.Equal("PZ - KPO", okno.Text);
            });
        }
    }
}
