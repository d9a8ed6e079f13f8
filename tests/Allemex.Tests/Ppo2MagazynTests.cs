/*
 * Drives the PPO 2 processing document through its list window, as the main window's PPO 2 link
 * opens it. A stock intake of 500 into one warehouse is seeded first. A new document is then
 * filled in through the document window with one processed line and one produced line, and saved.
 * The list's stock-effect menu item posts the issue and the intake. The test checks both and the
 * source line's cost, and then that deleting the document withdraws them again.
 */
using System.Linq;
using Allemex.Dodatki;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>The PPO 2 processing document's stock effect, entered through its list.</summary>
    public class Ppo2MagazynTests : KeepsXpoDefaults
    {
        /// <summary>
        /// Reads through a new Session on the same data layer, so assertions see what is stored
        /// rather than objects cached in the test's session.
        /// </summary>
        static XPCollection<T> W<T>(Session sesja) => new XPCollection<T>(new Session(sesja.DataLayer));

        [Fact]
        public void Ppo2OkTakesTheProcessedWasteFromTheSourceWarehouseAndItsProductsIntoTheTargetAndUsunWithdrawsThem()
        {
            NaSesji(sesja =>
            {
                var a = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac A" };
                var b = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac B" };
                a.Save(); b.Save();
                // The only stock at Plac A: 500 kg of waste 170405 at 1 per kg. The processed line
                // draws on it.
                new MagazynOdpady_Przyjecie(sesja) { IdMagazynu = a.Id, NazwaTowaru = "Złom", KodOdpadu = "170405", Masa = 500, CenaNetto = 1, Jednostka = "kg" }.Save();
                ListyDodatkiDemontazTests.ZMenu<ListaPPO2_Okno>("GrupaPrzetwarzanieOdpadow_PPO2_LinkClicked", lista =>
                {
                    // The handler given to Gdy fills in the xPPO2_Okno that the list's Dodaj click
                    // opens. The using scope limits it to that click.
                    using (Gdy<xPPO2_Okno>(okno =>
                    {
                        Field<TextEdit>(okno, "Numer").Text = "PPO2/1";
                        foreach (var (pole, nazwa) in new[] { ("cmbMagazynZrodlowy", "Plac A"), ("cmbMagazynDocelowy", "Plac B") })
                        {
                            var combo = Field<ComboBoxEdit>(okno, pole);
                            // Warehouses are picked from the combo's own items by name, so the
                            // selected object is one the window loaded.
                            combo.SelectedItem = combo.Properties.Items.Cast<Allemex.Odpady.Magazyn>().Single(m => m.NazwaMagazynu == nazwa);
                        }
                        // Both add buttons must run before the lines are read, because Single
                        // expects exactly one line in each collection.
                        Obsluz(okno, "Przycisk_DodajPrzetworzony_Click");
                        Obsluz(okno, "Przycisk_DodajWytworzony_Click");
                        var dokument = ((xPPO2_Okno)okno).xModel;
                        var przetworzony = dokument.Przetworzone.Single();
                        (przetworzony.NazwaTowaru, przetworzony.KodOdpadu, przetworzony.Masa) = ("Złom", "170405", 200);
                        var wytworzony = dokument.Wytworzone.Single();
                        (wytworzony.NazwaTowaru, wytworzony.KodOdpadu, wytworzony.Masa, wytworzony.CenaNetto) = ("Złom czysty", "191202", 180, 2);
                        // OK stores the document. Its stock effect is not posted until the menu
                        // item below runs.
                        Obsluz(okno, "PrzyciskOK_Click");
                    }))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                    // Posts the stock effect: an issue from the source warehouse and an intake
                    // into the target.
                    Obsluz(lista, "MenuSpecjalne_WywolajSkutekMagazynowy_ItemClick");
                    // 200 of the 500 kg is issued from Plac A on a PPO2-typed issue, and Plac B
                    // receives the 180 kg produced.
                    Assert.Equal(200m, W<MagazynOdpady_Wydanie>(sesja).Single(w => w.TypDokumentu == (int)TypDokumentu.PPO2).WydanaMasa);
                    Assert.Equal(180m, W<MagazynOdpady_Przyjecie>(sesja).Single(p => p.IdMagazynu == b.Id).Masa);
                    // The cost follows from the seeded intake: 200 kg × 1 = 200.
                    Assert.Equal(200m, W<xPPO2_PozycjaZrodlowa>(sesja).Single().KosztMagazynowy);
                    // The deletion shows a message, which Komunikat handles so the click can
                    // finish.
                    RaportyTests.Komunikat(() => Obsluz(lista, "PrzyciskUsun_ItemClick"));
                });
                // After deletion no issue remains and Plac B holds nothing. The seeded intake at
                // Plac A is outside this check.
                Assert.Empty(W<MagazynOdpady_Wydanie>(sesja));
                Assert.Empty(W<MagazynOdpady_Przyjecie>(sesja).Where(p => p.IdMagazynu == b.Id));
            });
        }
    }
}
