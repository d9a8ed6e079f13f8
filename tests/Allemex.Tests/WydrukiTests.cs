/*
 * Saves one receipt with one line and one goods item with a contractor price. It opens the receipt
 * list and the goods catalogue from the main menu and captures each print preview's text through
 * the local helper. It then checks that the receipt's number, line and total appear, and that the
 * goods card shows the price's description.
 */
using System;
using System.Linq;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The receipt and goods card printouts, from the windows the program opens over a
    /// store of their own: their previews list the document's lines.
    /// </summary>
    public class WydrukiTests : KeepsXpoDefaults
    {
        /// <summary>The text of the preview window the action opens (closed after).</summary>
        static string Podglad(Action akcja)
        {
            // The helper assumes the preview is the last form opened, so the action must leave it
            // on top.
            akcja();
            var podglad = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Last();
            string tekst = podglad.Controls[0].Text;
            podglad.Close();
            return tekst;
        }

        [Fact]
        public void ReceiptPreviewListsItsLinesAndGoodsCardPreviewItsContractorPrices()
        {
            NaSesji(sesja =>
            {
                var paragon = new Paragon(sesja) { Numer = "PAR/7", DataWystawienia = DateTime.Today };
                // The line is attached to the receipt through its Dokument property, and
                // Pozycje.Single below reaches it that way.
                new Paragon_Pozycja(sesja) { Dokument = paragon, NazwaTowaru = "Lusterko", IloscSztuk = 2, Cena = 15m, Suma = 30m, NazwaStawki = "23%" };
                paragon.Przelicz();
                paragon.Save();
                paragon.Pozycje.Single().Save();
                var towar = new Towar(sesja) { NazwaTowaru = "Złom stali", KodOdpadu = "170405" };
                towar.Save();
                new Towar_CenaKontrahenta(sesja) { Towar = towar, Cena = 0.8m, OpisCeny = "Umowa roczna" }.Save();
                string podgladParagonu = null, podgladTowaru = null;
                ListyDodatkiDemontazTests.ZMenu<Paragon_Lista>("GrupaCzesci_Paragony_LinkClicked", lista =>
                {
                    lista.Show();
                    // Row 0 is the only receipt, and the preview prints the focused row.
                    Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                    podgladParagonu = Podglad(() => Obsluz(lista, "MenuDrukuj_PodgladWydruku_ItemClick"));
                });
                ListyDodatkiDemontazTests.ZMenu<KatalogTowarow_Okno>("MenuSlowniki_DefinicjeTowarow_ItemClick", lista =>
                {
                    // Gdy catches the definition window that Modyfikuj opens, captures its preview
                    // and closes it.
                    using (Gdy<DefinicjaTowaruOkno>(okno =>
                    {
                        podgladTowaru = Podglad(() => Field<DevExpress.XtraBars.BarSubItem>(okno, "MenuDrukowanie_Podglad").PerformClick());
                        okno.Close();
                    }))
                        lista.Modyfikuj();
                });
                Assert.Contains("Paragon PAR/7", podgladParagonu);
                Assert.Contains("Lusterko", podgladParagonu);
                // 2 pieces at 15 give the 30 stored in Suma. The comma is replaced so any decimal
                // separator passes.
                Assert.Contains("30.00", podgladParagonu.Replace(",", "."));
                Assert.Contains("Umowa roczna", podgladTowaru);
            });
        }
    }
}
