/*
 * Exercises the waste part's dictionaries, numbering series, documents, and their list and edit
 * windows, on the session NaSesji gives and on the thread OnSta gives for window work. Most tests
 * save records on that session and drive a window through fields fetched by name. A timer polling
 * Application.OpenForms answers the modal windows that a click opens, and the result is read back
 * through a new Session on the same data layer. Odpowiedz is the shared form of that timer: it
 * answers one modal window and is disposed by its using block. The asserted counts assume the
 * session begins without the records each test saves.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraGrid;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    // The program's own namespace Allemex.Magazyn would take this name before the usings.
    using Magazyn = Allemex.Odpady.Magazyn;

    /// <summary>
    /// The waste part's documents and dictionaries (Odpady, files 0-P): saved and found through XPO
    /// on the program's session.
    /// </summary>
    public class OdpadyDokumentySlownikiTests
    {
        [Fact]
        public void DefaultWarehouseIsCreatedOnceAndListsKeepOnlyActiveOnesByName()
        {
            NaSesji(sesja =>
            {
                Magazyn.UtworzDomyslne();
                // The second call must add nothing. With B-plac and A-stary the table then holds
                // three warehouses, as the count that includes inactive ones shows.
                Magazyn.UtworzDomyslne();
                new Magazyn(sesja) { NazwaMagazynu = "B-plac", Nieaktywny = false }.Save();
                new Magazyn(sesja) { NazwaMagazynu = "A-stary", Nieaktywny = true }.Save();
                var odczyt = new Session(sesja.DataLayer);
                // The default list leaves out A-stary, which is inactive, and sorts by name, so
                // B-plac comes before Magazyn główny.
                Assert.Equal(new[] { "B-plac", "Magazyn główny" }, Magazyn.GenerujListe(odczyt).Select(m => m.NazwaMagazynu).ToArray());
                // Passing true includes inactive warehouses: the default, B-plac and A-stary.
                Assert.Equal(3, Magazyn.GenerujListe(odczyt, true).Count);
                Assert.Equal("Magazyn główny", Magazyn.PobierzDomyslny(odczyt).NazwaMagazynu);
                // An unknown name gives id 0. The next check goes from name to id and back to name
                // and gets B-plac again.
                Assert.Equal(0, Magazyn.PobierzId(odczyt, "nie ma"));
                Assert.Equal("B-plac", Magazyn.PobierzNazwe(odczyt, Magazyn.PobierzId(odczyt, "B-plac")));
            });
        }

        [Fact]
        public void WarehouseDropDownSelectsTheWarehouseByItsId()
        {
            NaSesji(sesja =>
            {
                var b = new Magazyn(sesja) { NazwaMagazynu = "B-plac" }; b.Save();
                new Magazyn(sesja) { NazwaMagazynu = "A-hala" }.Save();
                OnSta(() =>
                {
                    var lista = new DevExpress.XtraEditors.ComboBoxEdit();
                    // Wybierz fills the combo with both warehouses and selects the one whose id is
                    // given.
                    Magazyn.Wybierz(lista, b.Id);
                    Assert.Equal(2, lista.Properties.Items.Count);
                    Assert.Equal("B-plac", lista.Text);
                    var pusta = new DevExpress.XtraEditors.ComboBoxEdit();
                    // Id 0 matches no warehouse, and the combo then selects its first item.
                    Magazyn.Wybierz(pusta, 0);
                    Assert.Equal(0, pusta.SelectedIndex);
                });
            });
        }

        [Fact]
        public void WarehouseListWindowShowsTheWarehouses()
        {
            NaSesji(sesja =>
            {
                new Magazyn(sesja) { NazwaMagazynu = "Plac" }.Save();
                new Magazyn(sesja) { NazwaMagazynu = "Hala" }.Save();
                OnSta(() =>
                {
                    using (var okno = new ListaMagazynow_Okno())
                    {
                        okno.Show();
                        // DoEvents handles the messages queued while the window was shown, before
                        // the grid's rows are counted.
                        Application.DoEvents();
                        var lista = Field<GridControl>(okno, "Lista");
                        Assert.Equal(2, ((DevExpress.XtraGrid.Views.Grid.GridView)lista.MainView).RowCount);
                        okno.Close();
                    }
                });
            });
        }

        [Fact]
        public void WarehouseListAddsAWarehouseAndModifiesItThroughTheEditWindow()
        {
            NaSesji(sesja =>
            {
                OnSta(() =>
                {
                    using (var okno = new ListaMagazynow_Okno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        // wpisz finds the only modal form open, takes the object of its single
                        // PropertyGrid as a warehouse and sets its name. Single throws if no modal
                        // form, or more than one, is open.
                        Action<string> wpisz = nazwa => ((Magazyn)UiTest.All(Application.OpenForms.Cast<Form>().Single(f => f.Modal)).OfType<PropertyGrid>().Single().SelectedObject).NazwaMagazynu = nazwa;
                        // DodajMagazyn opens the edit window, and the Gdy timer fills in Plac and
                        // presses the window's AcceptButton.
                        using (KontenerOknoTests.Gdy<DevExpress.XtraEditors.XtraForm>(d => { wpisz("Plac"); d.AcceptButton.PerformClick(); }))
                            okno.DodajMagazyn();
                        var widok = (DevExpress.XtraGrid.Views.Grid.GridView)Field<GridControl>(okno, "Lista").MainView;
                        Assert.Equal(1, widok.RowCount);
                        // Modyfikuj acts on the focused row, so the single new row is focused
                        // first.
                        widok.FocusedRowHandle = 0;
                        using (KontenerOknoTests.Gdy<DevExpress.XtraEditors.XtraForm>(d => { wpisz("Hala"); d.AcceptButton.PerformClick(); }))
                            Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskModyfikuj").PerformClick();
                        Assert.Equal("Hala", widok.GetRowCellDisplayText(0, widok.Columns[0]));
                    }
                });
                // After the window closes, a single stored warehouse named Hala shows that
                // Modyfikuj edited the added record instead of adding another.
                Assert.Equal("Hala", new XPCollection<Magazyn>(new Session(sesja.DataLayer)).Single().NazwaMagazynu);
            });
        }

        [Fact]
        public void RecoveryMethodsAreSeededOnceAndListedInTheirOrder()
        {
            NaSesji(sesja =>
            {
                // R2 is saved before seeding, with an empty Opis, so the seeding meets a method
                // that already exists.
                new MetodaOdzysku(sesja) { Nazwa = "R2", Opis = "" }.Save();
                MetodaOdzysku.Utworz();
                MetodaOdzysku.Utworz();
                var odczyt = new Session(sesja.DataLayer);
                // The order R12, R1, R2, R3 is the one GenerujProcesy gives, not an alphabetical
                // one. The total of four records shows that the two Utworz calls together added
                // only R12, R1 and R3, without a second R2.
                Assert.Equal(new[] { "R12", "R1", "R2", "R3" }, MetodaOdzysku.GenerujProcesy(odczyt));
                Assert.Equal(4, new XPCollection<MetodaOdzysku>(odczyt).Count);
                var r2 = odczyt.FindObject<MetodaOdzysku>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Nazwa = 'R2'"));
                Assert.Equal("R2", r2.Nazwa);
                // PelnaNazwa differs from the bare name, even for the R2 saved by hand.
                Assert.NotEqual("R2", r2.PelnaNazwa);
            });
        }

        [Fact]
        public void EmptyDictionaryGivesNoRecoveryMethods()
        {
            // Assert.Empty fails on null, so an empty dictionary must give an empty list rather
            // than null.
            NaSesji(sesja => Assert.Empty(MetodaOdzysku.GenerujProcesy(sesja)));
        }

        [Fact]
        public void GoodsGroupColourComesFromItsCode()
        {
            NaSesji(sesja =>
            {
                new GrupaTowaru(sesja) { Kod = "MET", Nazwa = "Metale", Kolor = Color.Red.ToArgb() }.Save();
                // The stored colour comes back for the group's code, compared as ARGB.
                Assert.Equal(Color.Red.ToArgb(), GrupaTowaru.PobierzKolor("MET").ToArgb());
                // A code that belongs to no group gives White.
                Assert.Equal(Color.White, GrupaTowaru.PobierzKolor("BRAK"));
            });
        }

        [Fact]
        public void PlannedMassesSumThePlanLinesOutsideGroup20AndTheExcludedCodes()
        {
            NaSesji(sesja =>
            {
                // The plan runs from 40 days before today to 40 days after, so it covers the
                // current date.
                var plan = new PlanZP(sesja) { DataOd = DateTime.Today.AddDays(-40), DataDo = DateTime.Today.AddDays(40) };
                plan.Save();
                new PlanZP_Pozycja(sesja) { Dokument = plan, NrGrupy = "15", NrRodzaju = "15 01 01", MasaZebrana = 2.5m, MasaPrzetworzona = 1m }.Save();
                new PlanZP_Pozycja(sesja) { Dokument = plan, NrGrupy = "17", NrRodzaju = "20 01 01", MasaZebrana = 7m, MasaPrzetworzona = 7m }.Save();
                new PlanZP_Pozycja(sesja) { Dokument = plan, NrGrupy = "20", NrRodzaju = "20 03 01", MasaZebrana = 9m, MasaPrzetworzona = 9m }.Save();
                // The plan id is joined into the text. The four ? marks take, in order, the group
                // to leave out and the three codes to leave out.
                string filtr = "[Dokument.Id] in (" + plan.Id + ") and [NrGrupy]<>? and (not [NrRodzaju] in (?,?,?))";
                // Only the first line counts. The second line is in group 17 but its code 20 01 01
                // is excluded, and the third is in group 20. So the collected mass is 2.5 and the
                // processed mass is 1.
                Assert.Equal(2.5m, Convert.ToDecimal(AppHelper.ExecuteScalarOdpady("select sum(MasaZebrana) from PlanZP_Pozycja where " + filtr, "20", "20 01 08", "20 01 25", "20 01 01")));
                Assert.Equal(1m, Convert.ToDecimal(AppHelper.ExecuteScalarOdpady("select sum(MasaPrzetworzona) from PlanZP_Pozycja where " + filtr, "20", "20 01 08", "20 01 25", "20 01 01")));
                // A plan of no commune contractor is not the company's plan: nothing is planned.
                var wynik = PlanZP.Wylicz();
                Assert.Equal(0m, wynik.Zbieranie_Zaplanowane);
                Assert.Equal(0m, wynik.Przetwarzanie_Procent);
            });
        }

        [Fact]
        public void DefaultDocumentSeriesIsCreatedOnlyInAnEmptyTable()
        {
            NaSesji(sesja =>
            {
                // Called twice: the second call finds the table not empty and adds nothing. That
                // leaves one series, SER, with the next number asserted below.
                PDS_SeriaDokumentow.UtworzDomyslne();
                PDS_SeriaDokumentow.UtworzDomyslne();
                var serie = PDS_SeriaDokumentow.GenerujListe(new Session(sesja.DataLayer));
                Assert.Equal(1, serie.Count);
                Assert.Equal("SER", serie[0].Seria);
                Assert.Equal(10000000, serie[0].KolejnyNumer);
            });
        }

        [Fact]
        public void WasteCatalogueWindowListsTheCodesAndGivesTheFocusedOne()
        {
            NaSesji(sesja =>
            {
                new xKodOdpadu(sesja) { Kod = "15 01 01", Rodzaj = "Opakowania z papieru i tektury" }.Save();
                new xKodOdpadu(sesja) { Kod = "20 03 01", Rodzaj = "Niesegregowane odpady komunalne", Komunalne = true }.Save();
                OnSta(() =>
                {
                    using (var okno = new KatalogOdpadow_Okno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        var widok = (DevExpress.XtraGrid.Views.Grid.GridView)Field<GridControl>(okno, "Lista").MainView;
                        Assert.Equal(2, widok.RowCount);
                        // Focusing the second row sets the window's xModel to that row's waste
                        // code.
                        widok.FocusedRowHandle = 1;
                        Assert.Equal(widok.GetRowCellValue(1, "Kod"), okno.xModel.Kod);
                        Assert.NotNull(Field<DevExpress.XtraEditors.TextEdit>(okno, "Szukaj"));
                        okno.Close();
                    }
                });
            });
        }

        [Fact]
        public void ListWindowsOpenWithTheirBarsAndColumns()
        {
            OnSta(() =>
            {
                // Each of the four list windows must have a grid field Lista whose main view is a
                // GridView with columns, and a bar manager PaskiNarzedzi that holds items. The
                // type name or form name in each message tells which window failed.
                foreach (var okno in new Form[] { new KPO_RIPOK_Lista(), new ListaWZSprzet_Okno(), new ProtokolSprzedazyBS_Korekta_Lista(), new ListaEtykietTerminarzaKontenerow_Okno() })
                {
                    using (okno)
                    {
                        okno.Show();
                        Application.DoEvents();
                        var lista = Field<GridControl>(okno, "Lista");
                        Assert.True(lista != null, okno.GetType().Name);
                        var widok = (DevExpress.XtraGrid.Views.Grid.GridView)lista.MainView;
                        Assert.True(widok != null, okno.GetType().Name + " view");
                        Assert.True(widok.Columns.Count > 0, okno.Name);
                        Assert.True(Field<DevExpress.XtraBars.BarManager>(okno, "PaskiNarzedzi").Items.Count > 0, okno.Name);
                        okno.Close();
                    }
                }
                // Magazyn_Wybor is checked on its own: after Show, its OK button's text and
                // whether its warehouse combo is visible.
                using (var wybor = new Magazyn_Wybor())
                {
                    wybor.Show();
                    Application.DoEvents();
                    Assert.Equal("OK", Field<DevExpress.XtraEditors.SimpleButton>(wybor, "PrzyciskOK").Text);
                    Assert.True(Field<DevExpress.XtraEditors.ComboBoxEdit>(wybor, "Magazyny").Visible);
                }
            });
        }

        [Fact]
        public void DecisionOfABranchIsItsLatestActiveOneOfTheType()
        {
            NaSesji(sesja =>
            {
                var oddzial = new Allemex.Kontrahenci.DefinicjaOddzialu(sesja); oddzial.Save();
                var inny = new Allemex.Kontrahenci.DefinicjaOddzialu(sesja); inny.Save();
                // For oddzial, type 1 has active decisions from 2020 and 2023 and an inactive one
                // from 2025. The other branch, inny, has a newer active one from 2026.
                new Decyzja(sesja) { Oddzial = oddzial, TypDecyzji = 1, Aktywna = true, ZnakDecyzji = "OS.2020", DataWydania = new DateTime(2020, 1, 1) }.Save();
                new Decyzja(sesja) { Oddzial = oddzial, TypDecyzji = 1, Aktywna = true, ZnakDecyzji = "OS.2023", DataWydania = new DateTime(2023, 1, 1) }.Save();
                new Decyzja(sesja) { Oddzial = oddzial, TypDecyzji = 1, Aktywna = false, ZnakDecyzji = "OS.2025", DataWydania = new DateTime(2025, 1, 1) }.Save();
                new Decyzja(sesja) { Oddzial = inny, TypDecyzji = 1, Aktywna = true, ZnakDecyzji = "INNY", DataWydania = new DateTime(2026, 1, 1) }.Save();
                // The 2025 decision is skipped as inactive and INNY as another branch's, so the
                // latest active decision is OS.2023. Type 2 has no decision and gives null.
                Assert.Equal("OS.2023", Decyzja.WybierzDecyzje(1, oddzial.Id).ZnakDecyzji);
                Assert.Null(Decyzja.WybierzDecyzje(2, oddzial.Id));
                OnSta(() =>
                {
                    using (var okno = new ListaDecyzjiOkno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        // Showing the window registers it as WCentrum.Formatka_ListaDecyzji_Okno.
                        Assert.Same(okno, WCentrum.Formatka_ListaDecyzji_Okno);
                        var widok = (DevExpress.XtraGrid.Views.Grid.GridView)Field<GridControl>(okno, "Lista").MainView;
                        // The list shows all four decisions, including the inactive one and the
                        // other branch's. After a fifth is saved, OdswiezDane brings the count to
                        // five.
                        Assert.Equal(4, widok.RowCount);
                        new Decyzja(sesja) { TypDecyzji = 2, ZnakDecyzji = "NOWA" }.Save();
                        okno.OdswiezDane();
                        Assert.Equal(5, widok.RowCount);
                        okno.Close();
                    }
                });
            });
        }

        [Fact]
        public void DepositIntakeTotalsItsLinesInWordsAndPrintsThem()
        {
            NaSesji(sesja =>
            {
                var dok = new PrzyjecieDepozytowe(sesja) { Numer = "PD/1", KierowcaNazwa = "Jan Nowak" };
                // 2.5 × 40 gives 100 net, and 23% VAT makes 123 gross. The settled line's gross 10
                // is not part of these totals.
                dok.Pozycje.Add(new PrzyjecieDepozytowe_Pozycja(sesja) { NazwaTowaru = "Kabel Cu", IloscTowaru = 2.5m, CenaNetto = 40m, StawkaVAT = 23m });
                dok.PozycjeRozliczone.Add(new PrzyjecieDepozytowe_Pozycja_Rozliczona(sesja) { NazwaTowaru = "Złom Al", IloscTowaru = 1m, WartoscBrutto = 10m });
                // The totals are updated first, and then the amount in words and the printout are
                // made, both of which show the totals.
                dok.AktualizujWartosci();
                dok.SprawdzGenerujPozycjeSlownie();
                dok.Tworz_WydrukDokumentu();
                dok.Save();
                // Each line is saved as well as the document, because the read-back expects to
                // find them stored.
                foreach (var p in dok.Pozycje) p.Save();
                foreach (var p in dok.PozycjeRozliczone) p.Save();

                var odczyt = new Session(sesja.DataLayer).Query<PrzyjecieDepozytowe>().Single();
                Assert.Equal(100m, odczyt.WartoscNetto);
                Assert.Equal(123m, odczyt.WartoscBrutto);
                Assert.Equal("sto dwadzieścia trzy zł 00/100", odczyt.WartoscBruttoSlownie);
                // A line's Opis comes from its product name.
                Assert.Equal("Kabel Cu", odczyt.Pozycje.Single().Opis);
                // The printout is a file at Url_Wydruku. It holds the driver's name and the
                // settled line's product.
                var wydruk = System.IO.File.ReadAllText(odczyt.Url_Wydruku);
                Assert.Contains("Jan Nowak", wydruk);
                Assert.Contains("Złom Al", wydruk);
            });
        }

        [Fact]
        public void ContainerConfirmationsAreNumberedFromTheirSeries()
        {
            NaSesji(sesja =>
            {
                var seria = new SeriaPWK(sesja) { Seria = "PWK/", KolejnyNumer = 41 };
                seria.Save();
                // Both confirmations draw from the same series, whose next number is 41.
                var pierwsze = new PotwierdzenieWystawieniaKontenera(sesja) { Seria = seria };
                var drugie = new PotwierdzenieWystawieniaKontenera(sesja) { Seria = seria };
                SeriaPWK.GenerujNumer(pierwsze);
                SeriaPWK.GenerujNumer(drugie);
                seria.Save();

                var odczyt = new Session(sesja.DataLayer);
                // Read back, the confirmations carry PWK/42 and PWK/43, so each call takes the
                // series' number plus one. The series then holds 43, the last number it gave.
                Assert.Equal(new[] { "PWK/42", "PWK/43" }, odczyt.Query<PotwierdzenieWystawieniaKontenera>().OrderBy(p => p.Numer).Select(p => p.Numer).ToArray());
                Assert.Equal(43, odczyt.Query<SeriaPWK>().Single().KolejnyNumer);
            });
        }

        [Fact]
        public void PztNumberingThatFailsToCommitLetsTheNextNumberingTakeTheLock()
        {
            NaSesji(sesja =>
            {
                var seria = new PZT_SeriaNumeracji(sesja) { Nazwa = "Zakupy", Seria = "P", KolejnyNumer = 7 };
                var pzt = new PZT(sesja) { Seria = seria };
                seria.Save();
                pzt.Save();

                // Another user changes the same document meanwhile: its commit fails on optimistic locking.
                var inna = new Session(sesja.DataLayer);
                // Loading and saving the PZT on another session moves its stored version on, so
                // the copy held by sesja is out of date.
                var tenSam = inna.GetObjectByKey<PZT>(pzt.Id);
                tenSam.NumerLokalny = "L1";
                tenSam.Save();
                Assert.Throws<DevExpress.Xpo.DB.Exceptions.LockingException>(() => PZT_SeriaNumeracji.GenerujNumer(pzt));

                // The lock row with id 1 is then taken as the next numbering would take it.
                // WaitForUnlock with zero wait must succeed at once, which means the failed
                // numbering did not leave the lock held. Unlock then frees it.
                var blokada = new dbKonfiguracja_Id(sesja) { Id = 1 };
                Assert.True(blokada.WaitForUnlock(0));
                blokada.Unlock();
            });
        }

        [Fact]
        public void InstallationWindowWritesTheEditedInstallation()
        {
            NaSesji(sesja =>
            {
                // The window works on its own UnitOfWork. Nothing reaches the database until
                // CommitChanges after the window is done, and the read-back through a new Session
                // depends on that.
                var uow = new UnitOfWork(sesja.DataLayer);
                var instalacja = new Instalacja(uow);
                OnSta(() =>
                {
                    var okno = new Instalacja_Okno { Sesja = uow, xModel = instalacja };
                    okno.Show();
                    Application.DoEvents();
                    Field<DevExpress.XtraEditors.TextEdit>(okno, "nazwa").Text = "Sortownia";
                    Field<DevExpress.XtraEditors.TextEdit>(okno, "Wspolrzedne_X").EditValue = "52";
                    Field<DevExpress.XtraEditors.CalcEdit>(okno, "Decyzja_MocProjektowana").Value = 1200m;
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    Assert.Equal(DialogResult.OK, okno.DialogResult);
                });
                uow.CommitChanges();

                var zapisana = new Session(sesja.DataLayer).Query<Instalacja>().Single();
                Assert.Equal("Sortownia", zapisana.Nazwa);
                // The X coordinate is stored as text and matches 52 as the current culture formats
                // a double.
                Assert.Equal(52d.ToString(), zapisana.Wspolrzedne_X);
                Assert.Equal(1200m, zapisana.Decyzja_MocProjektowana);
            });
        }

        [Fact]
        public void InventoryListAddsADocumentWithItsCountedStockLinesThroughItsWindowAndModifiesIt()
        {
            NaSesji(sesja =>
            {
                OnSta(() =>
                {
                    using (var lista = new Inwentaryzacja_Lista())
                    {
                        lista.Show();
                        Application.DoEvents();
                        // PrzyciskDodaj does not return while the document window is open, so the
                        // window is filled from a timer whose ticks run in the meantime. The timer
                        // stops itself once it finds the window, so the window is filled only
                        // once.
                        var zegar = new System.Windows.Forms.Timer { Interval = 200 };
                        zegar.Tick += (o, e) =>
                        {
                            var okno = Application.OpenForms.OfType<Inwentaryzacja_PK_Okno>().FirstOrDefault();
                            if (okno == null) return;
                            zegar.Stop();
                            Field<DevExpress.XtraEditors.TextEdit>(okno, "Numer").Text = "INW/1/2026";
                            // A surplus of 20 kg at 2.00 and a shortage of 5 kg at 10.00.
                            foreach (var (nazwa, ksiegowy, policzony, cena) in new[] { ("Złom stalowy", 100m, 120m, 2m), ("Miedź", 30m, 25m, 10m) })
                            {
                                Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskDodajPozycje").PerformClick();
                                // Each Dodaj pozycję click focuses the new line, which is then
                                // filled through the grid's focused row object.
                                var linia = (Inwentaryzacja_Pozycja)Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokPozycji").GetFocusedRow();
                                linia.NazwaTowaru = nazwa; linia.StanMagazynowy = ksiegowy; linia.StanRzeczywisty = policzony; linia.CenaNetto = cena;
                            }
                            Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                        };
                        zegar.Start();
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskDodaj").PerformClick();
                        zegar.Dispose();
                        var widok = (DevExpress.XtraGrid.Views.Grid.GridView)Field<GridControl>(lista, "Lista").MainView;
                        Assert.Equal(1, widok.RowCount);
                        // Modyfikuj opens the selected document itself, not a new one.
                        widok.FocusedRowHandle = 0;
                        using (KontenerOknoTests.Gdy<Inwentaryzacja_PK_Okno>(okno =>
                        {
                            Assert.Equal("INW/1/2026", Field<DevExpress.XtraEditors.TextEdit>(okno, "Numer").Text);
                            Field<DevExpress.XtraEditors.TextEdit>(okno, "Numer").Text = "INW/2/2026";
                            Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                        }))
                            Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskModyfikuj").PerformClick();
                        Assert.Equal(1, widok.RowCount);
                        lista.Close();
                    }
                });
                var inwentaryzacja = new Session(sesja.DataLayer).Query<Inwentaryzacja>().Single();
                // The surplus is 120 − 100 = 20 kg × 2.00 = 40 of income, and the shortage is 30 −
                // 25 = 5 kg × 10.00 = 50 of outgoings. The number is the one Modyfikuj set.
                Assert.Equal(("INW/2/2026", 40m, 50m), (inwentaryzacja.Numer, inwentaryzacja.WartoscPrzychodu, inwentaryzacja.WartoscRozchodu));
                // The stored quantities are the differences, with TypOperacji 1 for the surplus
                // and −1 for the shortage.
                Assert.Equal(new[] { ("Miedź", -1, 5m), ("Złom stalowy", 1, 20m) }, inwentaryzacja.Pozycje.OrderBy(p => p.NazwaTowaru).Select(p => (p.NazwaTowaru, p.TypOperacji, p.IloscTowaru)));
            });
        }

        [Fact]
        public void RejestrPozaZasiegiem_KartaZSEE_DostajeBladBezDanych()
        {
            var postep = new System.Collections.Generic.List<string>();
            // Card 7 with these arguments fails: Powodzenie is false, and the ZSinBDO_Blad3 text
            // is the result's message. It is also among the progress messages passed to the
            // callback.
            var v = Allemex.Dodatki.BDO.BDO_API.BIT_BDO_PobierzDaneDoKEOZSEE(7, new DateTime(2026, 3, 1), "1", "2", postep.Add);
            Assert.False(v.Powodzenie);
            Assert.Equal(Allemex.Dodatki.LokalizacjaString.ZSinBDO_Blad3, v.Komunikat);
            Assert.Contains(Allemex.Dodatki.LokalizacjaString.ZSinBDO_Blad3, postep);
            // Working out the equipment stock for the same card gives the same message.
            Assert.Equal(Allemex.Dodatki.LokalizacjaString.ZSinBDO_Blad3, Allemex.Dodatki.BDO.BDO_API.BDO_WyliczStanSprzetu(7, DateTime.Now).Komunikat);
            // A card without group has nothing in the register, and the empty answer is not it.
            Assert.Equal(Allemex.Dodatki.LokalizacjaString.ZSinBDO_NoBDO2, Allemex.Dodatki.BDO.BDO_API.BIT_BDO_PobierzDaneDoKEOZSEE(7, DateTime.Now, "", "", null).Komunikat);
            Assert.NotEqual(Allemex.Dodatki.ViewModel.Blad_ViewModel.Empty.Komunikat, v.Komunikat);
        }

        [Fact]
        public void Magazyn_VAT_ListsTheStoredRatesInTheirOrder()
        {
            NaSesji(sesja =>
            {
                new Allemex.Dodatki.StawkaVAT(sesja) { Nazwa = "23%", Wartosc = 23 }.Save();
                new Allemex.Dodatki.StawkaVAT(sesja) { Nazwa = "8%", Wartosc = 8 }.Save();
                var magazyn = new Magazyn(sesja) { NazwaMagazynu = "Główny" };
                magazyn.Save();
                // The rates come back in the order they were stored, 23% then 8%, not ordered by
                // value.
                Assert.Equal(new[] { "23%", "8%" }, magazyn.VAT.StawkiVAT.StawkiVAT.Select(x => x.Nazwa).ToArray());
            });
        }

        [Fact]
        public void KwotaSlownie_GivesWordsCurrencyAndGrosze()
        {
            // The grosze follow the currency passed in as two digits over 100. So 0.05 gives
            // 05/100, with the zero whole part written out as zero.
            Assert.Equal("dwanaście zł 50/100", 12.50m.NaSlowa("zł"));
            Assert.Equal("zero EUR 05/100", 0.05m.NaSlowa("EUR"));
        }

        [Fact]
        public void WasteIssueJoinsWarehouseAndRwThroughItsIdsAndSeriesNumberMovesOn()
        {
            NaSesji(sesja =>
            {
                var magazyn = new Magazyn(sesja) { NazwaMagazynu = "Plac" };
                magazyn.Save();
                var wydanie = new Allemex.Dodatki.MagazynSprzet_Wydanie(sesja) { IdMagazynu = magazyn.Id, WydanaMasa = 40m, CenaNetto = 3.75m, Kontener = "K1" };
                // Setting IdMagazynu is enough for Magazyn to return the very warehouse object
                // saved on this session.
                Assert.Same(magazyn, wydanie.Magazyn);
                // The cost is mass times net price, 40 × 3.75 = 150. The issued quantity repeats
                // the mass, the place repeats the container, and no RW document is linked.
                Assert.Equal(150m, wydanie.KosztMagazynowy);
                Assert.Equal(40m, wydanie.IloscWydanie);
                Assert.Equal("K1", wydanie.Miejsce);
                Assert.Null(wydanie.RWSprzet);

                var seria = new xFPOM_SeriaDokumentow(sesja) { KolejnyNumer = 7 };
                seria.Save();
                // ZwiekszNumer moves the series' next number from 7 to 8, and the read through a
                // new Session shows the change is stored.
                ObslugaModeli.ZwiekszNumer(sesja, seria.Id, 2026);
                Assert.Equal(8, new Session(sesja.DataLayer).GetObjectByKey<xFPOM_SeriaDokumentow>(seria.Id).KolejnyNumer);
                Assert.Equal(1, ObslugaModeli.PobierzIdKatDokumentow(sesja, 1033));
            });
        }

        [Fact]
        public void RegistryAndTaxServicesAnswerWithTheErrorTheCallersStopOn()
        {
            // Both token calls answer here with an error message that is not empty.
            Assert.NotEqual("", BDO_Interaction.GetTokenErr().ErrorMessage);
            Assert.NotEqual("", PCC_Interaction.GetTokenErr().ErrorMessage);
            var blad = new Allemex.Dodatki.ViewModel.Blad_ViewModel();
            // Sending with an empty payer model returns false and leaves the reason in blad.
            Assert.False(PCC_Interaction.WyslijPCCDoMonitu(blad, new Allemex.Odpady.ViewModel.PCC_PlatnikViewModel()));
            Assert.NotEqual("", blad.ErrorMessage);
            // The company stamp gives Miasto as Miejscowosc and Nazwa as NazwaFirmy in its company
            // information.
            var firma = new Allemex.Ustawienia.xPieczatka { Nazwa = "Firma", Miasto = "Kraków", NIP = "123" };
            Assert.Equal("Kraków", firma.xInformacjeOFirmie.Miejscowosc);
            Assert.Equal("Firma", firma.xInformacjeOFirmie.NazwaFirmy);
        }

        [Fact]
        public void PztPurchaseLineBooksACashPayoutAndAGoodsOperationOnTheWarehouseSeries()
        {
            NaSesji(sesja =>
            {
                var uow = new UnitOfWork(sesja.DataLayer);
                // The branch books through the SposobKsiegowaniaMagazynu with Id 3. The warehouse
                // has series MP, which the goods operation carries.
                var sposob = new Allemex.Kontrahenci.SposobKsiegowaniaMagazynu(uow) { Id = 3 };
                var oddzial = new Allemex.Kontrahenci.DefinicjaOddzialu(uow) { Nazwa = "Plac", IdMagazynu = 1, SposobKsiegowaniaMagazynu = sposob };
                var magazyn = new Magazyn(uow) { NazwaMagazynu = "Plac", Seria = "MP" };
                var kasa = new Allemex.Kasa.xRejestrKasowy(uow);
                var towar = new Towar(uow) { NazwaTowaru = "Złom stalowy" };
                var kontrahent = new Allemex.Kontrahenci.xKontrahent(uow) { Nazwa = "Jan" };
                uow.CommitChanges();
                var pzt = new PZT(uow) { Typ = (int)EnumTyp.DokumentZakupu, BezKasy = true, Numer = "PZT/1", DataWystawienia = new DateTime(2024, 1, 5), Oddzial = oddzial, Magazyn = magazyn, Kasa = kasa, Kontrahent = kontrahent };
                // The line, with Pozycja_Id 7, goes into DoUsuniecia, and ZapiszKasa books from
                // it. The cash document and the goods operation are then both tied to that line by
                // IdWiazania 7.
                pzt.DoUsuniecia.Add(new Allemex.Odpady.ViewModel.PZT_Pozycja_ViewModel { Pozycja_Id = 7, Typ = 1, Towar_Id = towar.Id, Towar_Nazwa = "Złom stalowy", Ilosc = 150, CenaBrutto = 2.40m, Cena = 2m, KosztMagazynowy = 1.90m });
                Assert.True(pzt.ZapiszKasa(uow));
                uow.CommitChanges();

                var odczyt = new Session(sesja.DataLayer);
                var dk = odczyt.FindObject<Allemex.Kasa.DokumentKasowy>(DevExpress.Data.Filtering.CriteriaOperator.Parse("RodzajWiazania = 1 AND IdWiazania = 7"));
                // 150 × 2.40 gross gives 360 paid out, with the goods name as the title.
                Assert.Equal(360m, dk.KwotaWaluta);
                Assert.Equal("Złom stalowy", dk.Tytulem);
                var to = odczyt.FindObject<TowarOperacja>(DevExpress.Data.Filtering.CriteriaOperator.Parse("IdWiazania = 7"));
                Assert.Equal((int)TowarOperacja.EnumTypOperacji.Zakup, to.Typ);
                // The margin of 0.50 equals the gross price less the warehouse cost, 2.40 − 1.90,
                // and 150 × 0.50 = 75.
                Assert.Equal(0.50m, to.Marza);
                Assert.Equal(75m, to.KwotaWaluta);
                Assert.Equal("MP", to.RecMID);
                // The cash document and the goods operation are booked to different accounts.
                Assert.NotEqual(dk.Konto, to.Konto);
            });
        }

        [Fact]
        public void WasteIntakeIsNumberedFromItsSeriesOnlyOnTheServiceDatabaseItWasMadeOn()
        {
            NaSesji(sesja =>
            {
                var seria = new PrzyjecieOdpadu_SeriaNumeracji(sesja) { Nazwa = "Domyślna", Seria = "PO", TypNumeracji = Allemex.Dodatki.TypNumeracji.Rok, PrefixWydruku = API.xNumerProtokolu.PrefixWewnetrzny };
                seria.Save();
                var baza = new Allemex.SlownikiCentralne2.BazaEll(sesja);
                // The Kod joins this database's code and port with "--", which marks the intake as
                // made here.
                var tutaj = new PrzyjecieOdpadu(sesja) { Seria = seria, Data = new DateTime(2024, 3, 1), Kod = baza.Kod + "--" + baza.Port };
                // An intake made on another database keeps the number R/7 it already has.
                var gdzieIndziej = new PrzyjecieOdpadu(sesja) { Seria = seria, Data = new DateTime(2024, 3, 1), Kod = "inny--1", Numer = "R/7" };
                PrzyjecieOdpadu_SeriaNumeracji.GenerujNumer(tutaj);
                PrzyjecieOdpadu_SeriaNumeracji.GenerujNumer(gdzieIndziej);
                // Yearly numbering from a fresh series gives number 1 with the year of the
                // intake's date.
                Assert.Equal("PO/1/2024", tutaj.Numer);
                Assert.Equal("R/7", gdzieIndziej.Numer);

                Assert.True(tutaj.Zapisz());
                // Zapisz stores the series' counter, which stands at 1 after the first intake.
                Assert.Equal(1, new Session(sesja.DataLayer).GetObjectByKey<PrzyjecieOdpadu_SeriaNumeracji>(seria.Id).KolejnyNumerPrzyjecia);
            });
        }

        [Fact]
        public void EquipmentReceiptWindowTakesTheKindAndGroupChosenInTheKindPicker()
        {
            NaSesji(sesja =>
            {
                // The program-wide unit of work is swapped for one on this data layer and restored
                // in finally, so later tests get the previous one.
                var przed = Program.CurrentUnitsOfWork;
                Program.CurrentUnitsOfWork = new UnitOfWork(sesja.DataLayer);
                new RodzajeSprzetu(sesja) { NumerGrupy = "1", NazwaGrupy = "Wielkogabarytowe", NumerRodzaju = "1.1", NazwaRodzaju = "Lodówki" }.Save();
                try
                {
                    OnSta(() =>
                    {
                        using (var okno = new PZSOkno())
                        {
                            okno.Show();
                            Application.DoEvents();
                            // The kind picker holds ShowBrowser until it closes. A timer therefore
                            // selects the picker's first entry and closes it with OK, answering
                            // only a visible picker.
                            var zegar = new System.Windows.Forms.Timer { Interval = 100 };
                            zegar.Tick += (s, e) =>
                            {
                                var d = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is Allemex.Kontrahenci.Interfejs.fWybierzRodzajSprzetu && f.Visible);
                                if (d == null) return;
                                Field<ListBox>(d, "Lista").SelectedIndex = 0;
                                d.DialogResult = DialogResult.OK;
                            };
                            zegar.Start();
                            Field<DevExpress.XtraEditors.HyperLinkEdit>(okno, "Link_WybierzRodzajSprzetu").ShowBrowser();
                            zegar.Dispose();
                            // After OK, the document holds the group and kind numbers and names of
                            // the chosen entry.
                            Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                            Assert.Equal("1", okno.Dokument.NumerGrupy);
                            Assert.Equal("Wielkogabarytowe", okno.Dokument.NazwaGrupy);
                            Assert.Equal("1.1", okno.Dokument.NumerRodzaju);
                            Assert.Equal("Lodówki", okno.Dokument.NazwaRodzaju);
                        }
                    });
                }
                finally { Program.CurrentUnitsOfWork = przed; }
            });
        }

        [Fact]
        public void CostRecalculationSubtractsTheQuantitiesCollectedOnCountingScheduleInvoices()
        {
            NaSesji(sesja =>
            {
                var zlom = new xKodOdpadu(sesja) { Kod = "17 04 05" };
                var inny = new xKodOdpadu(sesja) { Kod = "15 01 01" };
                // One issue falls in the 1–31 May range with a cost of 100. The archival issue on
                // the same day is left out of the list, which therefore has one row.
                var wydanie = new Allemex.Dodatki.MagazynOdpady_Wydanie(sesja) { Opis = "Złom", Numer = "RW/1", DataWydania = new DateTime(2024, 5, 10), KosztMagazynowy = 100, Odpady = zlom };
                wydanie.Save();
                new Allemex.Dodatki.MagazynOdpady_Wydanie(sesja) { DataWydania = new DateTime(2024, 5, 10), Archiwalny = true }.Save();
                // Two schedule reports dated 12 May, one buffered and one not. Each has 2 and 3 of
                // the issue's code and 7 of another code.
                foreach (bool bufor in new[] { false, true })
                {
                    var faktura = new tHarmonogramOdbioruOdpadow_Raport(sesja) { DataWystawienia = new DateTime(2024, 5, 12), Bufor = bufor };
                    var pozycja = new tHarmonogramOdbioruOdpadow_RaportPozycja(sesja) { Raport = faktura };
                    new tHarmonogramOdbioruOdpadow_RaportPozycjaOdpad(sesja) { Pozycja = pozycja, Odpady = zlom, IloscOdebrana = 2 };
                    new tHarmonogramOdbioruOdpadow_RaportPozycjaOdpad(sesja) { Pozycja = pozycja, Odpady = zlom, IloscOdebrana = 3 };
                    new tHarmonogramOdbioruOdpadow_RaportPozycjaOdpad(sesja) { Pozycja = pozycja, Odpady = inny, IloscOdebrana = 7 };
                    faktura.Save();
                }
                OnSta(() =>
                {
                    using (var okno = new PrzeliczanieKosztow_Okno())
                    {
                        okno.Show();
                        Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = new DateTime(2024, 5, 1);
                        Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue = new DateTime(2024, 5, 31);
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskOdswiez").PerformClick();
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskPrzeliczKosztMagazynowy").PerformClick();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        Assert.Equal(1, widok.RowCount);
                        Assert.Equal("RW/1", widok.GetRowCellValue(0, "Numer"));
                        Assert.Equal(100m, widok.GetRowCellValue(0, "StaryKosztMagazynowy"));
                        // The new cost comes out at −5, the negative of one report's 2 + 3 of the
                        // issue's code. The 7 of the other code plays no part, and the old cost of
                        // 100 is shown beside it.
                        Assert.Equal(-5m, widok.GetRowCellValue(0, "NowyKosztMagazynowy"));
                    }
                });
            });
        }
    

        [Fact]
        public void SaleLineCountsOnlyIssueLinesOfItsCodeKindAndWarehouse()
        {
            NaSesji(sesja =>
            {
                var plac = new Magazyn(sesja); var hala = new Magazyn(sesja);
                var rw = new xRWOdpady(sesja);
                // Linia adds an issue line with the given product code, kind, warehouse and
                // quantity to the one RW document.
                void Linia(string indeks, string rodzaj, Magazyn magazyn, decimal ilosc) =>
                    rw.Pozycje.Add(new xRWOdpady_Pozycja(sesja) { IndeksMagazynowy = indeks, RodzajOdpadu = rodzaj, Magazyn = magazyn, IloscTowaru = ilosc });
                Linia("T1", "złom", plac, 2.5m);
                Linia("T1", "złom", plac, 1.25m);
                Linia("T1", "złom", hala, 7m);
                Linia("T2", "złom", plac, 9m);
                var pozycja = new ProtokolSprzedazyBS_PozycjaKW(sesja) { KodTowaru = "T1", RodzajOdpadu = "złom", Magazyn = plac, DokumentRW = rw };
                // Only lines with code T1, kind złom and warehouse plac count: 2.5 + 1.25 = 3.75.
                // The 7 at hala and the 9 of T2 are left out.
                Assert.Equal(3.75m, pozycja.WZ_PrzydzielonaIlosc);
            });
        }
    

        [Fact]
        public void CorrectionSeriesWindowListsTheStoredSeriesWhenItLoads()
        {
            NaSesji(sesja =>
            {
                new ProtokolSprzedazyBS_Korekta_Seria(sesja) { Seria = "KOR" }.Save();
                OnSta(() =>
                {
                    using (var forma = new Form())
                    {
                        // The series window is a control, so it is hosted on a plain form. Showing
                        // that form loads the stored series into its grid.
                        var okno = new ProtokolSprzedazyBS_Korekta_Seria_Okno();
                        forma.Controls.Add(okno);
                        forma.Show();
                        Assert.Equal("KOR", ((ProtokolSprzedazyBS_Korekta_Seria)Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy").GetRow(0)).Seria);
                    }
                });
            });
        }

        [Fact]
        public void WasteIntakeLineTakesTheCodeChosenInTheCatalogueAndNeedsAProduct()
        {
            NaSesji(sesja =>
            {
                new xKodOdpadu(sesja) { Kod = "15 01 01", Rodzaj = "Opakowania z papieru i tektury" }.Save();
                new Towar(sesja) { NazwaTowaru = "Makulatura", Typ = 1 }.Save();
                OnSta(() =>
                {
                    using (var okno = new PrzyjecieOdpadu_PozycjaOdpad_Okno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        // The catalogue dictionary holds ShowBrowser until it closes, so a timer
                        // focuses its first row and clicks its OK button. The code and kind of
                        // that row then fill the line's boxes.
                        var zegar = new System.Windows.Forms.Timer { Interval = 100 };
                        zegar.Tick += (s, e) =>
                        {
                            var d = Application.OpenForms.OfType<PrzyjecieOdpadu_Odpad_SlownikOdpadow>().FirstOrDefault(f => f.Visible);
                            if (d == null) return;
                            ((DevExpress.XtraGrid.Views.Grid.GridView)All(d).OfType<GridControl>().First().MainView).FocusedRowHandle = 0;
                            All(d).OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.Text == "OK").PerformClick();
                        };
                        zegar.Start();
                        Field<DevExpress.XtraEditors.HyperLinkEdit>(okno, "Wybierz_KodOdpadu").ShowBrowser();
                        zegar.Dispose();
                        Assert.Equal("15 01 01", Field<DevExpress.XtraEditors.TextEdit>(okno, "KodOdpadu").Text);
                        Assert.Equal("Opakowania z papieru i tektury", Field<DevExpress.XtraEditors.MemoEdit>(okno, "RodzajOdpadu").Text);
                        var towar = Field<DevExpress.XtraEditors.SearchLookUpEdit>(okno, "cmbTowar");
                        // Dane holds the one product saved, and that product is set as the
                        // lookup's value before OK.
                        Assert.Single(Field<XPCollection>(okno, "Dane"));
                        towar.EditValue = Field<XPCollection>(okno, "Dane")[0];
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                        Assert.Equal(DialogResult.OK, okno.DialogResult);
                    }
                });
            });
        }

        [Fact]
        public void ProcessingListRebuildsTheStockReceiptsOfTheProductsAndDropsLinesWithoutTheirRelease()
        {
            NaSesji(sesja =>
            {
                var plac = new Magazyn(sesja) { NazwaMagazynu = "Plac" };
                plac.Save();
                var dokument = new xPPO2(sesja) { Numer = "PPO2/1", DataWystawienia = new DateTime(2024, 5, 10), MagazynDocelowy = plac };
                dokument.Save();
                // Linia makes a source line and its product line. With zWydaniem set, the source
                // line also gets an issue tied to it by document type, document id and line id.
                xPPO2_PozycjaDocelowa Linia(bool zWydaniem)
                {
                    var zrodlowa = new xPPO2_PozycjaZrodlowa(sesja) { Dokument = dokument, KodOdpadu = "17 04 05" };
                    zrodlowa.Save();
                    if (zWydaniem)
                        new Allemex.Dodatki.MagazynOdpady_Wydanie(sesja) { TypDokumentu = (int)Allemex.Dodatki.TypDokumentu.PPO2, DokumentId = dokument.Id, IdPozycjiDokumentu = zrodlowa.Id }.Save();
                    var produkt = new xPPO2_PozycjaDocelowa(sesja) { Dokument = dokument, PozycjaZrodlowa = zrodlowa, NazwaTowaru = "Złom stalowy", Masa = 2.5m };
                    produkt.Save();
                    return produkt;
                }
                var zostaje = Linia(true);
                Linia(false);
                OnSta(() =>
                {
                    using (var okno = new ListaPPO2_Okno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy").FocusedRowHandle = 0;
                        // Running the warehouse effect keeps only the product whose source line
                        // was issued. The other product and its source line are deleted, and one
                        // receipt is built from the product that is kept.
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuSpecjalne_WywolajSkutekMagazynowy").PerformClick();
                        Assert.Equal(new[] { zostaje.Id }, new XPCollection<xPPO2_PozycjaDocelowa>(sesja).Select(p => p.Id).ToArray());
                        Assert.Single(new XPCollection<xPPO2_PozycjaZrodlowa>(sesja));
                        var przyjecie = Assert.Single(new XPCollection<Allemex.Dodatki.MagazynOdpady_Przyjecie>(sesja));
                        // The receipt takes the document number, the target warehouse, the
                        // product's mass and the product line's id.
                        Assert.Equal(("PPO2/1", plac.Id, 2.5m, zostaje.Id), (przyjecie.Numer, przyjecie.IdMagazynu, przyjecie.Masa, przyjecie.IdPozycjiDokumentu));
                        // Revoking the effect removes the receipt again.
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuSpecjalne_OdwolajSkutekMagazynowy").PerformClick();
                        Assert.Empty(new XPCollection<Allemex.Dodatki.MagazynOdpady_Przyjecie>(sesja));
                    }
                });
            });
        }

        [Fact]
        public void ProcessingListGivesTheInstallationToLinesProductsAndReceiptContainersOfAConfirmedDocumentOnly()
        {
            NaSesji(sesja =>
            {
                var instalacja = new Instalacja(sesja) { Nazwa = "Strzępiarka" };
                var kontener = new Kontener(sesja) { Nazwa = "KP-7" };
                var pz = new xPZOdpady(sesja);
                new xPZOdpadyPozycja(sesja) { Dokument = pz, Kontener = kontener };
                // The document starts unconfirmed. Its source is a PZ whose line sits in container
                // KP-7.
                var dokument = new xPPO2(sesja) { Numer = "PPO2/2", Instalacja = instalacja, Zrodlo = pz, Niepotwierdzony = true };
                var zrodlowa = new xPPO2_PozycjaZrodlowa(sesja) { Dokument = dokument };
                var produkt = new xPPO2_PozycjaDocelowa(sesja) { Dokument = dokument, PozycjaZrodlowa = zrodlowa };
                foreach (var o in new XPBaseObject[] { instalacja, kontener, pz, dokument, zrodlowa, produkt }) o.Save();
                pz.Pozycje.ToList().ForEach(p => p.Save());
                OnSta(() =>
                {
                    using (var okno = new ListaPPO2_Okno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy").FocusedRowHandle = 0;
                        var przypisz = Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuSpecjalne_PrzypiszInstalacje");
                        przypisz.PerformClick();
                        // On an unconfirmed document, the action assigns nothing.
                        Assert.Null(zrodlowa.Instalacja);
                        dokument.Niepotwierdzony = false;
                        // Once the document is confirmed, any modal window the action shows, other
                        // than the list itself, is answered Yes.
                        var odpowiedz = new System.Windows.Forms.Timer { Interval = 100 };
                        odpowiedz.Tick += (s, e) =>
                        {
                            var pytanie = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != okno && f.Modal);
                            if (pytanie != null) pytanie.DialogResult = DialogResult.Yes;
                        };
                        odpowiedz.Start();
                        przypisz.PerformClick();
                        odpowiedz.Dispose();
                        // The installation reaches the source line, the product and the container
                        // of the PZ line.
                        Assert.Same(instalacja, zrodlowa.Instalacja);
                        Assert.Same(instalacja, produkt.Instalacja);
                        Assert.Same(instalacja, kontener.Instalacja);
                    }
                });
            });
        }

        [Fact]
        public void TransferProtocolListReleasesTheEquipmentLinesFromTheirWarehouseOnce()
        {
            NaSesji(sesja =>
            {
                var plac = new Magazyn(sesja) { NazwaMagazynu = "Plac" };
                plac.Save();
                var protokol = new Allemex.Dokumenty.ZSEiE.PPS_2(sesja) { Numer = "PPS/1", DataWystawienia = new DateTime(2024, 6, 3) };
                protokol.Save();
                // The only line with a warehouse has a quantity of 0.05. The other line has no
                // warehouse.
                var linia = new Allemex.Dokumenty.ZSEiE.PPS_2_Sprzet(sesja) { Dokument = protokol, Magazyn = plac, NazwaTowaru = "Lodówka", Ilosc = 0.05m, CenaNetto = 100m };
                linia.Save();
                new Allemex.Dokumenty.ZSEiE.PPS_2_Sprzet(sesja) { Dokument = protokol, NazwaTowaru = "Bez magazynu", Ilosc = 1m }.Save();
                OnSta(() =>
                {
                    using (var okno = new ProtokolPrzekazania_OF_Lista())
                    {
                        okno.Show();
                        Application.DoEvents();
                        Assert.Equal(1, Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy").RowCount);
                        var operacje = Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuSpecjalne_OperacjeMagazynowe");
                        // The action is clicked twice, yet one release is stored. The second run
                        // adds nothing, and the line without a warehouse gives no release.
                        operacje.PerformClick();
                        operacje.PerformClick();
                        var wydanie = Assert.Single(new XPCollection<Allemex.Dodatki.MagazynSprzet_Wydanie>(new Session(sesja.DataLayer)));
                        // The release carries the warehouse, protocol and line ids, the line's
                        // quantity as its mass, and the protocol's date.
                        Assert.Equal((plac.Id, protokol.Id, linia.Id, 0.05m, new DateTime(2024, 6, 3)), (wydanie.IdMagazynu, wydanie.DokumentId, wydanie.IdPozycjiDokumentu, wydanie.WydanaMasa, wydanie.DataWydania));
                    }
                });
            });
        }

        [Fact]
        public void EquipmentKindsListRenamesAndCopiesAllKindsOfTheSelectedSymbol()
        {
            NaSesji(sesja =>
            {
                new RodzajeSprzetu(sesja) { NumerGrupy = "1", NazwaGrupy = "Gospodarstwa domowe", Symbol = "07", Nazwa = "Lodówki" }.Save();
                new RodzajeSprzetu(sesja) { NumerGrupy = "2", NazwaGrupy = "Gospodarstwa domowe", Symbol = "07", Nazwa = "Zamrażarki" }.Save();
                new RodzajeSprzetu(sesja) { NumerGrupy = "1", NazwaGrupy = "Gospodarstwa domowe", Symbol = "06", Nazwa = "Chłodziarki" }.Save();
                OnSta(() =>
                {
                    using (var okno = new ListaRodzajowSprzetu_Okno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        // Akcja focuses the first row with the wanted symbol and clicks the given
                        // button. A timer answers the two-text form with the new symbol and name.
                        void Akcja(string przycisk, string wybrany, string symbol, string nazwa)
                        {
                            widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).First(i => ((RodzajeSprzetu)widok.GetRow(i)).Symbol == wybrany);
                            var zegar = new System.Windows.Forms.Timer { Interval = 100 };
                            zegar.Tick += (s, e) =>
                            {
                                var d = Application.OpenForms.OfType<FormularzDwochTekstow>().FirstOrDefault(f => f.Visible);
                                if (d == null) return;
                                d.Tekst_1 = symbol;
                                d.Tekst_2 = nazwa;
                                d.DialogResult = DialogResult.OK;
                            };
                            zegar.Start();
                            Field<DevExpress.XtraBars.BarButtonItem>(okno, przycisk).PerformClick();
                            zegar.Dispose();
                        }
                        // Renaming symbol 07 changes both kinds that carry it, in groups 1 and 2,
                        // to A7. Symbol 06 stays as it was.
                        Akcja("Przycisk_Modyfikuj", "07", "A7", "Chłodziarko-zamrażarki");
                        // Copying A7 adds a B7 copy for each kind with symbol A7, so both groups
                        // get one.
                        Akcja("Przycisk_Kopia", "A7", "B7", "Kopia");
                        var rodzaje = new XPCollection<RodzajeSprzetu>(new Session(sesja.DataLayer)).Select(r => r.NumerGrupy + " " + r.Symbol + " " + r.Nazwa).OrderBy(r => r).ToArray();
                        // Five kinds result: the untouched 06, the two renamed kinds and the two
                        // copies.
                        Assert.Equal(new[] { "1 06 Chłodziarki", "1 A7 Chłodziarko-zamrażarki", "1 B7 Kopia", "2 A7 Chłodziarko-zamrażarki", "2 B7 Kopia" }, rodzaje);
                    }
                });
            });
        }

        [Fact]
        public void PnsListIssuesADocumentThroughItsCardOnlyWhileInstallationOneExists()
        {
            NaSesji(sesja =>
            {
                OnSta(() =>
                {
                    using (var lista = new ListaPNS_Okno())
                    {
                        lista.Show();
                        Application.DoEvents();
                        var zegar = new System.Windows.Forms.Timer { Interval = 100 };
                        // Every message box that shows is closed, so a call that only reports
                        // stops there.
                        zegar.Tick += (o, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"))?.Close();
                        zegar.Start();
                        // With no installation stored, issuing a document creates none.
                        lista.WystawDokument();
                        Assert.Empty(new Session(sesja.DataLayer).Query<xPNS>());

                        new Instalacja(sesja) { Numer = "1", Nazwa = "Linia" }.Save();
                        // A second handler joins the same timer. From now on each tick both closes
                        // message boxes and, once the PNS card is open, fills in its number and
                        // saves it.
                        zegar.Tick += (o, e) =>
                        {
                            var karta = Application.OpenForms.OfType<PNS_Okno>().FirstOrDefault();
                            if (karta == null) return;
                            Field<DevExpress.XtraEditors.TextEdit>(karta, "PoleNumer").Text = "PNS/1/2026";
                            Field<DevExpress.XtraEditors.SimpleButton>(karta, "PrzyciskZapisz").PerformClick();
                        };
                        lista.WystawDokument();
                        zegar.Dispose();
                        Assert.Equal(1, ((DevExpress.XtraGrid.Views.Grid.GridView)Field<GridControl>(lista, "Lista").MainView).RowCount);
                        lista.Close();
                    }
                });
                // The card is stored with the number that was typed.
                Assert.Equal("PNS/1/2026", new Session(sesja.DataLayer).Query<xPNS>().Single().Numer);
            });
        }

        /// <summary>Answers the first modal window other than the given one, once it shows.</summary>
        static System.Windows.Forms.Timer Odpowiedz(Form okno, Action<Form> odpowiedz)
        {
            // Polls every 50 ms. The timer stops before answering, so it answers one window only,
            // and the given window itself is never picked.
            var zegar = new System.Windows.Forms.Timer { Interval = 50 };
            zegar.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != okno && f.Modal && f.Visible);
                if (dialog == null) return;
                zegar.Stop();
                odpowiedz(dialog);
            };
            zegar.Start();
            // The timer is returned for a using block, whose disposal ends the polling if nothing
            // was answered.
            return zegar;
        }

        [Fact]
        public void DprListOpenedAsDpoAddsADpoDocumentThroughItsEditor()
        {
            NaSesji(sesja => OnSta(() =>
            {
                // The Tag DPO together with Otworz opens the list for DPO documents. The document
                // added through its editor is stored as a DPR of kind DPO.
                using (var lista = new ListaDPR_Okno { Tag = "DPO" })
                {
                    lista.Otworz();
                    Application.DoEvents();
                    using (Odpowiedz(lista, d =>
                    {
                        ((DevExpress.XtraEditors.BaseEdit)d.Controls.Find("PoleNumer", true).Single()).EditValue = "DPO/1/2026";
                        ((DevExpress.XtraEditors.SimpleButton)d.Controls.Find("PrzyciskZapisz", true).Single()).PerformClick();
                    }))
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskDodaj").PerformClick();
                    var zapisany = new XPCollection<DPR>(new Session(sesja.DataLayer)).Single();
                    Assert.Equal("DPO/1/2026", zapisany.Numer);
                    Assert.Equal(Allemex.Dodatki.TypDokumentu.DPO, zapisany.Rodzaj);
                }
            }));
        }

        [Fact]
        public void DpoListDeletesTheFocusedDocumentOnlyAfterTheUserConfirms()
        {
            NaSesji(sesja => OnSta(() =>
            {
                new DPO(sesja) { Numer = "DPO/7" }.Save();
                using (var lista = new ListaDPO_Okno())
                {
                    lista.Show();
                    Application.DoEvents();
                    Func<int> ile = () => new XPCollection<DPO>(new Session(sesja.DataLayer)).Count;
                    // Cancel keeps the document and OK deletes it. Each round starts a new
                    // Odpowiedz because one answers only a single window.
                    foreach (var (odpowiedz, zostaje) in new[] { (DialogResult.Cancel, 1), (DialogResult.OK, 0) })
                    {
                        using (Odpowiedz(lista, d => d.DialogResult = odpowiedz))
                            Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskUsun").PerformClick();
                        Assert.Equal(zostaje, ile());
                    }
                }
            }));
        }

        [Fact]
        public void KeosEntryWindowTakesThePickedHolderAndApprovesTheEntryOnSave()
        {
            NaSesji(sesja => OnSta(() =>
            {
                // The default branch's Skrot, CEN, appears in the window's title.
                new Allemex.Kontrahenci.DefinicjaOddzialu(sesja) { Nazwa = "Centrala", Skrot = "CEN", Domyslny = true }.Save();
                var rolnik = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Rolnik" }; rolnik.Save();
                var posiadacz = new KontrahenciPosidacze(sesja) { Kontrahent = rolnik }; posiadacz.Save();
                var pozycja = new KEOS_Pozycja_2(sesja); pozycja.Utworz();
                using (var okno = new KEOS_Pozycja_Okno { Rok = 2021, Pozycja = pozycja })
                {
                    okno.Show();
                    Application.DoEvents();
                    Assert.Contains("CEN", okno.Text);
                    // The holder is picked by its Oid, and the entry ends up with that holder's
                    // contractor, the farmer.
                    Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "Kontrahent_Szukaj").EditValue = posiadacz.Oid;
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskZapisz").PerformClick();
                    Assert.Equal(DialogResult.OK, okno.DialogResult);
                }
                var zapisana = new Session(sesja.DataLayer).GetObjectByKey<KEOS_Pozycja_2>(pozycja.Id);
                // Saving approves the entry and clears its Nowy flag.
                Assert.True(zapisana.Zatwierdzony);
                Assert.False(zapisana.Nowy);
                Assert.Equal(rolnik.Id, zapisana.Kontrahent.Id);
            }));
        }

        [Fact]
        public void KeoListAddsACardThroughItsCardWindowAndDeletesOnlyACardWithoutEntriesAfterConfirmation()
        {
            NaSesji(sesja => OnSta(() =>
            {
                new xKEO(sesja) { Numer = "KEO/1", KodOdpadu = "15 01 01" }.Save();
                Func<string[]> numery = () => new XPCollection<xKEO>(new Session(sesja.DataLayer)).Select(k => k.Numer).OrderBy(n => n).ToArray();
                using (var lista = new ListaKEO_Okno())
                {
                    lista.Show();
                    Application.DoEvents();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                    Assert.Equal(1, widok.RowCount);
                    // WystawDokument opens the card window, which is answered by entering KEO/2
                    // and saving.
                    using (Odpowiedz(lista, d =>
                    {
                        ((DevExpress.XtraEditors.BaseEdit)d.Controls.Find("PoleNumer", true).Single()).EditValue = "KEO/2";
                        ((DevExpress.XtraEditors.SimpleButton)d.Controls.Find("PrzyciskZapisz", true).Single()).PerformClick();
                    }))
                        lista.WystawDokument();
                    Assert.Equal(new[] { "KEO/1", "KEO/2" }, numery());
                    Assert.Equal(2, widok.RowCount);
                    // KEO/2 gets an entry with a received mass of 5.
                    new xKEO_PozycjaUzytkownika(sesja) { Dokument = new XPCollection<xKEO>(sesja).Single(k => k.Numer == "KEO/2"), Przyjecie_Masa = 5 }.Save();
                    // Both cards are tried in turn, with Yes answered each time. KEO/2, which has
                    // an entry, stays, and KEO/1 is deleted.
                    foreach (var numer in new[] { "KEO/2", "KEO/1" })
                    {
                        // Each card is found by its number and is both focused and selected before
                        // Usuń dokument.
                        widok.FocusedRowHandle = widok.LocateByValue("Numer", numer);
                        widok.SelectRow(widok.FocusedRowHandle);
                        using (Odpowiedz(lista, d => d.DialogResult = DialogResult.Yes))
                            Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskUsunDokument").PerformClick();
                    }
                    Assert.Equal(new[] { "KEO/2" }, numery());
                }
            }));
        }

        [Fact]
        public void KeoListBuildsTheYearsBalanceDocumentsOfTheSelectedCard()
        {
            NaSesji(sesja => OnSta(() =>
            {
                // A 2025 card with 120 collected under the decision and 30 received at the
                // installation.
                new xKEO(sesja) { Numer = "KEO/5", RokKalendarzowy = "2025", Zebrane_Decyzja = 120, BDO_InstalacjaOdbior = 30 }.Save();
                using (var lista = new ListaKEO_Okno())
                {
                    lista.Show();
                    Application.DoEvents();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                    widok.SelectRow(0);
                    var zegar = new System.Windows.Forms.Timer { Interval = 50 };
                    // On each tick, every visible modal window other than the list is answered
                    // Yes, however many questions the build asks. The timer is stopped after the
                    // click.
                    zegar.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f != lista && f.Modal && f.Visible).ToList().ForEach(f => f.DialogResult = DialogResult.Yes);
                    zegar.Start();
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuSpecjalne_UtworzBilans").PerformClick();
                    zegar.Stop();
                }
                var bilans = new XPCollection<xKEO_Bilans>(new Session(sesja.DataLayer)).ToList();
                // Of the five balance documents, the 2025 period of type KEO has a momentary stock
                // of −120 up to 31 December, and one of 2026 has 30 available. The rest, which are
                // not of type KEO, have masses of −120, 120 and 120, and each is tied to KEO/5.
                Assert.Equal(5, bilans.Count);
                var okres = bilans.Single(b => b.RodzajDokumentu == Allemex.DaneWspolne.TypDokumentu.KEO && b.Rok == 2025);
                Assert.Equal(-120m, okres.StanChwilowy);
                Assert.Equal(new DateTime(2025, 12, 31), okres.DataKontroliDo);
                Assert.Equal(30m, bilans.Single(b => b.Rok == 2026).DostepnaMasa);
                Assert.Equal(new[] { -120m, 120m, 120m }, bilans.Where(b => b.RodzajDokumentu != Allemex.DaneWspolne.TypDokumentu.KEO).Select(b => b.Masa).OrderBy(m => m).ToArray());
                Assert.All(bilans.Where(b => b.RodzajDokumentu != Allemex.DaneWspolne.TypDokumentu.KEO), b => Assert.Equal("KEO/5", b.Dokument.Numer));
            }));
        }

        [Fact]
        public void KeoCheckReportsCollectingOverTheDecisionAndAClosingBalanceOffTheStock()
        {
            NaSesji(sesja => OnSta(() =>
            {
                // KEO/7 received 130 against a decision of 100, processed 20 and holds 100 in
                // stock.
                new xKEO(sesja) { Numer = "KEO/7", KodOdpadu = "17 01 01", RokKalendarzowy = "2026", Zebrane_Decyzja = 100, BDO_Razem_Przyjeto = 130, BDO_Razem_Przetworzono = 20, BDO_StanMagazynowy = 100 }.Save();
                var karta = new Allemex.Dodatki.BDO.ViewModel.KEO_ViewModel("KEO/7");
                karta.WeryfikacjaDanychPodstawowych();
                karta.WeryfikacjaZebranychOdpadowReal(10);
                karta.WeryfikacjaPrzetworzonychIOdebranychOdpadow();
                karta.BilansGospodarkaOdpadami();
                using (var wlasciciel = new Form())
                using (Odpowiedz(wlasciciel, d => d.DialogResult = DialogResult.OK))
                    karta.WeryfikujBilansOdpadow();
                // The closing balance is 130 − 20 = 110, which differs from the stock of 100.
                Assert.Equal(110m, karta.BilansZamkniecia);
                // There are exactly two remarks, in this order: collecting over the decision's
                // 100, then a balance that differs from the stock.
                Assert.Equal(2, karta.Uwagi.Count);
                Assert.Contains("więcej niż dopuszcza decyzja", karta.Uwagi[0]);
                Assert.Contains("różni się od stanu magazynowego", karta.Uwagi[1]);
            }));
        }
    }
}
