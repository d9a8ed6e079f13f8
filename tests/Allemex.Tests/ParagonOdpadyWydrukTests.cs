/*
 * Stores one waste receipt with a warehouse, one line and totals, then opens the list from Magazyn
 * and focuses that receipt. It runs Drukuj → Podgląd wydruku and collects the preview's text. It
 * checks the text for the number, the warehouse, the line's name and the gross total.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The waste receipts' list, as Magazyn → Paragon Odpady opens it: Drukuj → Podgląd
    /// wydruku previews the focused receipt with its warehouse, lines and totals.
    /// </summary>
    public class ParagonOdpadyWydrukTests : KeepsXpoDefaults
    {
        [Fact]
        public void PreviewShowsTheFocusedReceiptWithItsLinesAndTotals()
        {
            NaSesji(sesja =>
            {
                var magazyn = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac A" };
                magazyn.Save();
                var paragon = new ParagonOdpady(sesja) { Numer = "PAR/9/2026", Magazyn = magazyn, IloscTowaru = 50, WartoscNetto = 100, WartoscVAT = 23, WartoscBrutto = 123 };
                paragon.Save();
                // The line's 50 kg at a net price of 2 makes the 100 net stored on the header,
                // with 23 VAT giving the 123 gross.
                new ParagonOdpady_Pozycja(sesja) { Dokument = paragon, NazwaTowaru = "Złom stali", KodOdpadu = "17 04 05", Jednostka = "kg", IloscTowaru = 50, CenaNetto = 2, WartoscNetto = 100 }.Save();
                string tekst = null;
                ListyDodatkiDemontazTests.ZMenu<ParagonOdpady_Lista>("MenuMagazyn_ParagonOdpady_ItemClick", lista =>
                {
                    Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                    Obsluz(lista, "MenuDrukuj_PodgladWydruku_ItemClick");
                    // The preview is taken as the newest open form, and its first control is
                    // expected to hold the rendered text.
                    var podglad = Application.OpenForms.Cast<Form>().Last();
                    tekst = podglad.Controls[0].Text;
                    podglad.Close();
                });
                Assert.Contains("Paragon PAR/9/2026", tekst);
                Assert.Contains("Magazyn: Plac A", tekst);
                Assert.Contains("Złom stali", tekst);
                // The total is formatted with N2 in the current culture, as the preview is
                // expected to print it, so 123 shows as 123.00 or 123,00 depending on the machine.
                Assert.Contains(123m.ToString("N2"), tekst);
            });
        }
    }
}
