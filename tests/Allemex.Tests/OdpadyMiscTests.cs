/*
 * Tests the sale-protocol list window, the correction and special-menu actions behind its bar
 * items, the waste-issue window it opens and the weighing-ticket report. Each test saves objects
 * on a session, runs the window inside OnSta, and clicks its bar items as a user would. It then
 * checks the objects it holds, the grid rows, or a fresh read from XpoDefault.DataLayer. Buttons
 * and views are found by field name through Field, so renaming a field in a window breaks the
 * matching test.
 */
using System;
using System.Linq;
using Allemex.Kontrahenci;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>Jobs of the misc files of the waste part, run through their own code on a fresh XPO store.</summary>
    public class OdpadyMiscTests
    {
        /// <summary>
        /// Fetches the window's bar item stored in the field named by przycisk and raises its
        /// click, so the window's own ItemClick handler does the work.
        /// </summary>
        static void Kliknij(ProtokolSprzedazyBS_Lista lista, string przycisk) => Field<BarButtonItem>(lista, przycisk).PerformClick();

        /// <summary>
        /// A new Session on the default data layer has its own identity map, so the protocol is
        /// read back from the store rather than from the test's cached object.
        /// </summary>
        static ProtokolSprzedazyBS Odczytaj(int id) => new Session(XpoDefault.DataLayer).GetObjectByKey<ProtokolSprzedazyBS>(id);

        /// <summary>
        /// Protocol a keeps the default flag and b starts with 4, so the assertions can show that
        /// one bit is switched while the other bits stay as they were.
        /// </summary>
        [Fact]
        public void SaleProtocolListShowsTheStoredProtocolsAndFlagsTheSelected()
        {
            NaSesji(sesja =>
            {
                var a = new ProtokolSprzedazyBS(sesja) { Numer = "BS/1/2024", DataUtworzenia = new DateTime(2024, 2, 1) }; a.Save();
                var b = new ProtokolSprzedazyBS(sesja) { Numer = "BS/2/2024", DataUtworzenia = new DateTime(2024, 2, 2), Flaga = 4 }; b.Save();
                OnSta(() =>
                {
                    using (var lista = new ProtokolSprzedazyBS_Lista())
                    {
                        lista.Show();
                        var widok = Field<GridView>(lista, "WidokListy");
                        // Row handles run from 0 to RowCount − 1, and the numbers are sorted
                        // before comparing, so the grid's own sort order cannot fail the test.
                        Assert.Equal(new[] { "BS/1/2024", "BS/2/2024" }, Enumerable.Range(0, widok.RowCount).Select(h => ((ProtokolSprzedazyBS)widok.GetRow(h)).Numer).OrderBy(n => n).ToArray());

                        // Both rows are selected, so the flag buttons act on every selected
                        // protocol and not only on the focused one.
                        widok.SelectAll();
                        Kliknij(lista, "Przycisk_UstawFlage");
                        // Setting the flag turns 0 into 1 and 4 into 5, which matches bit 1 being
                        // ORed in while bit 4 is kept.
                        Assert.Equal(new[] { 1, 5 }, new[] { a, b }.Select(p => p.Flaga).ToArray());

                        Kliknij(lista, "Przycisk_UsunFlage");
                        // Removing the flag turns 1 back into 0 and 5 back into 4, clearing only
                        // that same bit.
                        Assert.Equal(new[] { 0, 4 }, new[] { a, b }.Select(p => p.Flaga).ToArray());
                    }
                });
            });
        }

        [Fact]
        public void CorrectingTheFocusedProtocolCopiesItsLinesIntoANewCorrection()
        {
            NaSesji(sesja =>
            {
                var p = new ProtokolSprzedazyBS(sesja) { Numer = "BS/7/2024", DataUtworzenia = new DateTime(2024, 3, 1) }; p.Save();
                new ProtokolSprzedazyBS_PozycjaKW(sesja) { Dokument = p, NazwaTowaru = "Złom", KodOdpadu = "17 04 05", MasaTowaru = 2.5m, CenaNetto = 800 }.Save();
                OnSta(() =>
                {
                    using (var lista = new ProtokolSprzedazyBS_Lista())
                    {
                        lista.Show();
                        // Only one protocol is stored, so row handle 0 is that protocol, and the
                        // correction button works on the focused row.
                        Field<GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                        Kliknij(lista, "PrzyciskKoryguj");
                    }
                });
                // Read through a fresh session, Single demands that exactly one correction was
                // stored and that it is linked to the original.
                var korekta = new XPCollection<ProtokolSprzedazyBS_Korekta>(new Session(XpoDefault.DataLayer)).Single();
                Assert.Equal("BS/7/2024", korekta.Oryginal.Numer);
                var linia = korekta.Pozycje.Single();
                // The copied line keeps the goods name and the old mass, and its new mass starts
                // equal to the old one: 2.5 and 2.5.
                Assert.Equal(("Złom", 2.5m, 2.5m), (linia.NazwaTowaru, linia.MasaTowaru, linia.MasaTowaru_Nowa));
                // The original protocol is marked as corrected in the store, not only in memory.
                Assert.True(Odczytaj(p.Id).JestKorekta);
            });
        }

        [Fact]
        public void SpecialMenuRevokesStockEffectApprovalAndTakesTheContractorsTransactionKind()
        {
            NaSesji(sesja =>
            {
                var k = new xKontrahent(sesja) { Nazwa = "Huta", RodzajTransakcji = Kontrahent_RodzajTransakcji.Unijny }; k.Save();
                // The protocol starts approved, with its issue approved and its status closed, so
                // each of the undo actions below has something to revert.
                var p = new ProtokolSprzedazyBS(sesja) { Numer = "BS/9/2024", Kontrahent = k, Dokument_Zatwierdzony = true, Rozchod_Zatwierdzony = true, Status = Status_PS_BS.Zamkniety }; p.Save();
                var linia = new ProtokolSprzedazyBS_PozycjaKW(sesja) { Dokument = p, NazwaTowaru = "Złom" }; linia.Save();
                OnSta(() =>
                {
                    using (var lista = new ProtokolSprzedazyBS_Lista())
                    {
                        lista.Show();
                        Field<GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                        // The items are clicked in this order on the one focused protocol: revoke
                        // the stock effect, undo the approved issue, undo the approval, copy the
                        // contractor's transaction kind, and refresh the headers.
                        foreach (var przycisk in new[] { "MenuSpecjalne_OdwolajSkutekMagazynowy", "MenuSpecjalne_CofnijZatwierdzonyRozchod", "PrzyciskCofnijZatwierdzony", "MenuSpecjalne_AktualizujRodzajTransakcji", "MenuSpecjalne_OdswiezNaglowkiDokumentow" })
                            Kliknij(lista, przycisk);
                        // The row is taken from the grid again, so the checks see the object the
                        // window changed.
                        var wLiscie = (ProtokolSprzedazyBS)Field<GridView>(lista, "WidokListy").GetRow(0);
                        Assert.Equal(Kontrahent_RodzajTransakcji.Unijny, wLiscie.PozycjeKW.Single().RodzajTransakcji);
                        // The contractor's Unijny kind reaches the line as the same enum value and
                        // the header as RodzajTransakcjiPS.Unijna.
                        Assert.Equal(RodzajTransakcjiPS.Unijna, wLiscie.RodzajTransakcji);
                    }
                });
                // The reverted approvals and the reopened status must have been saved, because
                // they are read back through a new session.
                var zapisany = Odczytaj(p.Id);
                Assert.False(zapisany.SkutekMagazynowy);
                Assert.False(zapisany.Rozchod_Zatwierdzony);
                Assert.False(zapisany.Dokument_Zatwierdzony);
                Assert.Equal(Status_PS_BS.Otwarty, zapisany.Status);
            });
        }
    

        [Fact]
        public void SaleProtocolListOpensTheWarehouseWasteIssues()
        {
            NaSesji(sesja =>
            {
                new Allemex.Dodatki.MagazynOdpady_Wydanie(sesja) { KodOdpadu = "17 04 05", WydanaMasa = 3 }.Save();
                OnSta(() =>
                {
                    using (var lista = new ProtokolSprzedazyBS_Lista())
                    {
                        lista.Show();
                        // A snapshot of the open forms is taken before the click, so Except
                        // isolates the window the click opens, and Single demands exactly one.
                        var przed = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList();
                        Kliknij(lista, "MenuSpecjalne_OpMag_Odpady");
                        using (var okno = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Except(przed).Single())
                        {
                            // The new window is expected to hold a single grid, and its main view
                            // lists the stored issues: here one row, with code 17 04 05.
                            var widok = (GridView)All(okno).OfType<DevExpress.XtraGrid.GridControl>().Single().MainView;
                            Assert.Equal("17 04 05", ((Allemex.Dodatki.MagazynOdpady_Wydanie)widok.GetRow(0)).KodOdpadu);
                            Assert.Equal(1, widok.RowCount);
                        }
                    }
                });
            });
        }

        /// <summary>
        /// No session is set up, so the report window runs against whatever default data layer is
        /// in place.
        /// </summary>
        [Fact]
        public void WeighingTicketsReportRefusesToOpenWithoutTheRetailReportsLicence()
        {
            OnSta(() =>
            {
                using (var okno = new Raporty_KwitWagowy_PozycjeDokumentow())
                {
                    Exception blad = null;
                    // The test expects the missing-licence error raised while the window shows to
                    // reach Application.ThreadException rather than escape Show, so a handler
                    // records it.
                    System.Threading.ThreadExceptionEventHandler zapisz = (s, e) => blad = e.Exception;
                    System.Windows.Forms.Application.ThreadException += zapisz;
                    okno.Show();
                    // The handler is removed right after Show, so later errors on this thread are
                    // not captured into blad.
                    System.Windows.Forms.Application.ThreadException -= zapisz;
                    Assert.IsType<Allemex.Akcyza.Ewidencja.BrakLicencjiException>(blad);
                    // Building the report without a reachable database must fail with one of the
                    // three listed types. The message argument prints the actual exception when it
                    // does not.
                    var bezSerwera = Record.Exception(() => okno.UtworzRaport());
                    Assert.True(bezSerwera is InvalidOperationException || bezSerwera is ArgumentException || bezSerwera is System.Data.SqlClient.SqlException, bezSerwera?.ToString());
                }
            });
        }

        /// <summary>
        /// UtworzUproszczony is given a list and one row, and either adds the row or merges it into
        /// a row already in the list.
        /// </summary>
        [Fact]
        public void WeighingTicketsSimplifiedReportMergesRowsOfTheSameGoodsAndKind()
        {
            OnSta(() =>
            {
                using (var okno = new Raporty_KwitWagowy_PozycjeDokumentow())
                {
                    var raport = new System.Collections.Generic.List<Raporty_KwitWagowy_PozycjeDokumentow.PozycjaUproszczona>();
                    okno.UtworzUproszczony(raport, new Raporty_KwitWagowy_PozycjeDokumentow.PozycjaUproszczona { Typ = 2, NazwaTowaru = "Złom", Nazwa = "A", Masa = 100, Zanieczyszczenie = 1 });
                    okno.UtworzUproszczony(raport, new Raporty_KwitWagowy_PozycjeDokumentow.PozycjaUproszczona { Typ = 2, NazwaTowaru = "Złom", Nazwa = "B", Masa = 50, Zanieczyszczenie = 4 });
                    okno.UtworzUproszczony(raport, new Raporty_KwitWagowy_PozycjeDokumentow.PozycjaUproszczona { Typ = 2, NazwaTowaru = "Kable", Nazwa = "C", Masa = 10, Zanieczyszczenie = 0 });
                    // The two Złom rows of type 2 merge into one, and Kables stays separate, which
                    // gives two rows.
                    Assert.Equal(2, raport.Count);
                    var zlom = raport[0];
                    // The merged row keeps the first row's name A and sums the rest: mass 100 + 50
                    // = 150 and contamination 1 + 4 = 5.
                    Assert.Equal(("A", 150m, 5m), (zlom.Nazwa, zlom.Masa, zlom.Zanieczyszczenie));
                }
            });
        }
    }
}
