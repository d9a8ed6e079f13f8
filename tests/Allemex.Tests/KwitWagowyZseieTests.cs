/*
 * Runs the weighing ticket list's Przetwórz ZSEiE with two tickets selected. KW/1 has a 500 kg net
 * line and no stock document, while KW/2 already carries one. The list is opened through the main
 * menu handler via ZMenu, and the message box text is read from its msgbox_text field before the
 * box is closed with OK. A fresh Session must then hold exactly one PWSprzet, made from KW/1. KW/1
 * must point at it and be marked as processed, while KW/2 keeps its document and stays
 * unprocessed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraTreeList;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The weighing ticket list's Przetwórz ZSEiE, opened from the main menu over a store of
    /// its own: an equipment receipt of each selected ticket without a stock document.
    /// </summary>
    public class KwitWagowyZseieTests : KeepsXpoDefaults
    {
        [Fact]
        public void PrzetworzZSEiEMakesAnEquipmentReceiptOfEachSelectedTicketWithoutAStockDocument()
        {
            NaSesji(sesja =>
            {
                var kwit = new KwitWagowy(sesja) { Numer = "KW/1", UUID = "KW/1", DataWystawienia = DateTime.Today, Jednostka = "kg" };
                // Gross 600 less tare 100 gives the net 500 that the receipt is expected to take.
                new KwitWagowy_Pozycja(sesja) { Dokument = kwit, Lp = 1, KodOdpadu = "16 02 14", NazwaTowaru = "Lodówki", MasaBrutto = 600, MasaTara = 100, MasaTowaru = 500 };
                kwit.Przelicz();
                kwit.ZapiszWykonane();
                // Setting DokumentMagazynowy_Id and DokumentMagazynowy_Numer directly makes KW/2 a
                // ticket that already has a stock document, which the handler must skip.
                var zrobiony = new KwitWagowy(sesja) { Numer = "KW/2", UUID = "KW/2", DataWystawienia = DateTime.Today, DokumentMagazynowy_Id = 9, DokumentMagazynowy_Numer = "WZ/9" };
                zrobiony.Save();
                string tekst = null;
                ListyDodatkiDemontazTests.ZMenu<KwitWagowy_Lista>("MenuMagazyn_KwitWagowy_ItemClick", lista =>
                {
                    var drzewo = Field<TreeList>(lista, "WidokDrzewa");
                    // Both tickets are selected, so the skip of KW/2 depends on its stock document
                    // and not on the selection.
                    foreach (var n in drzewo.GetNodeList()) drzewo.SelectNode(n);
                    // Gdy matches the message box and reads its text through reflection from the
                    // non-public msgbox_text field; OK then closes it so the handler can return.
                    using (Gdy<Form>(f => { tekst = (string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f); f.DialogResult = DialogResult.OK; }, "MessageBox"))
                        Obsluz(lista, "Przycisk_PrzetworzZSEiE_ItemClick");
                });
                var odczyt = new Session(sesja.DataLayer);
                var pz = new XPCollection<Allemex.Odpady.ZSEiE.PWSprzet>(odczyt).Single();
                // The message names the one created document's number and ends with a period.
                Assert.Equal("Utworzono dokumenty PZ Sprzęt: " + pz.Numer + ".", tekst);
                // The one equipment line takes the code and net 500 from KW/1's line, and the
                // receipt's total quantity is also 500.
                Assert.Equal(("16 02 14", 500m, 500m), (pz.Pozycje.Single().RodzajOdpaduOznaczKod, pz.Pozycje.Single().Ilosc, pz.IloscTowaru));
                var kwity = new XPCollection<KwitWagowy>(odczyt).ToDictionary(k => k.Numer);
                Assert.Equal((pz.Id, pz.Numer, true), (kwity["KW/1"].DokumentMagazynowy_Id, kwity["KW/1"].DokumentMagazynowy_Numer, kwity["KW/1"].Przetworzony));
                // KW/2 still shows "WZ/9" and is not processed, so the handler left it untouched.
                Assert.Equal(("WZ/9", false), (kwity["KW/2"].DokumentMagazynowy_Numer, kwity["KW/2"].Przetworzony));
            });
        }
    }
}
