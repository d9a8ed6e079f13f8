/*
 * Drives the KPO card editor's line dialogs and its contractor links, working through NaSesji and
 * OnSta like the other KPO tests. Each test builds a card with NowaKarta on its own UnitOfWork,
 * opens the editor, and has PpoOknoTests.ZDialogiem answer the line or contractor dialog that a
 * button or link opens. After OK, the lines are read back through a new Session. One more test
 * previews the PZ and WZ printouts through FakturyAkcyzaTests.Podglad.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The KPO card (xKPO_Okno): its waste and equipment lines edited in their windows (xKPO_Odpady_Okno, xKPO_Sprzet_Okno) from Modyfikuj; Dodaj nowego contractor.</summary>
    public class KpoPozycjaOdpaduTests
    {
        [Fact]
        public void ModyfikujEditsTheFocusedWasteLineAndOkStoresItOnTheCard()
        {
            // Message texts are gathered through ZamykajKomunikaty and checked at the end.
            var komunikaty = new List<string>();
            NaSesji(sesja =>
            {
                var warstwa = sesja.DataLayer;
                using (var uow = new UnitOfWork(warstwa))
                {
                    new xKodOdpadu(uow) { Kod = "150101", Rodzaj = "Opakowania z papieru i tektury" };
                    // The KEO card for 150101 is the record card the line is expected to carry
                    // once saved.
                    new xKEO(uow) { Numer = "KEO/1/2026", KodOdpadu = "150101" };
                    uow.CommitChanges();
                }
                OnSta(() =>
                {
                    var sesjaKarty = new UnitOfWork(warstwa);
                    var karta = KpoOknoTests.NowaKarta(sesjaKarty);
                    karta.KodOdpadu = "150101";
                    karta.NazwaMetody = "R12";
                    karta.Odpady.Add(new xKPO_Odpady(sesjaKarty) { NazwaTowaru = "Tektura", MasaOdpadow = 100m, Jednostka = "kg" });
                    using (KpoOknoTests.ZamykajKomunikaty(komunikaty.Add))
                    using (var okno = new xKPO_Okno { Sesja = sesjaKarty, xModel = karta })
                    {
                        okno.Show();
                        Application.DoEvents();
                        // First an impurity share above 100% (refused, the window stays), then a good one.
                        PpoOknoTests.ZDialogiem<xKPO_Odpady_Okno>(f =>
                        {
                            Field<CalcEdit>(f, "MasaOdpadow").Value = 250m;
                            Field<CalcEdit>(f, "CenaNetto").Value = 2m;
                            Field<TextEdit>(f, "NumerFVAT").Text = "FV/9";
                            var zanieczyszczenia = Field<CalcEdit>(f, "Zanieczyszczenia");
                            // The delegate runs on each showing of the dialog. While the share is
                            // still 0 it enters 150 to be refused, and afterwards it enters 5.
                            zanieczyszczenia.Value = zanieczyszczenia.Value == 0m ? 150m : 5m;
                            Field<SimpleButton>(f, "Przycisk_OK").PerformClick();
                        }, () => Field<SimpleButton>(okno, "Przycisk_Odpady_Modyfikuj").PerformClick());
                        Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    }
                });
                var pozycja = new XPCollection<xKPO_Odpady>(new Session(warstwa)).Single();
                // The net value is mass times price: 250 × 2 = 500.
                Assert.Equal((250m, 500m, "FV/9", 5m, "KEO/1/2026", "Opakowania z papieru i tektury"),
                    (pozycja.MasaOdpadow, pozycja.WartoscNetto, pozycja.NumerFVAT, pozycja.Zanieczyszczenia, pozycja.KartaEwidencji, pozycja.RodzajOdpadu));
                // The card's total waste mass follows its only line, 250.
                Assert.Equal(250m, pozycja.Dokument.MasaOdpadow);
            });
            // The refused share left a message beginning with this text.
            Assert.Contains(komunikaty, k => k.StartsWith("Zawartość zanieczyszczeń"));
        }
        [Fact]
        public void EquipmentModyfikujKeepsTheStoredLineAndOkStoresItsChanges()
        {
            NaSesji(sesja =>
            {
                var warstwa = sesja.DataLayer;
                using (var uow = new UnitOfWork(warstwa)) { new xKodOdpadu(uow) { Kod = "160214", Rodzaj = "Zużyte urządzenia" }; uow.CommitChanges(); }
                OnSta(() =>
                {
                    var sesjaKarty = new UnitOfWork(warstwa);
                    var karta = KpoOknoTests.NowaKarta(sesjaKarty);
                    karta.KodOdpadu = "160214";
                    karta.NazwaMetody = "R12";
                    karta.Sprzet.Add(new xKPO_Sprzet(sesjaKarty) { NazwaSprzetu = "Pralka", KodOdpadu = "160214", NazwaGrupy = "Wielkogabarytowe", IloscSztuk = 2, Masa = 5m, CenaNetto = 3m, Jednostka = "kg" });
                    using (KpoOknoTests.ZamykajKomunikaty())
                    using (var okno = new xKPO_Okno { Sesja = sesjaKarty, xModel = karta })
                    {
                        okno.Show();
                        // The equipment tab is selected first, so the equipment Modyfikuj button
                        // works on the equipment list.
                        Field<DevExpress.XtraLayout.TabbedControlGroup>(okno, "Zakladki").SelectedTabPage = Field<DevExpress.XtraLayout.LayoutControlGroup>(okno, "Zakladka_Sprzet");
                        Application.DoEvents();
                        PpoOknoTests.ZDialogiem<xKPO_Sprzet_Okno>(f =>
                        {
                            // The dialog opens with the stored line's mass and name.
                            Assert.Equal((5m, "Pralka"), (Field<CalcEdit>(f, "Masa").Value, Field<TextEdit>(f, "NazwaSprzetu").Text));
                            Field<CalcEdit>(f, "Masa").Value = 7m;
                            Field<SimpleButton>(f, "Przycisk_OK").PerformClick();
                        }, () => Field<SimpleButton>(okno, "Przycisk_Sprzet_Modyfikuj").PerformClick());
                        Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    }
                });
                var pozycja = new XPCollection<xKPO_Sprzet>(new Session(warstwa)).Single();
                // Only the mass changed; the count, group and price stay as stored.
                Assert.Equal((7m, 2, "Wielkogabarytowe", 3m), (pozycja.Masa, pozycja.IloscSztuk, pozycja.NazwaGrupy, pozycja.CenaNetto));
                // With one equipment line, the card's equipment mass equals that line's new mass,
                // 7.
                Assert.Equal(7m, pozycja.Dokument.MasaSprzetu);
            });
        }
        [Fact]
        public void EquipmentModyfikujKeepsTheLinesIntroducerAndItsZseieReportTick()
        {
            NaSesji(sesja => OnSta(() =>
            {
                var sesjaKarty = new UnitOfWork(sesja.DataLayer);
                var karta = KpoOknoTests.NowaKarta(sesjaKarty);
                karta.KodOdpadu = "160214";
                var linia = new xKPO_Sprzet(sesjaKarty) { NazwaSprzetu = "Pralka", KodOdpadu = "160214", Masa = 5m, Jednostka = "kg", Wprowadzajacy_Info = "Elektro Sp. z o.o." };
                karta.Sprzet.Add(linia);
                using (KpoOknoTests.ZamykajKomunikaty())
                using (var okno = new xKPO_Okno { Sesja = sesjaKarty, xModel = karta })
                {
                    okno.Show();
                    Field<DevExpress.XtraLayout.TabbedControlGroup>(okno, "Zakladki").SelectedTabPage = Field<DevExpress.XtraLayout.LayoutControlGroup>(okno, "Zakladka_Sprzet");
                    Application.DoEvents();
                    string wprowadzajacy = null;
                    PpoOknoTests.ZDialogiem<xKPO_Sprzet_Okno>(f =>
                    {
                        wprowadzajacy = Field<DevExpress.XtraRichEdit.RichEditControl>(f, "Wprowadzajacy_Info").Text;
                        Field<SimpleButton>(f, "Przycisk_OK").PerformClick();
                    }, () => Field<SimpleButton>(okno, "Przycisk_Sprzet_Modyfikuj").PerformClick());
                    // The introducer text reaches the dialog's rich editor, and OK leaves the
                    // line's ZSEiE skip flag false.
                    Assert.Equal(("Elektro Sp. z o.o.", false), (wprowadzajacy, linia.SprawozdaniaZSEiE_Pomin));
                }
            }));
        }
        [Fact]
        public void DodajNowegoEntersAContractorAndMakesItTheCardsContractorOrCarrier()
        {
            NaSesji(sesja =>
            {
                var warstwa = sesja.DataLayer;
                OnSta(() =>
                {
                    var sesjaKarty = new UnitOfWork(warstwa);
                    var karta = KpoOknoTests.NowaKarta(sesjaKarty);
                    using (var okno = new xKPO_Okno { Sesja = sesjaKarty, xModel = karta })
                    {
                        okno.Show();
                        Application.DoEvents();
                        // There are three passes. The first two save a named contractor through
                        // each link. The third opens the contractor link again with no name and
                        // cancels, which must leave the card's contractor unchanged.
                        foreach (var (link, nazwa) in new[] { ("Link_DodajKontrahenta", "Odbiorca"), ("Link_DodajTransportujacego", "Przewoźnik"), ("Link_DodajKontrahenta", null) })
                            PpoOknoTests.ZDialogiem<xKontrahent_Zmien>(f =>
                            {
                                Field<TextEdit>(f, "Nazwa").Text = nazwa;
                                All(f).OfType<SimpleButton>().Single(b => b.Text == (nazwa == null ? "Anuluj" : "OK")).PerformClick();
                            }, () => Field<HyperLinkEdit>(okno, link).ShowBrowser());
                        // The contractor link fills KontrahentSouD and the carrier link fills
                        // KontrahentNaDok.
                        Assert.Equal(("Odbiorca", "Przewoźnik"), (karta.KontrahentSouD?.Nazwa, karta.KontrahentNaDok?.Nazwa));
                    }
                });
                // The cancelled pass stored nothing, so only the two named contractors exist.
                Assert.Equal(new[] { "Odbiorca", "Przewoźnik" }, new XPCollection<Allemex.Kontrahenci.xKontrahent>(new Session(warstwa)).Select(k => k.Nazwa).OrderBy(n => n).ToArray());
            });
        }
        [Fact]
        public void StandardPrintoutsPreviewTheCardsWarehouseDocuments()
        {
            var podglady = new List<string>();
            NaSesji(sesja => OnSta(() =>
            {
                var sesjaKarty = new UnitOfWork(sesja.DataLayer);
                var karta = KpoOknoTests.NowaKarta(sesjaKarty);
                karta.Odpady.Add(new xKPO_Odpady(sesjaKarty) { NazwaTowaru = "Tektura", KodOdpadu = "150101", MasaOdpadow = 100m, Jednostka = "kg" });
                using (var okno = new xKPO_Okno { Sesja = sesjaKarty, xModel = karta })
                {
                    okno.Show();
                    Application.DoEvents();
                    foreach (var dokument in new[] { "Dokument PZ", "Dokument WZ" })
                    {
                        var element = (DevExpress.XtraBars.BarButtonItem)Field<DevExpress.XtraBars.BarSubItem>(okno, "MenuDrukuj_Standard_Podglad").ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Single(l => l.Item.Caption == dokument).Item;
                        podglady.Add(FakturyAkcyzaTests.Podglad(() => element.PerformClick()));
                    }
                }
            }));
            // Both documents are numbered from the card's number, with PZ or WZ in front.
            Assert.StartsWith("PZ/KPO/1", podglady[0]);
            Assert.Contains("Tektura", podglady[0]);
            Assert.StartsWith("WZ/KPO/1", podglady[1]);
        }
    }
}
