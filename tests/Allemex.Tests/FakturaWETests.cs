/*
 * Drives the Faktura WE list through its UI handlers, answering each modal window with a Gdy
 * callback, then reads the stored invoices back through a fresh Session over the same data layer.
 * Dodaj opens the add window from the list. It may try one save first, then types the number, adds
 * one line and saves. The test seeds a numbering series, so an invoice saved with an empty number
 * takes its number from that series.
 */
using System;
using System.Linq;
using Allemex.Faktury;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>Faktury → Faktura WE: Dodaj stores invoices with their lines (numbered from the series when no number is typed), Podgląd shows one.</summary>
    public class FakturaWETests : KeepsXpoDefaults
    {
        /// <summary>
        /// When komunikat is given, a save is tried before any line exists and its message box text
        /// must match it. The real save then runs after the number and line are filled in.
        /// </summary>
        static void Dodaj(FakturaWE_Lista lista, string numer, string nazwa, decimal ilosc, decimal cena, string komunikat = null)
        {
            using (Gdy<FakturaWE_Okno>(okno =>
            {
                if (komunikat != null)
                    Assert.Equal(komunikat, FakturyAkcyzaTests.Komunikat(() => Obsluz(okno, "PrzyciskZapisz_Click")));
                Field<DevExpress.XtraEditors.TextEdit>(okno, "Numer").Text = numer;
                Obsluz(okno, "Link_DodajPozycje_OpenLink");
                var pozycje = Field<GridView>(okno, "WidokListy");
                // Row 0 is the line that the add-line link has just created.
                pozycje.SetRowCellValue(0, pozycje.Columns["Nazwa"], nazwa);
                pozycje.SetRowCellValue(0, pozycje.Columns["Ilosc"], ilosc);
                pozycje.SetRowCellValue(0, pozycje.Columns["CenaNetto"], cena);
                Obsluz(okno, "PrzyciskZapisz_Click");
            }))
                Obsluz(lista, "PrzyciskDodaj_ItemClick");
        }

        [Fact]
        public void AddStoresTwoInvoicesTheFirstNumberedFromTheSeriesAndPreviewShowsItsLine()
        {
            NaSesji(sesja =>
            {
                new FakturaWE_SeriaNumeracji(new Session(sesja.DataLayer)) { Nazwa = "WE", Seria = "FWE/{Nr}/{Rok}" }.Save();
                string rok = DateTime.Today.Year.ToString();
                ListyDodatkiDemontazTests.ZMenu<FakturaWE_Lista>("MenuFaktury_FakturaWE_ItemClick", lista =>
                {
                    Dodaj(lista, "", "Aluminium", 500m, 4.2m, "Dokument nie ma pozycji.");
                    Dodaj(lista, "WE/R/7", "Miedz", 100m, 20m);
                    var widok = Field<GridView>(lista, "WidokListy");
                    Assert.Equal(2, widok.RowCount);
                    // The row whose number came from the series is focused, so the preview prints
                    // that invoice and its single line.
                    widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).Single(i => (string)widok.GetRowCellValue(i, "Numer") == "FWE/1/" + rok);
                    // The forms already open are recorded, so the preview can be found as the
                    // single new form after the click.
                    var otwarte = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList();
                    Obsluz(lista, "MenuDrukuj_PodgladWydruku_ItemClick");
                    using (var podglad = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Except(otwarte).Single())
                        Assert.Contains("1. Aluminium 500.000 kg x 4.20 = 2,100.00 netto", podglad.Controls[0].Text);
                });
                var odczyt = new Session(sesja.DataLayer);
                // Rows are ordered by Id, so the series-numbered invoice comes first (500 × 4.2 =
                // 2100 net) and the typed-number one second (100 × 20 = 2000).
                Assert.Equal(new[] { "FWE/1/" + rok + " Aluminium 2100", "WE/R/7 Miedz 2000" }, new XPCollection<FakturaWE>(odczyt).OrderBy(f => f.Id)
                    .Select(f => f.Numer + " " + f.Pozycje.Single().Nazwa + " " + f.WartoscNetto.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)).ToArray());
                // The series handed out number 1 and now holds 2 as its next number; the typed
                // number drew nothing from it.
                Assert.Equal(2, new XPCollection<FakturaWE_SeriaNumeracji>(odczyt).Single().KolejnyNumer);
            });
        }
    }
}
