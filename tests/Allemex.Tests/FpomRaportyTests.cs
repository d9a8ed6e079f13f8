/*
 * Stores two FPOM documents dated today and checks the FPOM documents' summary opened from the
 * report tree. The day's row must sum their net values and list their numbers, and a preview must
 * still come up with the date cleared.
 */
using System;
using System.Linq;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// FPOM documents' summary tried as a new user: a document stored as the FPOM window
    /// stores it shows on its day with its number.
    /// </summary>
    public class FpomRaportyTests
    {
        /// <summary>
        /// Stores one document with a single line; the line is saved on its own after the document
        /// is.
        /// </summary>
        static void Fpom(DevExpress.Xpo.Session sesja, string numer, DateTime data, decimal masa, decimal netto)
        {
            var fpom = new Allemex.Odpady.xFPOM(sesja) { Numer = numer, DataWystawienia = data };
            fpom.Pozycje.Add(new Allemex.Odpady.xFPOMPozycja(sesja) { NazwaTowaru = "Złom", KodOdpadu = "17 04 05", MasaOdpadow = masa, WartoscNetto = netto, DataWystawienia = data });
            fpom.Save();
            foreach (var pozycja in fpom.Pozycje) pozycja.Save();
        }

        [Fact]
        public void FpomSummaryListsANewDocumentWithItsNumbersInOrder()
        {
            NaSesji(sesja =>
            {
                Fpom(sesja, "10/FP/2026", DateTime.Today, 150m, 127.5m);
                Fpom(sesja, "2/FP/2026", DateTime.Today, 200m, 180m);
                OnSta(() =>
                {
                    using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Odpady.Raporty.Raporty_FPOM_ZestawienieDokumentow>())
                    {
                        KontenerOknoTests.Obsluz(okno, "PrzyciskOdswiez_ItemClick");
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        // Today's row is read at Day − 1, which assumes one row per day starting
                        // from the first. The sum is 127.5 + 180 = 307.5, and the numbers are
                        // listed in numeric order (2 before 10), where text order would put 10
                        // first.
                        Assert.Equal((307.5m, "2/FP/2026, 10/FP/2026"), ((decimal)widok.GetRowCellValue(DateTime.Today.Day - 1, "Kwota"), (string)widok.GetRowCellValue(DateTime.Today.Day - 1, "Numer")));
                    }
                });
            });
        }

        [Fact]
        public void FpomSummaryPreviewWithTheDateClearedShowsTheReport()
        {
            NaSesji(sesja => OnSta(() =>
            {
                using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Odpady.Raporty.Raporty_FPOM_ZestawienieDokumentow>())
                {
                    // A null date must not stop the preview from showing.
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "Data").EditValue = null;
                    Assert.NotNull(FakturyAkcyzaTests.Podglad(() => KontenerOknoTests.Obsluz(okno, "MenuDrukuj_PogladWydruku_ItemClick")));
                }
            }));
        }
    }
}
