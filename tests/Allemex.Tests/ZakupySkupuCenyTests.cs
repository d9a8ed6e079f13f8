/*
 * Seeds three one-line purchase documents of scrap at 0.8: 100 from a firm today, 40 from a person
 * with a PESEL today, and 999 from the same person three days earlier. The contractors report for
 * today alone must sum 140 and split it 100 / 40. The plain report over the last three days must
 * include the older line. Messages raised by the windows are collected rather than shown and are
 * checked after the windows close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Allemex.Odpady;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The purchase reports by goods and price of the report tree sum the day's purchase lines
    /// (FPOM) per goods and price, the contractors' one apart for firms and natural persons; their
    /// cash tab reads the registers as the r10 reports do (the outside server's warning).
    /// </summary>
    public class ZakupySkupuCenyTests
    {
        /// <summary>
        /// Reads every row of the named grid as a (name, price, received, value) tuple; the casts
        /// require each cell to hold a non-null string or decimal.
        /// </summary>
        static object[] Wiersze(System.Windows.Forms.Form okno, string widok)
        {
            var lista = Field<GridView>(okno, widok);
            return Enumerable.Range(0, lista.RowCount).Select(h => (object)((string)lista.GetRowCellValue(h, "NazwaTowaru"), (decimal)lista.GetRowCellValue(h, "Cena"), (decimal)lista.GetRowCellValue(h, "Przyjeto"), (decimal)lista.GetRowCellValue(h, "WartoscPrzyjecia"))).ToArray();
        }

        [Fact]
        public void PurchasesAreSummedPerGoodsAndPriceAndSplitIntoFirmsAndNaturalPersons()
        {
            NaSesji(sesja =>
            {
                var firma = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Stal-Bud" };
                var osoba = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Jan Kowalski", Pesel = "80010112345" };
                foreach (var (kontrahent, masa, data) in new[] { (firma, 100m, DateTime.Today), (osoba, 40m, DateTime.Today), (osoba, 999m, DateTime.Today.AddDays(-3)) })
                {
                    var dokument = new xFPOM(sesja) { Numer = "FPOM/" + masa, DataWystawienia = data, Kontrahent = kontrahent };
                    // The line is tied to its document through Dokument and saved after the
                    // document.
                    new xFPOMPozycja(sesja) { Dokument = dokument, NazwaTowaru = "Złom", KodOdpadu = "17 04 05", Jednostka = "kg", MasaOdpadow = masa, CenaNetto = 0.8m, WartoscNetto = masa * 0.8m };
                    dokument.Save();
                    dokument.Pozycje.Single().Save();
                }
                var komunikaty = new List<string>();
                OnSta(() =>
                {
                    using (KpoOknoTests.ZamykajKomunikaty(komunikaty.Add))
                    {
                        using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Raporty.RaportZakupowSkupuGrupyCenyKontrahenci_Okno>())
                        {
                            // Setting the start date is expected to bring the end date to the same
                            // day.
                            Field<DevExpress.XtraEditors.DateEdit>(okno, "data_od").EditValue = DateTime.Today.AddDays(-1);
                            Assert.Equal(DateTime.Today.AddDays(-1), Field<DevExpress.XtraEditors.DateEdit>(okno, "data_do").EditValue);
                            Field<DevExpress.XtraEditors.DateEdit>(okno, "data_od").EditValue = DateTime.Today;
                            KontenerOknoTests.Obsluz(okno, "PrzyciskGenerujRaport_ItemClick");
                            // Today only: 100 + 40 = 140 received and 140 × 0.8 = 112; the line
                            // from three days ago falls outside the range.
                            Assert.Equal(new object[] { ("Złom", 0.8m, 140m, 112m) }, Wiersze(okno, "WidokListyOdpady"));
                            // Firms and natural persons are told apart by the PESEL set on the
                            // person: 100 → 80 for the firm and 40 → 32 for the person.
                            Assert.Equal(new object[] { ("Złom", 0.8m, 100m, 80m) }, Wiersze(okno, "WidokListyFirmy"));
                            Assert.Equal(new object[] { ("Złom", 0.8m, 40m, 32m) }, Wiersze(okno, "WidokListyFizyczne"));
                        }
                        using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Raporty.RaportZakupowSkupuGrupyCeny_Okno>())
                        {
                            KontenerOknoTests.Obsluz(okno, "PrzyciskTypRaportuOkresowy_ItemClick");
                            Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = DateTime.Today.AddDays(-3);
                            KontenerOknoTests.Obsluz(okno, "PrzyciskGenerujRaport_ItemClick");
                            // Periodic report from three days ago to the default end date: 100 +
                            // 40 + 999 = 1139, and 1139 × 0.8 = 911.2.
                            Assert.Equal(new object[] { ("Złom", 0.8m, 1139m, 911.2m) }, Wiersze(okno, "WidokListyOdpady"));
                            // An end date before the start date makes the generation refuse, and
                            // the refusal is the last message captured.
                            Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue = DateTime.Today.AddDays(-4);
                            KontenerOknoTests.Obsluz(okno, "PrzyciskGenerujRaport_ItemClick");
                        }
                    }
                });
                // The first captured message must mention the database server, and the last must
                // be the refused date range.
                Assert.Contains("SQL Server", komunikaty.First());
                Assert.StartsWith("Data początkowa nie może być późniejsza", komunikaty.Last());
            });
        }
    }
}
