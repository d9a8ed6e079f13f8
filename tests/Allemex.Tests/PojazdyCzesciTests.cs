/*
 * Follows one vehicle through the dismantling station and its parts stock, each test on a database
 * of its own provided by NaSesji. Windows are driven through their event handlers with Obsluz. Gdy
 * timers act on the windows those handlers open, and ZamykajKomunikaty collects the messages shown
 * along the way. The results are then checked in the stored data, read through W on a fresh
 * session, and in the lists, previews and reports. Linia fills the PDP window's line editors, and
 * Podglad captures the print preview of a list's first row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.DemontazPojazdow;
using Allemex.Odpady.DemontazPojazdow;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// A vehicle taken in from the main window, dismantled into parts and a waste in its PDP
    /// window, its parts in the parts stock, sold and scrapped, the intake and the wastes in their reports; over a
    /// database of its own, as the program connects.
    /// </summary>
    public class PojazdyCzesciTests : KeepsXpoDefaults
    {
        /// <summary>
        /// Builds the collection on a new Session over the same data layer, so the checks see what
        /// was stored, not objects cached in sesja.
        /// </summary>
        static XPCollection<T> W<T>(Session sesja) => new XPCollection<T>(new Session(sesja.DataLayer));

        /// <summary>Fills a line editor of the PDP window (its editors in order) and presses its OK.</summary>
        internal static Timer Linia(params object[] Wartosci) => Gdy<XtraForm>(ed =>
        {
            // The values go into the editors in the order the dialog holds them, so the order of
            // Wartosci must match that order. Passing more values than there are editors fails on
            // the index.
            var pola = ed.Controls.OfType<BaseEdit>().ToList();
            for (int i = 0; i < Wartosci.Length; i++) pola[i].EditValue = Wartosci[i];
            ((Button)ed.AcceptButton).PerformClick();
        }, "XtraForm");

        /// <summary>The preview text the print item Druk of the list (opened by the main window's Menu) shows for its first row.</summary>
        static string Podglad<T>(string Menu, string Druk) where T : Form
        {
            string tekst = null;
            // Shows the list opened from the menu, focuses its first row and captures the preview
            // text produced by the print handler Druk.
            ListyDodatkiDemontazTests.ZMenu<T>(Menu, lista =>
            {
                lista.Show();
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                tekst = FakturyAkcyzaTests.Podglad(() => Obsluz(lista, Druk));
            });
            return tekst;
        }

        [Fact]
        public void VehicleTakenInIsDismantledAndItsPartsReachThePartsStock()
        {
            NaSesji(sesja =>
            {
                var komunikaty = new System.Collections.Generic.List<string>();
                OnSta(() =>
                {
                    // GetUninitializedObject creates the main window without running its
                    // constructor, so only the handler's own code runs when it is invoked.
                    var glowne = (StacjaDemontazu.OknoGlowne)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(StacjaDemontazu.OknoGlowne));
                    using (KpoOknoTests.ZamykajKomunikaty(komunikaty.Add))
                    using (Gdy<PrzyjeciePojazdu_Okno>(okno =>
                    {
                        // Pressing OK before anything is filled produces the single
                        // required-fields message asserted below.
                        Obsluz(okno, "PrzyciskOK_Click");
                        Field<TextEdit>(okno, "Marka").Text = "Volkswagen";
                        Field<TextEdit>(okno, "Model").Text = "Golf";
                        Field<TextEdit>(okno, "NumerRejestracyjny").Text = "WE 12345";
                        Field<CalcEdit>(okno, "MasaPojazdu").EditValue = 1150m;
                        Field<CalcEdit>(okno, "CenaNetto").EditValue = 0.5m;
                        // Leaving the vehicle marked incomplete is what later shows up as "Nie" in
                        // the intake categories report.
                        Field<CheckEdit>(okno, "Kompletny").Checked = false;
                        Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    }))
                        Obsluz(glowne, "PrzyciskPrzyjmijPojazd_ItemClick");
                });
                Assert.Equal(new[] { "Podaj markę i model pojazdu oraz magazyn pojazdów." }, komunikaty);
                var przyjecie = W<xPrzyjeciePojazdu>(sesja).Single();
                var pojazd = W<xMagazynSamochodow>(sesja).Single();
                Assert.Equal(przyjecie.Id, pojazd.Zaswiadczenie.Id);
                // The net value is 1150 kg × 0.5 = 575.
                Assert.Equal(("Golf", "WE 12345", 1150m, 575m), (pojazd.Model, pojazd.NumerRejestracyjny, pojazd.MasaPojazdu, pojazd.WartoscNetto));
                Assert.True(pojazd.Magazyn.Domyslny);
                ListyDodatkiDemontazTests.ZMenu<MagazynPojazdy_Czesci_Lista>("GrupaEwidencjaPojazdow_PPNK_LinkClicked", lista =>
                    Assert.Equal("Golf", Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").GetRowCellValue(0, "Model")));

                ListyDodatkiDemontazTests.ZMenu<ListaPrzyjetychPojazdow_Okno>("PrzyciskMagazynPojazdow_ItemClick", lista =>
                {
                    lista.Show();
                    Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                    using (Gdy<OknoPDP>(okno =>
                    {
                        // Each Linia timer fills and confirms the line dialog that the following
                        // handler opens: two parts lines and one waste line.
                        using (Linia("Alternator", "Silnik", 1, 6.5m, 150m)) Obsluz(okno, "PrzyciskDodaj_Czesci_Click");
                        using (Linia("Rozrusznik", "Silnik", 2, 4m, 80m)) Obsluz(okno, "PrzyciskDodaj_Czesci_Click");
                        using (Linia("Akumulator", "16 06 01*", 15m, 0m)) Obsluz(okno, "PrzyciskDodaj_Odpady_Click");
                        // 14.5 equals 6.5 × 1 + 4 × 2 from the two parts lines, so the label
                        // reflects mass times quantity.
                        Assert.Equal(14.5m.ToString("N3") + " kg", Field<LabelControl>(okno, "Etykieta_MasaCzesci").Text);
                        Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    }, "OknoPDP"))
                        Obsluz(lista, "PrzyciskDemontuj_ItemClick");
                });
                var pdp = W<xPDPPojazdy>(sesja).Single();
                // 14.5 kg of parts and the 15 kg battery as waste are stored on the PDP entry.
                Assert.Equal((14.5m, 15m), (pdp.MasaCzesci, pdp.MasaOdpadow));
                Assert.True(W<xMagazynSamochodow>(sesja).Single().Demontowany);
                var czesci = W<MagazynPojazdy_Czesci>(sesja).OrderBy(c => c.NazwaCzesci).ToList();
                Assert.Equal(new[] { ("Alternator", 1, "Golf"), ("Rozrusznik", 2, "Golf") }, czesci.Select(c => (c.NazwaCzesci, c.IloscSztuk, c.Model)));

                ListyDodatkiDemontazTests.ZMenu<MagazynPojazdy_Czesci_Lista>("PrzyciskMagazynCzesci_ItemClick", lista =>
                    Assert.Equal(2, Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").RowCount));
                OnSta(() =>
                {
                    using (var raport = new Raport_PDP_Odpady())
                    {
                        raport.Show();
                        Obsluz(raport, "PrzyciskOdswiez_ItemClick");
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(raport, "WidokListy");
                        Assert.Equal(("16 06 01*", 15m), ((string)widok.GetRowCellValue(0, "KodOdpadu"), Convert.ToDecimal(widok.GetRowCellValue(0, "MasaOdpadow"))));
                    }
                    using (var raport = new Raport_PDPCzesci())
                    {
                        raport.Show();
                        Obsluz(raport, "PrzyciskOdswiez_ItemClick");
                        Assert.Equal(2, Field<DevExpress.XtraGrid.Views.Grid.GridView>(raport, "WidokListy").RowCount);
                    }
                    using (var raport = new Allemex.DemontazPojazdow.Raporty.Raport_WytworzoneOdpady())
                    {
                        raport.Show();
                        Obsluz(raport, "PrzyciskOdswiez_ItemClick");
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(raport, "WidokListy");
                        Assert.Equal(("Akumulator", 15m), ((string)widok.GetRowCellValue(0, "NazwaOdpadu"), Convert.ToDecimal(widok.GetRowCellValue(0, "MasaOdpadow"))));
                    }
                    using (var raport = new Allemex.DemontazPojazdow.Raporty.PrzyjeciaPojazdow_Kategorie())
                    {
                        raport.Show();
                        Obsluz(raport, "PrzyciskOdswiez_ItemClick");
                        var tabela = Field<DevExpress.XtraPivotGrid.PivotGridControl>(raport, "Lista");
                        // Pivot cells (2,0), (5,0) and (7,0) give the model, the completeness
                        // shown as "Nie" for the unchecked box, and the mass 1150.
                        Assert.Equal(("Golf", "Nie", "1150"), (tabela.GetCellText(2, 0), tabela.GetCellText(5, 0), tabela.GetCellText(7, 0)));
                    }
                });
            });
        }

        [Fact]
        public void PartsSaleTakesThePartFromStockAndDeletingASaleWithoutAPartGoesThrough()
        {
            NaSesji(sesja =>
            {
                var czesc = new MagazynPojazdy_Czesci(sesja) { NazwaCzesci = "Alternator", IloscPrzyjeta = 1 };
                czesc.Save();
                // A sale with no part attached, created so the first delete below proves such a
                // sale can be removed.
                new MagazynPojazdy_Czesci_Wydanie(sesja) { Typ = 1 }.Save();
                ListyDodatkiDemontazTests.ZMenu<PZCzesci_Lista>("MenuMagazyn_PZCzesci_Lista_ItemClick", lista =>
                {
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                    widok.FocusedRowHandle = 0;
                    // Tak answers the delete confirmation; this removes the partless sale, the
                    // only row at this point.
                    using (ListyDodatkiDemontazTests.Tak()) Obsluz(lista, "Przycisk_Usun_ItemClick");
                    // Adding a sale confirms the sale window, then confirms the part selection
                    // list that opens from it, choosing the single stored part.
                    using (Gdy<PZCzesci_Okno>(okno => Field<SimpleButton>(okno, "Przycisk_OK").PerformClick()))
                    using (Gdy<MagazynPojazdy_Czesci_Lista>(wybor => Field<SimpleButton>(wybor, "Przycisk_OK").PerformClick()))
                        Obsluz(lista, "Przycisk_Dodaj_ItemClick");
                    // Selling the part takes it off stock: 1 received, 0 left.
                    Assert.Equal(0, W<MagazynPojazdy_Czesci>(sesja).Single().IloscSztuk);
                    widok.FocusedRowHandle = 0;
                    // Deleting the new sale puts the part back, so at the end there are no sales
                    // and the stock is 1 again.
                    using (ListyDodatkiDemontazTests.Tak()) Obsluz(lista, "Przycisk_Usun_ItemClick");
                });
                Assert.Empty(W<MagazynPojazdy_Czesci_Wydanie>(sesja));
                Assert.Equal(1, W<MagazynPojazdy_Czesci>(sesja).Single().IloscSztuk);
            });
        }
    

        [Fact]
        public void PartsReceiptWhoseSeriesTheStoreDoesNotHoldIsLeftWithoutANumber()
        {
            // This unit of work is not committed, so the store holds no numbers for this series.
            var uow = new UnitOfWork(NowaWarstwa());
            // The series is named after the document's table and uses the series "0". GenerujNumer
            // is expected to find no stored number for it and leave Numer null.
            var pz = new PZCzesci(uow) { Seria = new PZCzesci_SeriaNumeracji(uow) { Nazwa = PZCzesci.Tabela, Seria = "0" } };

            PZCzesci_SeriaNumeracji.GenerujNumer(pz);

            Assert.Null(pz.Numer);
        }

        [Fact]
        public void PartsScrappingAddsAndModifiesADocumentTakingThePartOffTheStock()
        {
            NaSesji(sesja =>
            {
                var czesc = new MagazynPojazdy_Czesci(sesja) { NazwaCzesci = "Rozrusznik", IloscPrzyjeta = 2, MasaCzesci = 4m, CenaNetto = 80m };
                czesc.Save();
                var komunikaty = new System.Collections.Generic.List<string>();
                ListyDodatkiDemontazTests.ZMenu<ZlomowanieCzesci_Lista>("GrupaCzesci_ZlomowanieCzesci_LinkClicked", lista =>
                {
                    using (KpoOknoTests.ZamykajKomunikaty(komunikaty.Add))
                    using (Gdy<ZlomowanieCzesci_Okno>(okno =>
                    {
                        // OK with no part chosen gives the single message asserted after the
                        // window closes.
                        Obsluz(okno, "PrzyciskOK_Click");
                        Field<TextEdit>(okno, "Numer").Text = "ZC/1/2026";
                        Field<LookUpEdit>(okno, "Czesc").EditValue = Field<LookUpEdit>(okno, "Czesc").Properties.GetRows().Cast<MagazynPojazdy_Czesci>().Single();
                        Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    }))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                    Assert.Equal(new[] { "Wybierz złomowaną część z magazynu części." }, komunikaty);
                    Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                    // Double-clicking the focused row reopens the document, and the quantity is
                    // raised to 2.
                    using (Gdy<ZlomowanieCzesci_Okno>(okno => { Field<SpinEdit>(okno, "IloscCzesci").EditValue = 2; Field<SimpleButton>(okno, "PrzyciskOK").PerformClick(); }))
                        Obsluz(lista, "WidokListy_DoubleClick");
                });
                var dokument = W<ZlomowanieCzesci>(sesja).Single();
                Assert.Equal(("ZC/1/2026", "Rozrusznik", 2, 4m), (dokument.Numer, dokument.Czesc.NazwaCzesci, dokument.IloscCzesci, dokument.MasaCzesci));
                // Scrapping both pieces leaves the part at 0 in stock, while the stock record
                // asserted next holds 2.
                Assert.Equal(0, W<MagazynPojazdy_Czesci>(sesja).Single().IloscSztuk);
                Assert.Equal(2, W<MagazynCzesci_Zapis>(sesja).Single().IloscNaMagazynie);
            });
        }
    

        [Fact]
        public void DzListPrintsThePcc3ReturnAndThePdpListPrintsTheFocusedEntry()
        {
            NaSesji(sesja =>
            {
                var dz = new PrzyjeciePojazdu_DZ(sesja) { Numer = "DZ/1/2026", DataWystawienia = DateTime.Today, WartoscPodatku = 12m };
                dz.Save();
                new PrzyjeciePojazdu_DZ_Pozycja(sesja) { Dokument = dz, Marka = "Opel", Model = "Astra", NumerRejestracyjny = "WX 98765", Cena = 0.5m, Masa = 1000m }.Save();
                var pdp = new xPDPPojazdy(sesja) { Numer = "PDP/1", Marka = "Opel", Model = "Astra" };
                pdp.Save();
                new xPDPPojazdy_Czesc(sesja) { Dokument = pdp, NazwaCzesci = "Alternator", IloscSztuk = 1, MasaCzesci = 6.5m }.Save();
                string pcc = Podglad<Lista_PrzyjeciePojazdu_DZ>("GrupaEwidencjaPojazdow_PrzyjeciaPojazdowDZ_LinkClicked", "MenuDrukuj_PCC_3_ItemClick");
                Assert.Contains("Deklaracja PCC-3 - DZ/1/2026", pcc);
                Assert.Contains("WX 98765", pcc);
                // The PCC-3 preview shows 0.5 × 1000 = 500 as the value and the stored tax of 12,
                // both in N2 format.
                Assert.Contains(500m.ToString("N2"), pcc);
                Assert.Contains(12m.ToString("N2"), pcc);
                // The PDP list's print of the focused entry includes its number and its part.
                string wydruk = Podglad<ListaPDP_Okno>("GrupaEwidencjaPojazdow_PDP_LinkClicked", "MenuDrukuj_PodgladWybranego_ItemClick");
                Assert.Contains("Pozycja Dziennika Przyjęć w PDP PDP/1", wydruk);
                Assert.Contains("Alternator", wydruk);
            });
        }
    

        [Fact]
        public void PartsOpeningBalanceListAddsAndModifiesItsDocument()
        {
            NaSesji(sesja =>
            {
                new MagazynCzesci(sesja) { Nazwa = "Hala B" }.Save();
                ListyDodatkiDemontazTests.ZMenu<BO_Czesci_Lista>("MenuMagazyn_BO_Czesci_ItemClick", lista =>
                {
                    using (Gdy<BO_Czesci_Okno>(okno =>
                    {
                        Field<TextEdit>(okno, "Numer").Text = "BO/1/2026";
                        var magazyn = Field<LookUpEdit>(okno, "Magazyn");
                        // Picks the first row of the warehouse lookup, here the only warehouse,
                        // "Hala B".
                        magazyn.EditValue = magazyn.Properties.GetRows()[0];
                        Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    }))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                    Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                    // Editing through a double-click changes the number of the same document.
                    using (Gdy<BO_Czesci_Okno>(okno => { Field<TextEdit>(okno, "Numer").Text = "BO/2/2026"; Field<SimpleButton>(okno, "PrzyciskOK").PerformClick(); }))
                        Obsluz(lista, "WidokListy_DoubleClick");
                });
                var bo = W<BO_Czesci>(sesja).Single();
                // Single() checks that modifying the document did not add a second one.
                Assert.Equal(("BO/2/2026", "Hala B"), (bo.Numer, bo.Magazyn.Nazwa));
            });
        }
    }
}
