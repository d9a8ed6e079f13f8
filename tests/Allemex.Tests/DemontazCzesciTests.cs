/*
 * Exercises the vehicle-dismantling and parts windows as the main window opens them, each through
 * ZMenu with the name of its link handler. Dialogs that a handler opens modally block that call
 * until closed. They are answered by Gdy callbacks, by ParagonTests.Kliknij, or by a timer that
 * scans Application.OpenForms. Results are read through W, a new Session over the test's data
 * layer, so the checks see what reached the store rather than a session cache.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.DemontazPojazdow;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;
using static Allemex.Tests.ListyDodatkiDemontazTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The vehicle and parts jobs of the main window's Pojazdy/Części groups, each list
    /// opened by its main-window link over a store of its own.
    /// </summary>
    public class DemontazCzesciTests
    {
        /// <summary>
        /// A separate Session skips the test session's cache, so saves and deletes are seen as the
        /// store holds them.
        /// </summary>
        static XPCollection<T> W<T>(Session sesja) => new XPCollection<T>(new Session(sesja.DataLayer));

        /// <summary>Answers Yes to every message box shown meanwhile (a question, then its report).</summary>
        static Timer TakNaKazde()
        {
            // A WinForms timer ticks on the UI thread even while a modal box runs its own message
            // loop, so it can close boxes that block the handler under test.
            var zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                // Message boxes are recognised only by a type name containing MessageBox; each
                // tick answers and closes the first one found, so a question and the report after
                // it are handled in turn.
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name.Contains("MessageBox"));
                if (f == null) return;
                f.DialogResult = DialogResult.Yes;
                f.Close();
            };
            // The caller disposes the returned timer to stop it; until then any message box that
            // opens, expected or not, is answered Yes.
            zegar.Start();
            return zegar;
        }

        [Fact]
        public void PartsSalesListRefreshShowsASaleStoredSinceItOpened()
        {
            NaSesji(sesja =>
                ZMenu<SprzedazCzesci_Lista>("GrupaCzesci_SprzedazCzesci_Lista_LinkClicked", lista =>
                {
                    var widok = Field<GridView>(lista, "WidokListy");
                    // The list opens empty, and the sale is stored afterwards through another
                    // Session, so only the refresh handler can bring it into the grid.
                    Assert.Equal(0, widok.RowCount);
                    new SprzedazCzesci(new Session(sesja.DataLayer)) { CzescNazwa = "Lusterko lewe", CzescIloscSztuk = 2 }.Save();
                    Obsluz(lista, "PrzyciskOdswiez_ItemClick");
                    Assert.Equal("Lusterko lewe", ((SprzedazCzesci)widok.GetRow(0)).CzescNazwa);
                }));
        }

        [Fact]
        public void ZprListSaysSoWhenTheNewReportCannotBeStored()
        {
            string komunikat = null;
            NaSesji(sesja =>
                ZMenu<ZPR_PojazdyLista_Okno>("GrupaZPO_ZPR_ListaZPR_LinkClicked", lista =>
                {
                    Assert.Contains("ZPR", lista.Text);
                    // The position window's OK runs while the list's add handler waits on it. The
                    // add then fails, and its message is captured here but checked only after the
                    // list has closed.
                    using (KpoOknoTests.ZamykajKomunikaty(t => komunikat = t))
                    using (Gdy<ZPR_PojazdyPozycja_Okno>(okno => Obsluz(okno, "PrzyciskOK_Click")))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                }));
            Assert.Equal("Nie można dodać dokumentu.", komunikat);
        }

        [Fact]
        public void PartIssueListOpensTheFocusedDocumentAndDeletesItAfterAsking()
        {
            NaSesji(sesja =>
            {
                // The part-issue document comes from the vehicle warehouse unit rather than from
                // the test session, and it is saved with a number so that the list can show it and
                // the opened window can be matched.
                var wz = new DarUnit(DarUnit.TypMagazynu.Pojazdy).MagazynPojazdy.AddNewWZCzesci();
                wz.Numer = "WZC/1/2026";
                wz.Save();
                ZMenu<WZCzesci_ListaOkno>("GrupaCzesci_WZCzesciLista_LinkClicked", lista =>
                {
                    var widok = Field<GridView>(lista, "WidokListy");
                    // Row 0, the only document, is both focused and selected, so whichever of the
                    // two the modify and delete handlers read points at it.
                    widok.FocusedRowHandle = 0;
                    widok.SelectRow(0);
                    Obsluz(lista, "PrzyciskModyfikuj_ItemClick");
                    // The modify handler leaves the document window open. It is taken from the
                    // open forms, checked by number and disposed.
                    using (var okno = Application.OpenForms.OfType<WZCzesci_Okno>().Single())
                        Assert.Equal("WZC/1/2026", okno.Dokument.Numer);
                    // The delete handler asks first and then reports; the timer answers both. The
                    // empty collection afterwards shows the document was removed from the store.
                    using (TakNaKazde())
                        Obsluz(lista, "PrzyciskUsun_ItemClick");
                });
                Assert.Empty(W<Allemex.Odpady.DemontazPojazdow.WZCzesci>(sesja));
            });
        }

        [Fact]
        public void ReceiptLineTakesThePartPickedInThePartsWarehouse()
        {
            // The logged-in user is replaced by a cashier for the receipt and restored in finally,
            // even if the dialog chain fails.
            var przed = Allemex.Dodatki.Uzytkownik.Zalogowany;
            NaSesji(sesja =>
            {
                new Allemex.Odpady.DemontazPojazdow.MagazynCzesci_Zapis(sesja) { Nazwa = "Reflektor prawy", Miara = "szt.", VAT = 23, IloscNaMagazynie = 1 }.Save();
                Allemex.Dodatki.Uzytkownik.Zalogowany = new Allemex.Dodatki.Uzytkownik(sesja) { Nazwa = "kasjer" };
                try
                {
                    ZMenu<Allemex.Odpady.Paragon_Lista>("GrupaCzesci_Paragony_LinkClicked", lista =>
                    {
                        // krok tracks the dialog chain as each dialog opens. At 0 the receipt adds
                        // a line, at 1 the line window opens the parts warehouse and at 2 a part
                        // is picked. At 3 the line shows the part and is confirmed, and at 4 the
                        // receipt is saved, which ends at 5.
                        int krok = 0;
                        ParagonTests.Kliknij(lista, "Przycisk_Dodaj", d =>
                        {
                            if (d is Allemex.Odpady.Paragon_Wpisz wpisz && (krok == 0 || krok == 4))
                            {
                                string przycisk = krok == 0 ? "Przycisk_DodajPozycje" : "Przycisk_Zapisz";
                                krok++;
                                // krok is advanced before the click, since the click opens the
                                // next dialog. BeginInvoke posts the click so that this callback
                                // returns and the dialog finishes showing first.
                                wpisz.BeginInvoke(new Action(() => Field<SimpleButton>(wpisz, przycisk).PerformClick()));
                            }
                            else if (d is Allemex.Odpady.Paragon_Pozycja_Okno pozycja && krok == 1)
                            {
                                krok = 2;
                                pozycja.BeginInvoke(new Action(() => Obsluz(pozycja, "Menu_MagazynCzesci_ItemClick")));
                            }
                            else if (d is Allemex.Odpady.Wspolne.Paragon_Pozycja_WybierzCzesci_MagazynCzesci magazyn && krok == 2)
                            {
                                krok = 3;
                                ((GridView)Field<DevExpress.XtraGrid.GridControl>(magazyn, "Lista").MainView).FocusedRowHandle = 0;
                                // The picker's OK is found by its caption among all child
                                // controls, after the grid's row 0 is focused as the chosen part.
                                All(magazyn).OfType<SimpleButton>().First(b => b.Text == "OK").PerformClick();
                            }
                            else if (d is Allemex.Odpady.Paragon_Pozycja_Okno pozycja2 && krok == 3)
                            {
                                krok = 4;
                                Assert.Equal("Reflektor prawy", Field<TextEdit>(pozycja2, "NazwaCzesci").Text);
                                Field<SimpleButton>(pozycja2, "Przycisk_OK").PerformClick();
                            }
                        });
                        // A final value of 5 proves every dialog in the chain opened, in order,
                        // and was handled once.
                        Assert.Equal(5, krok);
                    });
                }
                finally { Allemex.Dodatki.Uzytkownik.Zalogowany = przed; }
                // The single stored receipt line must carry the warehouse part's name and unit.
                var linia = W<Allemex.Odpady.Paragon>(sesja).Single().Pozycje.Single();
                Assert.Equal(new object[] { "Reflektor prawy", "szt." }, new object[] { linia.NazwaTowaru, linia.Jednostka });
            });
        }

        /// <summary>A vehicle in the vehicle warehouse, as the (missing) intake would leave it.</summary>
        static xMagazynSamochodow Pojazd(Session sesja)
        {
            // The tests find this vehicle again by its Id and by its registration number. The
            // classification is created with it and saved with the vehicle.
            var pojazd = new xMagazynSamochodow(sesja) { Marka = "Volkswagen", Model = "Golf IV", NumerVIN = "WVWZZZ1JZ2W000001", NumerRejestracyjny = "WX 12345", MasaPojazdu = 1180, Klasyfikacja = new KlasyfikacjaPojazdu(sesja) { Kod = "16 01 04*" } };
            pojazd.Save();
            return pojazd;
        }

        [Fact]
        public void VehicleWarehouseDismantlesTheFocusedVehicleListsItsPartsAndClosesWithItsChoice()
        {
            NaSesji(sesja =>
            {
                var pojazd = Pojazd(sesja);
                new Allemex.DemontazPojazdow.MagazynCzesci(sesja) { Nazwa = "Regał A" }.Save();
                ZMenu<ListaPrzyjetychPojazdow_Okno>("GrupaEwidencjaPojazdow_MagazynPojazdow_LinkClicked", lista =>
                {
                    // Dismantling acts on the focused vehicle, the only one stored.
                    Field<GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                    using (Gdy<OknoPDP>(okno =>
                    {
                        // One part line is added through the part window before OK, so the
                        // dismantling begins with one listed part.
                        using (PojazdyCzesciTests.Linia("Alternator", "Silnik", 1, 6.5m, 150m)) Obsluz(okno, "PrzyciskDodaj_Czesci_Click");
                        Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    }, "OknoPDP"))
                        Obsluz(lista, "PrzyciskDemontuj_ItemClick");
                    using (Gdy<ListaDemontazu_Okno>(okno =>
                    {
                        // After the add, the first listed part is the one carried over and marked
                        // dismantled. Single then finds the one new part that is not marked and
                        // renames it before OK.
                        Field<SimpleButton>(okno, "Przycisk_Dodaj").PerformClick();
                        Assert.Equal(("Alternator", true), okno.xModel.Czesci.Select(c => (c.NazwaCzesci, c.Zdemontowana)).First());
                        var czesc = okno.xModel.Czesci.Single(c => !c.Zdemontowana);
                        czesc.NazwaCzesci = "Lusterko lewe";
                        Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    }))
                        Obsluz(lista, "MenuKontekstowe_ListaDemontazu_ItemClick");
                    // OK either disposes or hides the list, and xModel is left on the chosen
                    // vehicle.
                    Obsluz(lista, "Przycisk_OK_Click");
                    Assert.True(lista.IsDisposed || !lista.Visible);
                    Assert.Equal(pojazd.Id, lista.xModel.Id);
                });
                // One entry links the vehicle, and its parts are the carried-over part and the
                // renamed one. The names are sorted because the collection's order is not fixed.
                Assert.Equal(pojazd.Id, W<xPDPPojazdy>(sesja).Single().Pojazd.Id);
                Assert.Equal(new[] { "Alternator", "Lusterko lewe" }, W<xMagazynSamochodow>(sesja).Single().Czesci.Select(c => c.NazwaCzesci).OrderBy(n => n));
            });
        }

        [Fact]
        public void PdpListAddsAnEntryForTheVehicleChosenInTheVehicleWarehouse()
        {
            NaSesji(sesja =>
            {
                var pojazd = Pojazd(sesja);
                ZMenu<ListaPDP_Okno>("GrupaEwidencjaPojazdow_PDP_LinkClicked", lista =>
                {
                    // Adding first asks for a vehicle from the warehouse list: its focused row 0
                    // is chosen with OK, then the entry window opened next is confirmed.
                    using (Gdy<ListaPrzyjetychPojazdow_Okno>(wybor =>
                    {
                        Field<GridView>(wybor, "WidokListy").FocusedRowHandle = 0;
                        Field<SimpleButton>(wybor, "Przycisk_OK").PerformClick();
                    }))
                    using (Gdy<OknoPDP>(okno => Field<SimpleButton>(okno, "PrzyciskOK").PerformClick()))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                    // The new entry is in the list grid as soon as the add handler returns.
                    Assert.Equal(1, Field<GridView>(lista, "WidokListy").RowCount);
                    lista.Close(); // its Dispose is empty as given, so only closing takes it off the open forms
                });
                Assert.Equal("WX 12345", W<xPDPPojazdy>(sesja).Single().Pojazd.NumerRejestracyjny);
            });
        }
    }
}
