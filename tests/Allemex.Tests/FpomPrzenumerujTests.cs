/*
 * Stores one series and three FPOM documents with one line each, then opens the FPOM list from the
 * main menu. It focuses a document, renumbers its series, and reads the store afresh to check both
 * the numbers and the series' next number.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The FPOM list's Specjalne → Przenumeruj serię, opened from the main menu over a store of
    /// its own: the focused document's series and year numbered anew in date order.
    /// </summary>
    public class FpomPrzenumerujTests : KeepsXpoDefaults
    {
        [Fact]
        public void PrzenumerujSeriaNumbersTheSeriesYearInDateOrderAndMovesTheSeriesOn()
        {
            NaSesji(sesja =>
            {
                int rok = DateTime.Today.Year;
                var seria = new xFPOM_SeriaDokumentow(sesja) { Nazwa = "Zakupy", Seria = "FP", KolejnyNumer = 9 };
                seria.Save();
                // Two documents of this year are stored out of date order, plus one of last year
                // that must keep its number.
                foreach (var (numer, data) in new[] { ("7/FP/" + rok, new DateTime(rok, 1, 20)), ("3/FP/" + rok, new DateTime(rok, 1, 10)), ("5/FP/" + (rok - 1), new DateTime(rok - 1, 5, 1)) })
                {
                    var dokument = new xFPOM(sesja) { Numer = numer, DataWystawienia = data, Seria = seria, Bufor = true };
                    new xFPOMPozycja(sesja) { Dokument = dokument, DataWystawienia = data, NazwaTowaru = "Złom", MasaOdpadow = 10 };
                    dokument.Save();
                    dokument.Pozycje.Single().Save();
                }
                ListyDodatkiDemontazTests.ZMenu<xFPOM_Lista>("MenuMagazyn_FPOM_ItemClick", lista =>
                {
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                    // The grid's rows are lines, so the row to focus is found through its
                    // document's number.
                    widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).First(r => ((xFPOMPozycja)widok.GetRow(r)).Dokument.Numer == "7/FP/" + rok);
                    // The renumbering asks for confirmation, which is answered Yes.
                    using (Gdy<Form>(f => f.DialogResult = DialogResult.Yes, "MessageBox"))
                        Obsluz(lista, "MenuSpecjalne_Przenumeruj_Seria_ItemClick");
                    Assert.Contains("1/FP/" + rok, Enumerable.Range(0, widok.RowCount).Select(r => ((xFPOMPozycja)widok.GetRow(r)).Dokument.Numer));
                });
                // A new Session over the same data layer reads what was stored, rather than the
                // objects sesja already holds.
                var odczyt = new Session(sesja.DataLayer);
                // This year's documents sort by date and last year's sorts last. So 3/FP of 10
                // January becomes 1, 7/FP of 20 January becomes 2, and 5/FP of last year stays
                // unchanged.
                Assert.Equal(new[] { "1/FP/" + rok, "2/FP/" + rok, "5/FP/" + (rok - 1) }, new XPCollection<xFPOM>(odczyt).OrderBy(d => d.DataWystawienia.Year == rok ? d.DataWystawienia.Ticks : long.MaxValue).Select(d => d.Numer));
                // KolejnyNumer goes from 9 to 2, equal to the last number given this year.
                Assert.Equal(2, odczyt.GetObjectByKey<xFPOM_SeriaDokumentow>(seria.Id).KolejnyNumer);
            });
        }
    }
}
