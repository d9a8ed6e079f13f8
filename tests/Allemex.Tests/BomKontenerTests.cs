/*
 * Drives the waste opening-balance list and the container confirmation window on an STA thread,
 * using the session handed in by NaSesji. Bilans saves a balance document with one 17 04 05 line
 * priced at 1.5, and Odpowiedz lets a timer answer the first modal form an action opens. The tests
 * issue a first balance numbered from its series and delete a confirmed balance while checking
 * that a copy of its line survives. Others remove the KEO register entries of one balance and
 * store a container confirmation after a contractor and a container are picked.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The list of the waste opening balances (ListaBOMOdpady_Okno), run through its own code on a
    /// fresh XPO store.
    /// </summary>
    public class BomKontenerTests
    {
        static BOOdpady Bilans(Session sesja, string numer, decimal masa)
        {
            var dokument = new BOOdpady(sesja) { Numer = numer, DataWystawienia = new DateTime(2024, 1, 1) };
            // The line value is mass times 1.5, e.g. 250 gives 375.
            var pozycja = new BOOdpady_Pozycja(sesja) { Dokument = dokument, KodOdpadu = "17 04 05", NazwaTowaru = "Złom stalowy", Masa = masa, CenaNetto = 1.5m, WartoscNetto = masa * 1.5m };
            dokument.Przelicz();
            dokument.Save();
            pozycja.Save();
            return dokument;
        }

        /// <summary>Answers the first modal window (the question or the editor) the action opens.</summary>
        static void Odpowiedz(Form lista, Action<Form> odpowiedz, Action akcja)
        {
            // The timer stops at the first modal form it finds, so only one form per action is
            // answered; an action that opened a second one would stay blocked.
            var zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                // Any modal form other than the list counts, whether it is a question or an
                // editor.
                var okno = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != lista && f.Modal);
                if (okno == null) return;
                zegar.Stop();
                odpowiedz(okno);
            };
            zegar.Start();
            // The action blocks in the modal loop while the timer's ticks run on this same thread.
            akcja();
            zegar.Dispose();
        }

        [Fact]
        public void FirstBalanceIsIssuedFromTheEmptyListNumberedInItsSeriesAndListed()
        {
            NaSesji(sesja => OnSta(() =>
            {
                // With KolejnyNumer set to 1, the issued document is expected to be numbered BO/2.
                new BOOdpady_SeriaDokumentow(sesja) { Nazwa = "Bilans", Seria = "BO/", KolejnyNumer = 1 }.Save();
                using (var lista = new ListaBOMOdpady_Okno())
                {
                    lista.Show();
                    Application.DoEvents();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                    Assert.Equal(0, widok.RowCount);

                    // With no row to select, "Wystaw dokument" opens the editor; a line is added and OK stores it.
                    Odpowiedz(lista, edytor =>
                    {
                        ((Button)edytor.Controls.Find("PrzyciskDodajPozycje", true).Single()).PerformClick();
                        ((Button)edytor.Controls.Find("PrzyciskOK", true).Single()).PerformClick();
                    }, () => Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskWystawDokument").PerformClick());
                    Assert.Equal(1, widok.RowCount);
                    Assert.Equal("BO/2", widok.GetRowCellValue(0, "Numer"));
                }
                // A separate session reads what was committed. The new balance must carry today's
                // date, one line and a filled Ident.
                var nowy = new Session(sesja.DataLayer).Query<BOOdpady>().ToList().Single();
                Assert.Equal(("BO/2", DateTime.Today), (nowy.Numer, nowy.DataWystawienia));
                Assert.Single(nowy.Pozycje);
                Assert.False(string.IsNullOrEmpty(nowy.Ident));
            }));
        }

        [Fact]
        public void DeletingConfirmedBalancesRemovesThemWithTheirLinesAndKeepsTheLinesCopied()
        {
            NaSesji(sesja => OnSta(() =>
            {
                // The two balances differ in number and mass, 250 and 75, so the surviving data
                // shows which one was deleted.
                Bilans(sesja, "BO/1", 250);
                Bilans(sesja, "BO/2", 75);
                using (var lista = new ListaBOMOdpady_Okno())
                {
                    lista.Show();
                    Application.DoEvents();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                    widok.ClearSelection();
                    // Selection is cleared first so only BO/1 is selected. Its row is found by
                    // number because the test does not fix the grid order.
                    widok.SelectRow(Enumerable.Range(0, widok.RowCount).Single(i => (string)widok.GetRowCellValue(i, "Numer") == "BO/1"));

                    // Cancel keeps the document; OK deletes it.
                    Odpowiedz(lista, pytanie => pytanie.DialogResult = DialogResult.Cancel, () => Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskUsun").PerformClick());
                    Assert.Equal(2, widok.RowCount);
                    Odpowiedz(lista, pytanie => pytanie.DialogResult = DialogResult.OK, () => Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskUsun").PerformClick());
                    Assert.Equal(1, widok.RowCount);
                }
                var odczyt = new Session(sesja.DataLayer);
                Assert.Equal(new[] { "BO/2" }, odczyt.Query<BOOdpady>().Select(d => d.Numer).ToArray());
                // Only BO/2's line remains. BO/1's line lives on as one Odpady_Pozycja with
                // turnover 250, tagged with the opening-balance document type.
                Assert.Single(odczyt.Query<BOOdpady_Pozycja>().ToList());
                var kopia = odczyt.Query<Odpady_Pozycja>().ToList().Single();
                Assert.Equal("17 04 05", kopia.Kod.Wartosc);
                Assert.Equal(250d, kopia.ObrotMN.Wartosc);
                Assert.Equal((int)Allemex.Dodatki.TypDokumentu.BOOdpady, kopia.BO.TypDokumentu);
            }));
        }

        [Fact]
        public void RemovingKeoLinksDeletesTheRegisterEntriesOfTheSelectedBalance()
        {
            NaSesji(sesja => OnSta(() =>
            {
                var dokument = Bilans(sesja, "BO/1", 250);
                // Two entries point to this balance's Ident and a third shares the number KEO-1
                // but points elsewhere. Removal must go by document, so only that third entry
                // remains.
                new RejestrKEO(sesja) { DokumentGuid = Guid.Parse(dokument.Ident), Numer = "KEO-1" }.Save();
                new RejestrKEO(sesja) { DokumentGuid = Guid.Parse(dokument.Ident), Numer = "KEO-2" }.Save();
                new RejestrKEO(sesja) { DokumentGuid = Guid.NewGuid(), Numer = "KEO-1" }.Save();
                // KEO_Numery joins the numbers of the linked entries, each followed by '#'.
                Assert.Equal("KEO-1#KEO-2#", dokument.KEO_Numery);
                using (var lista = new ListaBOMOdpady_Okno())
                {
                    lista.Show();
                    Application.DoEvents();
                    // Row 0 is the only balance in the list.
                    Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                    Odpowiedz(lista, informacja => informacja.DialogResult = DialogResult.OK, () => Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuSpecjalne_UsunPowiazania_KEO").PerformClick());
                }
                Assert.Equal(new[] { "KEO-1" }, new Session(sesja.DataLayer).Query<RejestrKEO>().Select(r => r.Numer).ToArray());
            }));
        }

        [Fact]
        public void ContainerConfirmationTakesThePickedContractorAndContainerAndStoresThemOnOk()
        {
            NaSesji(sesja => OnSta(() =>
            {
                var kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Eko-Trans", Ulica = "Polna", NumerDomu = "3", NumerLokalu = "", KodPocztowy = "45-001", Miasto = "Opole" };
                kontrahent.Save();
                var kontener = new Kontener(sesja) { Nazwa = "KP-7", Wlasciciel = "Gmina", Prop_Dlugosc = 6.5m, Prop_Szerokosc = 2m, Prop_Wysokosc = 1.5m };
                kontener.Save();
                // A separate unit of work over the same data layer holds the confirmation until
                // the window's OK stores it.
                var uow = new UnitOfWork(sesja.DataLayer);
                using (var okno = new PWKOkno { Sesja = uow, xModel = new PotwierdzenieWystawieniaKontenera(uow) { Numer = "PWK/1" } })
                {
                    okno.Show();
                    Application.DoEvents();
                    Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbKontrahent").EditValue = kontrahent.Oid;
                    // The contractor info is the name, a blank line, then the street with its
                    // house number, the postal code and the town.
                    Assert.Equal("Eko-Trans\r\n\r\nPolna 3 , 45-001 Opole", Field<DevExpress.XtraRichEdit.RichEditControl>(okno, "KontrahentInfo").Text);
                    Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbKontener").EditValue = kontener.Oid;
                    // Each dimension is formatted with "n2" in the current culture, so the
                    // expected text is built the same way rather than written out.
                    Assert.Equal("KP-7\r\n\r\nWłaściciel: Gmina\r\n\r\n" + 6.5m.ToString("n2") + "x" + 2m.ToString("n2") + "x" + 1.5m.ToString("n2"), Field<DevExpress.XtraEditors.TextEdit>(okno, "Kontener_Info").Text);
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                }
                // Read back from a fresh session, the single stored confirmation must point to the
                // picked contractor and container.
                var zapisane = new Session(sesja.DataLayer).Query<PotwierdzenieWystawieniaKontenera>().ToList().Single();
                Assert.Equal("Eko-Trans", zapisane.Kontrahent.Nazwa);
                Assert.Equal("KP-7", zapisane.Kontener.Nazwa);
            }));
        }
    }
}
