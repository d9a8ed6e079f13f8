/*
 * Covers several small KPO and record-card behaviours, each as its own test on its own session.
 * The helper ResetujWidok is shared by the two lines lists: it forces a descending sort and a
 * grouping on the first column and asserts that Resetuj undoes both. Other tests drive a list as a
 * dialog, copy model data into view models, remove annex equipment lines by id, number and sum a
 * card on Zapisz or Popraw, and delete a card line through its window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// KPO and record-card leftovers: the lines lists' Ustawienia → Resetuj, the installations
    /// list opened as a dialog (Otworz), the KPOK lines' view models, annex 7's equipment line
    /// removal and the KPO card's own Zapisz.
    /// </summary>
    public class KartyKpoResetujZapiszTests
    {
        /// <summary>The list's view sorted and grouped by its first column, then Ustawienia → Resetuj clicked: no sorting or grouping is left.</summary>
        static void ResetujWidok(Form lista)
        {
            lista.Show();
            Application.DoEvents();
            var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
            // Whichever column comes first is used, so the helper works for both lists without
            // naming a column.
            var kolumna = widok.Columns[0];
            kolumna.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            // GroupIndex 0 groups the view by this column, and the -1 checked below means
            // ungrouped.
            kolumna.GroupIndex = 0;
            Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuUstawienia_Resetuj").PerformClick();
            Assert.Equal((DevExpress.Data.ColumnSortOrder.None, -1), (kolumna.SortOrder, kolumna.GroupIndex));
        }

        [Fact]
        public void ResetujOfTheKpoWasteLinesListClearsItsSortingAndGrouping() =>
            NaSesji(sesja => OnSta(() => { using (var lista = new KPOLista_PozycjeKPOOdpady_Okno()) ResetujWidok(lista); }));

        [Fact]
        public void ResetujOfTheKpoEquipmentLinesListClearsItsSortingAndGrouping() =>
            NaSesji(sesja => OnSta(() => { using (var lista = new PozycjeKPOSprzetOkno()) ResetujWidok(lista); }));

        [Fact]
        public void OtworzShowsTheInstallationsAsADialogAndOkGivesTheFocusedOne()
        {
            NaSesji(sesja =>
            {
                new Instalacja(sesja) { Nazwa = "Sortownia" }.Save();
                new Instalacja(sesja) { Nazwa = "Kompostownia" }.Save();
                string wybrana = null;
                OnSta(() =>
                {
                    using (var lista = new Instalacja_Lista())
                    {
                        // The handler is registered before Otworz, which shows this same list as a
                        // dialog. The handler focuses Kompostownia and presses OK.
                        KontenerOknoTests.Gdy<Instalacja_Lista>(okno =>
                        {
                            var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                            // Rows are searched by name because the test does not fix their order,
                            // and Single needs the names to be unique.
                            widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).Single(i => ((Instalacja)widok.GetRow(i)).Nazwa == "Kompostownia");
                            Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                        });
                        lista.Otworz();
                        // After the dialog closes with OK, xModel holds the focused installation.
                        wybrana = lista.xModel?.Nazwa;
                    }
                });
                Assert.Equal("Kompostownia", wybrana);
            });
        }

        [Fact]
        public void KpokLineViewModelsCopyTheirLinesData()
        {
            NaSesji(sesja =>
            {
                var odpad = new Allemex.Odpady.ViewModel.KPOK_Odpad_ViewModel(new Allemex.Odpady.Model.KPOK_Odpad(sesja) { UUID = "u1", Masa = 1.2m, MasaKg = 1200m, NazwaTowaru = "Tektura", CenaNetto = 3m });
                // Each property is copied from the model, and a newly made view model is marked
                // Nowa.
                Assert.Equal(("u1", 1.2m, 1200m, "Tektura", 3m, true), (odpad.UUID, odpad.Masa, odpad.MasaKg, odpad.NazwaTowaru, odpad.CenaNetto, odpad.Nowa));
                var sprzet = new Allemex.Odpady.ViewModel.KPOK_ZuzytySprzet_ViewModel(new Allemex.Odpady.Model.KPOK_ZuzytySprzet(sesja) { NazwaSprzetu = "Pralka", NazwaGrupy = "Wielkogabarytowe", NumerRodzaju = "4", NazwaRodzaju = "AGD", Masa = 0.04m, MasaKg = 40m, BDO_KEZSEiE_UUID = "k1" });
                Assert.Equal(("Pralka", "Wielkogabarytowe", "4", "AGD", 0.04m, 40m, "k1"), (sprzet.NazwaSprzetu, sprzet.NazwaGrupy, sprzet.NumerRodzaju, sprzet.NazwaRodzaju, sprzet.Masa, sprzet.MasaKg, sprzet.BDO_KEZSEiE_UUID));
            });
        }

        [Fact]
        public void AnnexEquipmentLineRemovedByItsIdIsDeletedAndItsIdKept()
        {
            NaSesji(sesja =>
            {
                int id;
                using (var uow = new UnitOfWork(sesja.DataLayer))
                {
                    var zalacznik = new Zalacznik7(uow) { Numer = "Z7/3" };
                    zalacznik.GrupySprzetu.Add(new Allemex.Odpady.Model.Zalacznik7_ZuzytySprzet(uow) { NazwaSprzetu = "Pralka" });
                    zalacznik.GrupySprzetu.Add(new Allemex.Odpady.Model.Zalacznik7_ZuzytySprzet(uow) { NazwaSprzetu = "Lodówka" });
                    uow.CommitChanges();
                    // The Id is read after CommitChanges, once the store has assigned it.
                    id = zalacznik.GrupySprzetu.Single(p => p.NazwaSprzetu == "Pralka").Id;
                }
                // A second unit of work loads the annex from the store, so the removal works on
                // persisted lines.
                using (var uow = new UnitOfWork(sesja.DataLayer))
                {
                    var zalacznik = new XPCollection<Zalacznik7>(uow).Single();
                    zalacznik.KEZSEiE_UsunPozycje(id.ToString());
                    // An id matching no line is still recorded in KEZSEiE_Usuniete, as the assert
                    // shows, but it deletes nothing.
                    zalacznik.KEZSEiE_UsunPozycje("999");
                    uow.CommitChanges();
                    Assert.Equal(new[] { id.ToString(), "999" }, zalacznik.KEZSEiE_Usuniete.ToArray());
                }
                // Only Lodówka remains in the store, so the line with the given id was deleted on
                // commit.
                Assert.Equal(new[] { "Lodówka" }, new XPCollection<Allemex.Odpady.Model.Zalacznik7_ZuzytySprzet>(new Session(sesja.DataLayer)).Select(p => p.NazwaSprzetu).ToArray());
            });
        }

        [Fact]
        public void KpoCardZapiszNumbersItInItsSeriesSumsItsLinesAndStoresThem()
        {
            NaSesji(sesja =>
            {
                using (var uow = new UnitOfWork(sesja.DataLayer))
                {
                    // The series' next issue number is 3, which is the number this card must take.
                    var seria = new xKPO_SeriaDokumentow(uow) { Nazwa = "KPO", Wydania_Seria = "KPO", Wydania_KolejnyNumer = 3, TypNumeracji = (int)Allemex.Dodatki.TypNumeracji.Roczna };
                    var karta = new xKPO(uow) { Seria = seria, Rodzaj = xKPO.RodzajDokumnetu_0_Przetworzone, DataWystawienia = new DateTime(2026, 3, 1) };
                    karta.Odpady.Add(new xKPO_Odpady(uow) { NazwaTowaru = "Tektura", MasaOdpadow = 100m });
                    karta.Odpady.Add(new xKPO_Odpady(uow) { NazwaTowaru = "Folia", MasaOdpadow = 50m });
                    // Zapisz reports success and persists the card, its lines and the series
                    // without any CommitChanges in the test.
                    Assert.True(karta.Zapisz());
                }
                var zapisana = new XPCollection<xKPO>(new Session(sesja.DataLayer)).Single();
                // The card gets number 3 in series KPO for its year, a mass of 100 + 50 = 150, and
                // both lines are stored.
                Assert.Equal(("3/KPO/2026", 150m, 2), (zapisana.Numer, zapisana.MasaOdpadow, zapisana.Odpady.Count));
                // The series counter moved from 3 to 4 after one card was numbered.
                Assert.Equal(4, zapisana.Seria.Wydania_KolejnyNumer);
            });
        }
            [Fact]
        public void KpoPoprawStoresEveryCardAgainNumberingThoseWithoutOneAndSummingTheirLines()
        {
            NaSesji(sesja =>
            {
                using (var uow = new UnitOfWork(sesja.DataLayer))
                {
                    var seria = new xKPO_SeriaDokumentow(uow) { Nazwa = "KPO", Wydania_Seria = "KPO", Wydania_KolejnyNumer = 1, TypNumeracji = (int)Allemex.Dodatki.TypNumeracji.Roczna };
                    // One card has no number and one already has a number from another year, with
                    // masses 70 and 30.
                    foreach (var (numer, masa) in new[] { ((string)null, 70m), ("7/KPO/2025", 30m) })
                    {
                        var karta = new xKPO(uow) { Numer = numer, Seria = seria, Rodzaj = xKPO.RodzajDokumnetu_0_Przetworzone, DataWystawienia = new DateTime(2026, 5, 4) };
                        karta.Odpady.Add(new xKPO_Odpady(uow) { NazwaTowaru = "Złom", MasaOdpadow = masa });
                    }
                    uow.CommitChanges();
                }
                // Popraw is called with no session, and the result is read back from the store
                // afterwards.
                xKPO.Popraw();
                var karty = new XPCollection<xKPO>(new Session(sesja.DataLayer)).Select(k => (k.Numer, k.MasaOdpadow)).OrderBy(k => k.Numer).ToArray();
                // The card without a number took the series' first number, 1, in the year of its
                // issue date, while the numbered card kept its number. Each card's mass equals its
                // single line.
                Assert.Equal(new[] { ("1/KPO/2026", 70m), ("7/KPO/2025", 30m) }, karty);
            });
        }
            [Fact]
        public void KpoCardLineUsunTakesTheLineOffAndSumsTheCardMassAgain()
        {
            // KpoOknoTests.MagazynFirmy supplies the data layer, and the card window works on its
            // own unit of work over it.
            var warstwa = KpoOknoTests.MagazynFirmy();
            OnSta(() =>
            {
                var sesja = new UnitOfWork(warstwa);
                using (var okno = new xKPO_Okno { Sesja = sesja, xModel = KpoOknoTests.NowaKarta(sesja) })
                {
                    okno.Show();
                    Application.DoEvents();
                    // Two lines of the single product are added, with 120 and 30.
                    foreach (var ilosc in new[] { 120m, 30m })
                    {
                        Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbTowar_Odpad").EditValue = new XPCollection<Towar>(sesja).Single().Id;
                        Field<CalcEdit>(okno, "IloscTowaru_Odpad").Value = ilosc;
                        Field<SimpleButton>(okno, "Przycisk_Odpady_Dodaj").PerformClick();
                    }
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy_Odpady");
                    // The 120 line is focused by its mass.
                    widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).Single(i => ((xKPO_Odpady)widok.GetRow(i)).MasaOdpadow == 120m);
                    using (KontenerOknoTests.Gdy<Form>(pytanie => pytanie.DialogResult = DialogResult.Yes, "MessageBox"))
                        Field<SimpleButton>(okno, "Przycisk_Odpady_Usun").PerformClick();
                    // After the 120 line is removed, the card mass is recomputed to 30, one line
                    // remains, and the removed line is queued in DoUsuniecia_Odpady.
                    Assert.Equal((30m, 1, 1), (okno.xModel.MasaOdpadow, okno.xModel.Odpady.Count, okno.xModel.DoUsuniecia_Odpady.Count));
                }
            });
        }
    }
}
