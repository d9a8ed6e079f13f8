/*
 * Exercises the waste module's document numbering, calculations, imports, lists and dialogs. Each
 * fact builds objects in the session that NaSesji hands it, then runs the module's own code on
 * them. Many checks then read results through a new Session on the same data layer, so they see
 * only what was written to the store and not objects cached in the working session. Window work
 * runs inside OnSta. Controls are fetched by member name through Field, and modal dialogs are
 * answered by callbacks or timers. Some facts change static state (XpoDefault.Session, the
 * logged-in user, the docking option, the UKS list flags), and some of them restore it in finally
 * blocks.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    // The program's own namespace Allemex.Magazyn would take this name before the usings.
    using Magazyn = Allemex.Odpady.Magazyn;

    /// <summary>
    /// Jobs of the waste part's top-level files 0-P, run through their own
    /// code on a fresh XPO store.
    /// </summary>
    public class OdpadyOknaDokumentowTests
    {
        /// <summary>
        /// A yearly series numbers its receipts within each calendar year, and a manual series
        /// leaves a typed number alone.
        /// </summary>
        [Fact]
        public void WasteReceiptNumbersRunOnWithinTheYearOfTheirSeries()
        {
            // Four receipts are built: two in one year, one in the next year, all on the yearly
            // series, and one on the manual series that already carries a number.
            NaSesji(sesja =>
            {
                var seria = new PWOdpadySeria(sesja) { Seria = "PWO", TypNumeracji = (int)Allemex.Dodatki.TypNumeracji.Roczna };
                var reczna = new PWOdpadySeria(sesja) { Seria = "R", TypNumeracji = (int)Allemex.Dodatki.TypNumeracji.Reczna };
                var pierwszy = new xPWOdpady(sesja) { Seria = seria, DataWystawienia = new DateTime(2024, 3, 15) };
                var drugi = new xPWOdpady(sesja) { Seria = seria, DataWystawienia = new DateTime(2024, 11, 2) };
                var nowyRok = new xPWOdpady(sesja) { Seria = seria, DataWystawienia = new DateTime(2025, 1, 3) };
                var wpisany = new xPWOdpady(sesja) { Seria = reczna, DataWystawienia = new DateTime(2024, 3, 15), Numer = "R/wpisany" };

                // GenerujNumer runs in creation order, so the two receipts of the same year get 1
                // and 2 in that order, and the next year's receipt starts again at 1.
                foreach (var dokument in new[] { pierwszy, drugi, nowyRok, wpisany })
                    PWOdpadySeria.GenerujNumer(dokument);

                // Format is series/number/year for the yearly type. The counter for a year
                // restarts when the year changes.
                Assert.Equal("PWO/1/2024", pierwszy.Numer);
                Assert.Equal("PWO/2/2024", drugi.Numer);
                Assert.Equal("PWO/1/2025", nowyRok.Numer);
                // The manual series keeps the number typed into the document, so GenerujNumer
                // changes nothing here.
                Assert.Equal("R/wpisany", wpisany.Numer);
                // The per-year counter is read through a new Session, so the check shows the
                // counter was written to the store and stands at 2 after two numbers in that year.
                Assert.Equal(2, new XPCollection<GeneratorNumeru_Licznik>(new Session(sesja.DataLayer)).Single(l => l.Okres == "2024").Numer);
                // TypNumeracji is stored as an int cast from the enum. TypNumeracji_Opis turns it
                // back into its display label.
                Assert.Equal("Ręczna", reczna.TypNumeracji_Opis);

                // A separate UnitOfWork on the same data layer checks that numbering goes on from
                // the stored counter, not from state kept in the first session.
                using (var uow = new UnitOfWork(sesja.DataLayer))
                {
                    // The series must be saved first so the UnitOfWork can load it by Id. Without
                    // the save, GetObjectByKey would have no row to find.
                    seria.Save();
                    var seriaUow = uow.GetObjectByKey<PWOdpadySeria>(seria.Id);
                    var a = new xPWOdpady(uow) { Seria = seriaUow, DataWystawienia = new DateTime(2024, 5, 1) };
                    var b = new xPWOdpady(uow) { Seria = seriaUow, DataWystawienia = new DateTime(2024, 6, 1) };
                    PWOdpadySeria.GenerujNumer(a);
                    PWOdpadySeria.GenerujNumer(b);
                    // The counter already stood at 2 for that year, so the two new receipts
                    // continue at 3 and 4 instead of restarting at 1.
                    Assert.Equal(new[] { "PWO/3/2024", "PWO/4/2024" }, new[] { a.Numer, b.Numer });
                }
            });
        }

        /// <summary>
        /// The RW operations window lists issue operations sorted by product name and works out
        /// values from quantity times price.
        /// </summary>
        [Fact]
        public void RwOperationsWindowListsTheIssuesByProductNameWithTheirValues()
        {
            NaSesji(sesja =>
            {
                var zlom = new Towar(sesja) { NazwaTowaru = "Złom stalowy" }; zlom.Save();
                var kabel = new Towar(sesja) { NazwaTowaru = "Kable" }; kabel.Save();
                // Worked values: 4 × 2.5 = 10 issue value and 4 × 2 = 8 receipt value for the
                // scrap line. 10 × 7 = 70 issue value and 10 × 5 = 50 receipt value for the cable
                // line.
                new OperacjaRWOdpady(sesja) { Towar = zlom, IloscWydana = 4, CenaWydania = 2.5m, CenaPrzyjecia = 2m }.Save();
                new OperacjaRWOdpady(sesja) { Towar = kabel, IloscWydana = 10, CenaWydania = 7m, CenaPrzyjecia = 5m }.Save();
                OnSta(() =>
                {
                    using (var okno = new OknoOperacjeRWOdpady())
                    {
                        okno.Show();
                        // The grid's DataSource is read as a plain IEnumerable, because the test
                        // does not rely on the type of the row objects.
                        var wiersze = ((System.Collections.IEnumerable)Field<DevExpress.XtraGrid.GridControl>(okno, "Lista").DataSource).Cast<object>().ToList();
                        // Reads a property by name through reflection, so the check works whatever
                        // concrete type the rows have.
                        object Wartosc(object w, string nazwa) => w.GetType().GetProperty(nazwa).GetValue(w);
                        // Rows come back in name order, so "Kable" comes before "Złom stalowy"
                        // even though it was created second.
                        Assert.Equal(new[] { "Kable", "Złom stalowy" }, wiersze.Select(w => (string)Wartosc(w, "NazwaTowaru")).ToArray());
                        // 70 is the cable line's 10 × 7. The scrap row's receipt value is 4 × 2 =
                        // 8.
                        Assert.Equal(70m, Wartosc(wiersze[0], "WartoscWydania"));
                        Assert.Equal(8m, Wartosc(wiersze[1], "WartoscPrzyjecia"));
                    }
                });
            });
        }

        /// <summary>
        /// Modify on the installation list opens the edit window filled from the selected row, and
        /// OK writes the changes back to the store.
        /// </summary>
        [Fact]
        public void InstallationListModifiesAnInstallationInItsWindowShowingWhatItHolds()
        {
            NaSesji(sesja =>
            {
                new Instalacja(sesja) { Nazwa = "Sortownia", Opis = "stara", Adres_Miasto = "Poznań", InstalacjaKomunalna = true }.Save();
                OnSta(() =>
                {
                    using (var lista = new Instalacja_Lista())
                    {
                        lista.Show();
                        // DoEvents lets the list finish loading its rows before the modify button
                        // is clicked.
                        Application.DoEvents();
                        string pokazana = null;
                        // Kliknij presses the named button and passes each dialog that opens to
                        // the callback. The type check skips any dialog that is not the
                        // installation window.
                        ParagonTests.Kliknij(lista, "PrzyciskModyfikuj", d =>
                        {
                            if (!(d is Instalacja_Okno okno)) return;
                            // Captures name, city and the municipal flag as the window shows them.
                            // Checked is a bool, so it prints as "True".
                            pokazana = Field<TextEdit>(okno, "nazwa").Text + "|" + Field<TextEdit>(okno, "Adres_Miasto").Text + "|" + Field<CheckEdit>(okno, "InstalacjaKomunalna").Checked;
                            Field<MemoEdit>(okno, "opis").Text = "nowa";
                            // Pressing OK inside the callback closes the modal window, so control
                            // returns to the test after Kliknij.
                            Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                        });
                        Assert.Equal("Sortownia|Poznań|True", pokazana);
                    }
                });
                // Single() also shows that the edit changed the existing installation rather than
                // adding a second one.
                var zapisana = new Session(sesja.DataLayer).Query<Instalacja>().Single();
                // Only the description was edited. The other three fields must come back unchanged
                // from the stored row.
                Assert.Equal(new object[] { "Sortownia", "nowa", "Poznań", true }, new object[] { zapisana.Nazwa, zapisana.Opis, zapisana.Adres_Miasto, zapisana.InstalacjaKomunalna });
            });
        }

        /// <summary>
        /// The text-file import adds installations, overwrites existing ones only when asked to,
        /// and the list then shows all of them.
        /// </summary>
        [Fact]
        public void InstallationsImportFromATextFileAndShowInTheirList()
        {
            NaSesji(sesja =>
            {
                new Instalacja(sesja) { Nazwa = "Sortownia", Opis = "stara" }.Save();
                string plik = System.IO.Path.GetTempFileName();
                // Lines are a '#' header, a full record, an update for an existing name, a blank
                // line and a record holding only a name. UTF-8 keeps the Polish letters intact for
                // the importer.
                System.IO.File.WriteAllLines(plik, new[] { "# nazwa;opis;ulica;kod;miasto", "Kompostownia;kompost;Polna 1;00-001;Łódź", "Sortownia;nowa", "", "Spalarnia" }, System.Text.Encoding.UTF8);
                try
                {
                    var import = new Allemex.Odpady.Importuj.TextFile_Instalacja();
                    // Without overwrite the import reports 2: Kompostownia and Spalarnia are
                    // added. Sortownia already exists and is skipped. The header and the blank
                    // line are not counted.
                    Assert.Equal(2, import.Importuj(plik, false));
                    var odczyt = new Session(sesja.DataLayer);
                    var instalacje = new XPCollection<Instalacja>(odczyt).ToList();
                    Assert.Equal(new[] { "Kompostownia", "Sortownia", "Spalarnia" }, instalacje.Select(i => i.Nazwa).OrderBy(n => n).ToArray());
                    // The fields of a full record are read in header order, so the fifth field
                    // becomes the city.
                    Assert.Equal("Łódź", instalacje.Single(i => i.Nazwa == "Kompostownia").Adres_Miasto);
                    // Because overwrite was off, the existing Sortownia keeps its old description.
                    Assert.Equal("stara", instalacje.Single(i => i.Nazwa == "Sortownia").Opis);
                    // With overwrite on, all three data lines count, and the existing Sortownia
                    // now takes the file's description.
                    Assert.Equal(3, import.Importuj(plik, true));
                    // A fresh Session reads the stored row, so the overwritten description is
                    // checked in the store and not in a cached object.
                    Assert.Equal("nowa", new Session(sesja.DataLayer).FindObject<Instalacja>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Nazwa = 'Sortownia'")).Opis);
                }
                finally { System.IO.File.Delete(plik); }

                OnSta(() =>
                {
                    using (var okno = new Instalacja_Lista())
                    {
                        okno.Show();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        // The three installations in the store give three grid rows, including the
                        // one imported with only a name.
                        Assert.Equal(3, widok.RowCount);
                        // Column 0 holds the name, so the imported installation must show among
                        // the first three display texts.
                        Assert.Contains("Kompostownia", Enumerable.Range(0, 3).Select(i => widok.GetRowCellDisplayText(i, widok.Columns[0])));
                    }
                });
            });
        }

        /// <summary>
        /// Setting IdOddzialu before Show limits the installation list to that branch.
        /// </summary>
        [Fact]
        public void InstallationListOpenedForABranchListsOnlyThatBranchsInstallations()
        {
            NaSesji(sesja =>
            {
                var polnoc = new Allemex.Kontrahenci.DefinicjaOddzialu(sesja) { Nazwa = "Północ" }; polnoc.Save();
                var poludnie = new Allemex.Kontrahenci.DefinicjaOddzialu(sesja) { Nazwa = "Południe" }; poludnie.Save();
                new Instalacja(sesja) { Nazwa = "Sortownia", Oddzial = polnoc }.Save();
                new Instalacja(sesja) { Nazwa = "Kompostownia", Oddzial = poludnie }.Save();
                OnSta(() =>
                {
                    // The branch Id is set in the object initializer, so it is in place before
                    // Show loads the data.
                    using (var okno = new Instalacja_Lista { IdOddzialu = poludnie.Id })
                    {
                        okno.Show();
                        Application.DoEvents();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        // Only the southern branch's installation is expected. The northern one is
                        // filtered out.
                        Assert.Equal(new[] { "Kompostownia" }, Enumerable.Range(0, widok.RowCount).Select(i => ((Instalacja)widok.GetRow(i)).Nazwa).ToArray());
                    }
                });
            });
        }

        /// <summary>
        /// Przelicz on a BS weighbridge ticket nets each line and totals the lines, and the ticket
        /// list shows only open tickets.
        /// </summary>
        [Fact]
        public void BsWeighbridgeTicketNetsItsMassesAndItsListHidesFinishedTickets()
        {
            NaSesji(sesja =>
            {
                // The packaging has a tare of 5000, but the line nets below show that this tare is
                // not subtracted from the line masses.
                var worek = new Allemex.Dodatki.Slowniki.Opakowanie(sesja) { Nazwa = "Big-bag", Tara = 5000 }; worek.Save();
                var kwit = new KwitWagowyBS(sesja) { Numer = "2024/1/BS", Jednostka = "Mg", Masa_Brutto = 12.5m, Masa_Tara = 4m, Status = StatusKwitu.Otwarty };
                kwit.Save();
                new KwitWagowyBS_Pozycja(sesja) { KwitWagowyBS = kwit, Odpad = worek, Masa = 5000, Zanieczyszczenie = 100 }.Save();
                new KwitWagowyBS_Pozycja(sesja) { KwitWagowyBS = kwit, Odpad = worek, Masa = 3500, Zanieczyszczenie = 200 }.Save();
                // Przelicz totals the lines. Contamination is 100 + 200 = 300. Line nets are 5000
                // − 100 = 4900 and 3500 − 200 = 3300, giving a ticket net of 8200.
                kwit.Przelicz();
                Assert.Equal(300m, kwit.MasaZanieczyszczen);
                // The ticket net is the sum of the line nets (8200), not the header gross minus
                // tare (12.5 − 4).
                Assert.Equal(8200m, kwit.Masa_Netto);
                // The line nets are sorted in the test because the order of Pozycje is not relied
                // on.
                Assert.Equal(new[] { 4900m, 3300m }, kwit.Pozycje.Select(p => p.MasaNetto).OrderByDescending(m => m).ToArray());
                kwit.Save();
                // A finished ticket is saved next to the open one, so the list's status filter can
                // be checked.
                new KwitWagowyBS(sesja) { Numer = "2024/2/BS", Status = StatusKwitu.Zakonczony }.Save();

                OnSta(() =>
                {
                    using (var okno = new KwitWagowyBS_Lista())
                    {
                        okno.Show();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        // One row only: the finished ticket is hidden from the list.
                        Assert.Equal(1, widok.RowCount);
                        Assert.Equal("2024/1/BS", ((KwitWagowyBS)widok.GetRow(0)).Numer);
                    }
                });
            });
        }

        /// <summary>
        /// A processing protocol takes its number from the default series, and a monthly series
        /// puts the month into the full number.
        /// </summary>
        [Fact]
        public void ProcessingProtocolTakesTheNextNumberOfTheDefaultSeriesForItsMonth()
        {
            NaSesji(sesja =>
            {
                // This series is not the default and uses yearly numbering, so GenerujNumer must
                // ignore it.
                new PPO_SeriaDokumentow(sesja) { Nazwa = "Stara", Seria = "X", KolejnyNumer = 1, Typ = Allemex.Dodatki.TypNumeracji.Roczna, Domyslna = false }.Save();
                var seria = new PPO_SeriaDokumentow(sesja) { Nazwa = "PPO", Seria = "PPO", KolejnyNumer = 7, Typ = Allemex.Dodatki.TypNumeracji.Miesieczna, Domyslna = true };
                seria.Save();
                var ppo = new xPPO(sesja) { DataWystawienia = new DateTime(2024, 3, 15) };
                // The protocol has no series set, so GenerujNumer looks up the default one.
                PPO_SeriaDokumentow.GenerujNumer(ppo);
                // The series' next number, 7, is padded to three digits.
                Assert.Equal("007", ppo.Numer);
                // Monthly format is number/series/two-digit month/year.
                Assert.Equal("007/PPO/03/2024", ppo.NumerPelny);
                Assert.Equal(seria.Id, ppo.Seria_Id);
                // The counter is read back through a new Session. It has moved from 7 to 8, so it
                // was written to the store.
                Assert.Equal(8, new Session(sesja.DataLayer).GetObjectByKey<PPO_SeriaDokumentow>(seria.Id).KolejnyNumer);
            });
        }

        /// <summary>
        /// A waste receipt takes the next number of the default series, or of the series named by
        /// Seria_Id, and fails when there is no default series.
        /// </summary>
        [Fact]
        public void WasteReceiptTakesTheNextNumberOfItsSeriesAndIsSavedWithIt()
        {
            NaSesji(sesja =>
            {
                var roczna = new PZOdpady_SeriaDokumentow(sesja) { Nazwa = "Roczna", Seria = "PZR", KolejnyNumer = 4, TypNumeracji = KodNumeracji.Roczna, Domyslna = false };
                roczna.Save();
                var domyslna = new PZOdpady_SeriaDokumentow(sesja) { Nazwa = "PZ odpady", Seria = "PZ-O", KolejnyNumer = 12, TypNumeracji = KodNumeracji.Miesieczna, Domyslna = true };
                domyslna.Save();
                // No series is given, so GenerujNumer falls back to the default monthly series.
                var pz = new xPZOdpady(sesja) { DataWystawienia = new DateTime(2024, 11, 5) };
                PZOdpady_SeriaDokumentow.GenerujNumer(pz);
                pz.Save();
                // Seria_Id names the yearly non-default series, and that series is used instead of
                // the default one.
                var wybrana = new xPZOdpady(sesja) { DataWystawienia = new DateTime(2024, 2, 1), Seria_Id = roczna.Id };
                PZOdpady_SeriaDokumentow.GenerujNumer(wybrana);
                wybrana.Save();

                var odczyt = new Session(sesja.DataLayer);
                var zapisany = odczyt.GetObjectByKey<xPZOdpady>(pz.Id);
                // Monthly format is number/series/month/year. The default series' counter of 12
                // gives "012", and the stored link points to that series.
                Assert.Equal("012/PZ-O/11/2024", zapisany.NumerPelny);
                Assert.Equal(domyslna.Id, zapisany.Seria.Id);
                // After issuing 12 the stored counter stands at 13.
                Assert.Equal(13, odczyt.GetObjectByKey<PZOdpady_SeriaDokumentow>(domyslna.Id).KolejnyNumer);
                // The yearly series omits the month: number 4 padded to "004", then series and
                // year.
                Assert.Equal("004/PZR/2024", odczyt.GetObjectByKey<xPZOdpady>(wybrana.Id).NumerPelny);
                Assert.Equal("Miesięczna", domyslna.TypNumeracji_Opis);
                // With no default series left, a receipt without Seria_Id cannot be numbered.
                domyslna.Domyslna = false; domyslna.Save();
                // The exception type is exactly Exception, and the message is the module's
                // resource text for a missing document series.
                var ex = Assert.Throws<Exception>(() => PZOdpady_SeriaDokumentow.GenerujNumer(new xPZOdpady(sesja) { DataWystawienia = DateTime.Today }));
                Assert.Equal(Allemex.Odpady.Model.Messages.NieZnalezionoSeriiDokumentu, ex.Message);
            });
        }

        /// <summary>
        /// The purchase invoice VAT summary groups lines by rate name and leaves out lines flagged
        /// NieZliczajDoDokumentu. LiczBrutto switches it to working from gross values.
        /// </summary>
        [Fact]
        public void PurchaseInvoiceSumsItsVatByRateWithoutTheLeftOutLinesAndTakesItsSeriesNumber()
        {
            NaSesji(sesja =>
            {
                var seria = new Allemex.Faktury.FakturaVATZakup_Seria(sesja) { Seria = "FVAT", KolejnyNumer = 7 };
                seria.Save();
                var faktura = new Allemex.Faktury.FakturaVATZakup(sesja) { Seria = seria, DataWystawienia = new DateTime(2024, 3, 15) };
                faktura.Pozycje.Add(new Allemex.Faktury.FakturaVATZakup_Pozycja(sesja) { NazwaStawkiVAT = "23", StawkaVAT = 23, WartoscNetto = 100m, WartoscBrutto = 123m });
                faktura.Pozycje.Add(new Allemex.Faktury.FakturaVATZakup_Pozycja(sesja) { NazwaStawkiVAT = "23", StawkaVAT = 23, WartoscNetto = 10.01m, WartoscBrutto = 12.32m });
                faktura.Pozycje.Add(new Allemex.Faktury.FakturaVATZakup_Pozycja(sesja) { NazwaStawkiVAT = "8", StawkaVAT = 8, WartoscNetto = 50m, WartoscBrutto = 54m });
                // This 8% line carries NieZliczajDoDokumentu, so the 8% group below holds only the
                // 50 net line.
                faktura.Pozycje.Add(new Allemex.Faktury.FakturaVATZakup_Pozycja(sesja) { NazwaStawkiVAT = "8", StawkaVAT = 8, WartoscNetto = 999m, WartoscBrutto = 1078.92m, NieZliczajDoDokumentu = true });

                // Net-based summary for the 23% group: net 100 + 10.01 = 110.01, VAT 110.01 × 23%
                // = 25.3023, rounded to 25.30, gross 135.31.
                var netto = faktura.PodsumowanieVAT;
                // Groups appear in the order their rate names first appear in the lines.
                Assert.Equal(new[] { "23", "8" }, netto.Select(p => p.Stawka).ToArray());
                Assert.Equal(new[] { 110.01m, 25.30m, 135.31m }, new[] { netto[0].Netto, netto[0].VAT, netto[0].Brutto });
                // 8% group: net 50, VAT 4, gross 54. The excluded 999 line adds nothing.
                Assert.Equal(new[] { 50m, 4m, 54m }, new[] { netto[1].Netto, netto[1].VAT, netto[1].Brutto });
                faktura.LiczBrutto = true;
                // Gross-based summary: gross 123 + 12.32 = 135.32, VAT 135.32 × 23/123 ≈ 25.30,
                // net 135.32 − 25.30 = 110.02. That is one grosz more net than the net-based
                // figure.
                Assert.Equal(new[] { 110.02m, 25.30m, 135.32m }, new[] { faktura.PodsumowanieVAT[0].Netto, faktura.PodsumowanieVAT[0].VAT, faktura.PodsumowanieVAT[0].Brutto });

                // The invoice number is built as series/number/month/year, with the month not
                // padded (3, not 03). The series counter moves from 7 to 8 in the store.
                Allemex.Faktury.FakturaVATZakup_Seria.GenerujNumer(faktura);
                Assert.Equal("FVAT/7/3/2024", faktura.Numer);
                Assert.Equal(8, new Session(sesja.DataLayer).GetObjectByKey<Allemex.Faktury.FakturaVATZakup_Seria>(seria.Id).KolejnyNumer);
            });
        }

        /// <summary>
        /// The waste source list shows the stored sources and deletes the selected row.
        /// </summary>
        [Fact]
        public void WasteSourceListShowsTheSourcesAndDeletesTheSelectedOne()
        {
            NaSesji(sesja =>
            {
                new ZrodloPowstaniaOdpadu(sesja) { Kod = "01", Nazwa = "Produkcja", Opis = "hala A" }.Save();
                new ZrodloPowstaniaOdpadu(sesja) { Kod = "02", Nazwa = "Biuro" }.Save();
                OnSta(() =>
                {
                    using (var okno = new ListaZrodelPowstaniaOdpadu_Okno())
                    {
                        okno.Show();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        Assert.Equal(2, widok.RowCount);
                        // The row is looked up by code because the grid's row order is not relied
                        // on.
                        int wiersz = Enumerable.Range(0, widok.RowCount).Single(i => ((ZrodloPowstaniaOdpadu)widok.GetRow(i)).Kod == "02");
                        // ClearSelection first, so only the chosen row is selected when Usun runs.
                        // Focus and selection are both set on that row.
                        widok.ClearSelection();
                        widok.FocusedRowHandle = wiersz;
                        widok.SelectRow(wiersz);
                        okno.Usun();
                    }
                });
                // Only source "01" remains in the store after the delete.
                Assert.Equal(new[] { "01" }, new XPCollection<ZrodloPowstaniaOdpadu>(new Session(sesja.DataLayer)).Select(z => z.Kod).ToArray());
            });
        }

        /// <summary>
        /// The equipment card list starts on the active default branch and follows the docking
        /// option while it is shown.
        /// </summary>
        [Fact]
        public void EquipmentCardListStartsOnTheDefaultBranchAndDocksAsTheOptionSays()
        {
            NaSesji(sesja =>
            {
                // This branch is marked default but is inactive, so the list must skip it.
                new Allemex.Kontrahenci.DefinicjaOddzialu(sesja) { Nazwa = "Zamknięty", Domyslny = true, NieAktywny = true }.Save();
                new Allemex.Kontrahenci.DefinicjaOddzialu(sesja) { Nazwa = "Centrala" }.Save();
                new Allemex.Kontrahenci.DefinicjaOddzialu(sesja) { Nazwa = "Filia", Domyslny = true }.Save();
                OnSta(() =>
                {
                    using (var okno = new KEZSEiE_Lista())
                    {
                        // The filter is set by the constructor, before Show, and picks the active
                        // default branch.
                        Assert.Equal("Filia", okno.Filtr_Oddzial.Nazwa);
                        // The form is made a non-top-level control before Show, so that its Dock
                        // value can follow the option.
                        okno.TopLevel = false;
                        okno.Show();
                        // The option is changed after Show, and the form's Dock follows it.
                        Sesja.Opcje_AplikacjaDockowanieOkien.IntValue = System.Windows.Forms.DockStyle.Fill;
                        try { Assert.Equal(System.Windows.Forms.DockStyle.Fill, okno.Dock); }
                        finally { Sesja.Opcje_AplikacjaDockowanieOkien.IntValue = System.Windows.Forms.DockStyle.None; }
                        // Resetting the option sets the form's Dock back to None.
                        Assert.Equal(System.Windows.Forms.DockStyle.None, okno.Dock);
                    }
                });
            });
        }

        /// <summary>
        /// A new UKS purchase gets an Id, the default series and the default warehouse as it is
        /// constructed, and it spells its value in Polish words.
        /// </summary>
        [Fact]
        public void NewUksPurchaseTakesTheDefaultSeriesAndWarehouseAndWritesItsValueInWords()
        {
            NaSesji(sesja =>
            {
                // This series is not the default, so the constructor must not take it.
                new Allemex.Ustawienia.UKSSeria(sesja) { Seria = "UKS-A" }.Save();
                var domyslna = new Allemex.Ustawienia.UKSSeria(sesja) { Seria = "UKS", Domyslna = true };
                domyslna.Save();
                var magazyn = new Magazyn(sesja) { NazwaMagazynu = "Plac", Domyslny = true };
                magazyn.Save();
                var uks = new xUKS(sesja);
                // The Id is already non-zero straight after the constructor, before any Save.
                Assert.NotEqual(0, uks.Id);
                Assert.Equal("UKS", uks.Seria.Seria);
                Assert.Equal("Plac", uks.Magazyn.NazwaMagazynu);
                uks.WartoscOdpadow = 1234.567m;
                // 1234.567 is shown as 1234 zł 57 gr, so the fraction is rounded to whole grosze
                // before it is spelled out.
                Assert.Equal("tysiąc dwieście trzydzieści cztery zł pięćdziesiąt siedem gr", uks.WartoscSlownie);
            });
        }

        /// <summary>
        /// Saving a UKS purchase and reading it back gives the stored values and no second
        /// purchase.
        /// </summary>
        [Fact]
        public void AStoredUksPurchaseIsReadBackAsStoredWithoutANewOne()
        {
            NaSesji(sesja =>
            {
                new Allemex.Ustawienia.UKSSeria(sesja) { Seria = "UKS", Domyslna = true }.Save();
                var d = new xUKS(sesja); d.Numer = "U/1"; d.DataWystawienia = new DateTime(2024, 3, 10); d.Save();
                // The date written before Save comes back unchanged from the store.
                Assert.Equal(new DateTime(2024, 3, 10), new Session(sesja.DataLayer).GetObjectByKey<xUKS>(d.Id).DataWystawienia);
                // Exactly one purchase is stored, the one saved here.
                Assert.Equal(new[] { "U/1" }, new XPCollection<xUKS>(new Session(sesja.DataLayer)).Select(u => u.Numer));
            });
        }

        /// <summary>
        /// KartaEwidencji names the linked record card. A KEZSEiE card takes precedence over a KEO
        /// card.
        /// </summary>
        [Fact]
        public void TransferProtocolNamesItsRecordCard()
        {
            NaSesji(sesja =>
            {
                var seria = new xKEO_SeriaDokumentow(sesja) { Seria = "A" };
                var protokol = new ProtokolPrzekazania_OF(sesja);
                // With no card linked the name is just "K".
                Assert.Equal("K", protokol.KartaEwidencji);
                protokol.KEO = new xKEO(sesja) { Numer = "12", Rok = 2024, Seria = seria };
                // A KEO card gives "F", then its number, "/", its year, then the series code.
                Assert.Equal("F12/2024A", protokol.KartaEwidencji);
                protokol.KEZSEiE = new KEZSEiE(sesja) { Numer = "7", Masa = 3m };
                // KEO is still set here, yet the name now follows KEZSEiE: "K", the number, "-",
                // the mass.
                Assert.Equal("K7-3", protokol.KartaEwidencji);
            });
        }

        /// <summary>
        /// Imports waste origins from a file, then shows them in the list and edits one through its
        /// dialog.
        /// </summary>
        [Fact]
        public void WasteSourceListShowsImportsAndEditsTheSources()
        {
            NaSesji(sesja =>
            {
                // The existing code "01" is what the import has to leave alone.
                new ZrodloPochodzeniaOdpadu(sesja) { Kod = "01", ZrodloPochodzenia = "Gospodarstwa domowe" }.Save();
                string plik = System.IO.Path.GetTempFileName();
                // The third field marks an origin as the default. The "01" line repeats an
                // existing code.
                System.IO.File.WriteAllLines(plik, new[] { "# kod;nazwa;domyślne", "01;Nie zastąpione", "02;Punkt zbiórki;1" });
                // Without overwrite only code "02" is added, so the count is 1, and the "01" name
                // stays unchanged.
                try { Assert.Equal(1, new Allemex.Odpady.Importuj.TextFile_ZrodloPochodzeniaOdpadu().Importuj(plik, false)); }
                finally { System.IO.File.Delete(plik); }
                OnSta(() =>
                {
                    using (var okno = new ListaZrodelPochodzeniaOdpadu_Okno())
                    {
                        okno.Show();
                        // The window's data collection is sorted by code here, because the list's
                        // own order is not relied on.
                        var zrodla = Field<XPCollection>(okno, "Dane").Cast<ZrodloPochodzeniaOdpadu>().OrderBy(z => z.Kod).ToList();
                        Assert.Equal(new[] { "Gospodarstwa domowe", "Punkt zbiórki" }, zrodla.Select(z => z.ZrodloPochodzenia).ToArray());
                        // The imported "02" origin carries the default flag from its "1" field.
                        Assert.True(zrodla[1].Domyslne);

                        // The edit dialog is opened straight on the loaded object in edit mode.
                        // The empty string is passed as the constructor takes it.
                        using (var edycja = new DokZlomEdycjaKONTROLKA(zrodla[0], "", eTryOkna.Edycja))
                        {
                            edycja.Show();
                            Assert.Equal("Gospodarstwa domowe", Field<TextEdit>(edycja, "ZrodloPochodzenia").Text);
                            Field<TextEdit>(edycja, "ZrodloPochodzenia").Text = "Handel";
                            // OK sets DialogResult.OK and writes the edited text into the object
                            // the dialog was given.
                            Field<SimpleButton>(edycja, "PrzyciskOK").PerformClick();
                            Assert.Equal(System.Windows.Forms.DialogResult.OK, edycja.DialogResult);
                            Assert.Equal("Handel", zrodla[0].ZrodloPochodzenia);
                        }
                    }
                });
            });
        }

        /// <summary>
        /// The default KEOS series is created on the first call, named with the current year, and
        /// found again on later calls.
        /// </summary>
        [Fact]
        public void KeosDefaultSeriesIsSeededOnceAndNamedWithTheYear()
        {
            NaSesji(sesja =>
            {
                // XpoDefault.Session is set to a UnitOfWork on the same data layer before
                // PobierzDomyslna is called.
                XpoDefault.Session = new UnitOfWork(sesja.DataLayer);
                var seria = KEOS_SeriaNumeracji.PobierzDomyslna(sesja);
                Assert.StartsWith("Numer ewidencyjny", seria.Nazwa);
                Assert.EndsWith(DateTime.Today.Year.ToString(), seria.Nazwa);
                // The second call returns the same Id, so it finds the series it created before
                // and does not make a new one.
                Assert.Equal(seria.Id, KEOS_SeriaNumeracji.PobierzDomyslna(sesja).Id);
                // The store holds two KEOS series after these calls.
                Assert.Equal(2, new XPCollection<KEOS_SeriaNumeracji>(new Session(sesja.DataLayer)).Count);
            });
        }

        /// <summary>
        /// A series named for last year does not count as this year's default, so PobierzDomyslna
        /// returns one named with the current year.
        /// </summary>
        [Fact]
        public void KeosDefaultSeriesOfANewYearIsSeededBesideLastYears()
        {
            NaSesji(sesja =>
            {
                XpoDefault.Session = new UnitOfWork(sesja.DataLayer);
                new KEOS_SeriaNumeracji(sesja) { Nazwa = "Grunty rekultywowane " + (DateTime.Today.Year - 1) }.Save();
                Assert.EndsWith(DateTime.Today.Year.ToString(), KEOS_SeriaNumeracji.PobierzDomyslna(sesja).Nazwa);
            });
        }

        /// <summary>
        /// The KPO export list shows only the cards of the named warehouse, newest first, and hides
        /// the warehouse column.
        /// </summary>
        [Fact]
        public void KpoExportListShowsTheCardsOfItsWarehouseNewestFirst()
        {
            NaSesji(sesja =>
            {
                var plac = new Magazyn(sesja) { NazwaMagazynu = "Plac" };
                var hala = new Magazyn(sesja) { NazwaMagazynu = "Hala" };
                new xKPOEXP(sesja) { Numer = "1", Magazyn = plac, DataWystawienia = new DateTime(2024, 1, 5) }.Save();
                new xKPOEXP(sesja) { Numer = "2", Magazyn = hala, DataWystawienia = new DateTime(2024, 2, 5) }.Save();
                new xKPOEXP(sesja) { Numer = "3", Magazyn = plac, DataWystawienia = new DateTime(2024, 3, 5) }.Save();
                OnSta(() =>
                {
                    // NazwaMagazynu "Plac" limits the list to cards 1 and 3. Card 2 belongs to the
                    // other warehouse.
                    using (var okno = new ListaKPOEXP_Okno { NazwaMagazynu = "Plac" })
                    {
                        // WyswietlWszystkie loads the data without Show.
                        okno.WyswietlWszystkie();
                        var dane = Field<XPCollection>(okno, "Dane");
                        // Ordered by issue date, newest first, so card 3 comes before card 1.
                        Assert.Equal(new[] { "3", "1" }, dane.Cast<xKPOEXP>().Select(k => k.Numer).ToArray());
                        // The status bar caption counts the loaded cards.
                        Assert.Equal("Liczba dokumentów: 2", Field<DevExpress.XtraBars.BarStaticItem>(okno, "LiczbaDokumentowTekst").Caption);
                        // The warehouse column is hidden, since every listed card belongs to the
                        // one warehouse.
                        Assert.False(Field<DevExpress.XtraGrid.Columns.GridColumn>(okno, "ListaKPOEXP_KolumnaMagazyn").Visible);
                    }
                });
            });
        }

        /// <summary>
        /// On a store without company data, the UKS list still shows the purchases dated inside its
        /// range.
        /// </summary>
        [Fact]
        public void UksListOnANewDatabaseWithoutCompanyDataListsThePurchasesOfTheRange()
        {
            NaSesji(sesja =>
            {
                var d = new xUKS(sesja); d.Numer = "U/1"; d.DataWystawienia = new DateTime(2024, 3, 10); d.Save();
                // Both static flags are turned off, so the list applies its date range and no
                // other view mode.
                Dana.WyswietlWszystkieDokumentyUKS = false;
                Dana.WyswietlFiltrowaneDokumentyUKS = false;
                OnSta(() =>
                {
                    // The range is given as date strings, and they are set before Show loads the
                    // data.
                    using (var okno = new ListaUKS_Okno { DataOd = "2024-03-01", DataDo = "2024-03-31" })
                    {
                        okno.Show();
                        Assert.Equal(new[] { "U/1" }, Field<XPCollection>(okno, "Dane").Cast<xUKS>().Select(x => x.Numer));
                    }
                });
            });
        }

        /// <summary>
        /// The UKS list first shows the company's purchases in the range that have no declaration.
        /// WyswietlWszystko then shows all of the company's purchases.
        /// </summary>
        [Fact]
        public void UksListShowsTheCompanysPurchasesOfTheRangeWithoutDeclarationsOrAllOfThem()
        {
            NaSesji(sesja =>
            {
                // Two stamps are saved. The other stamp's purchase must not appear in either view.
                var firma = new Allemex.Ustawienia.xPieczatka(sesja) { Nazwa = "Skup", Tag = "S" }; firma.Save();
                var obca = new Allemex.Ustawienia.xPieczatka(sesja) { Nazwa = "Inna", Tag = "I" }; obca.Save();
                void Uks(string numer, DateTime data, Allemex.Ustawienia.xPieczatka f, bool deklaracja)
                {
                    var d = new xUKS(sesja); d.Numer = numer; d.DataWystawienia = data; d.Firma = f; d.Deklaracja = deklaracja; d.Save();
                }
                // Of the company's purchases, U/1 is in range without a declaration, U/2 is in
                // range with one, and U/3 is out of range. U/4 belongs to the other stamp.
                Uks("U/1", new DateTime(2024, 3, 10), firma, false);
                Uks("U/2", new DateTime(2024, 3, 12), firma, true);
                Uks("U/3", new DateTime(2024, 6, 1), firma, false);
                Uks("U/4", new DateTime(2024, 3, 11), obca, false);
                Dana.WyswietlWszystkieDokumentyUKS = false;
                Dana.WyswietlFiltrowaneDokumentyUKS = false;
                OnSta(() =>
                {
                    using (var okno = new ListaUKS_Okno { DataOd = "2024-03-01", DataDo = "2024-03-31" })
                    {
                        okno.Show();
                        // Numbers are sorted so that the checks do not depend on the collection's
                        // order.
                        string[] Numery() => Field<XPCollection>(okno, "Dane").Cast<xUKS>().Select(d => d.Numer).OrderBy(n => n).ToArray();
                        // Only U/1 passes all three rules: same stamp, inside the range, no
                        // declaration.
                        Assert.Equal(new[] { "U/1" }, Numery());
                        okno.WyswietlWszystko();
                        // The date and declaration rules are dropped, but U/4 stays out, so the
                        // stamp filter still applies.
                        Assert.Equal(new[] { "U/1", "U/2", "U/3" }, Numery());
                    }
                });
            });
        }

        /// <summary>
        /// The waste products list shows and deletes products and imports products from another
        /// database.
        /// </summary>
        [Fact]
        public void WasteProductsListShowsDeletesAndImportsProductsOfAnotherDatabase()
        {
            // The server name carries a new GUID, so each run gets its own source database. That
            // database is created with its schema when the data layer is made.
            string inna = MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex");
            var zrodlo = new Session(XpoDefault.GetDataLayer(inna, AutoCreateOption.DatabaseAndSchema));
            // The source database holds one default product that the import has to carry across.
            new xKody(zrodlo) { Numer = "P9", Nazwa = "Granulat", Domyslny = true }.Save();
            NaSesji(sesja =>
            {
                new xKody(sesja) { Numer = "P1", Nazwa = "Paliwo RDF" }.Save();
                new xKody(sesja) { Numer = "P2", Nazwa = "Kompost" }.Save();
                OnSta(() =>
                {
                    using (var okno = new ListaProduktowOdpadowychOkno())
                    {
                        okno.Show();
                        // Otworz loads the list data after Show.
                        okno.Otworz();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        var dane = Field<XPCollection>(okno, "Dane");
                        Assert.Equal(2, widok.RowCount);
                        // The focused row is found by product number, because the grid's order is
                        // not relied on.
                        widok.FocusedRowHandle = Enumerable.Range(0, 2).Single(h => ((xKody)widok.GetRow(h)).Numer == "P2");
                        // WybranyProdukt follows the focused row and gives its product number.
                        Assert.Equal("P2", okno.WybranyProdukt);
                        widok.ClearSelection();
                        // Selection is cleared and set to the focused row alone, so the delete
                        // button acts on P2 only.
                        widok.SelectRow(widok.FocusedRowHandle);
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskUsun").PerformClick();
                        // After the delete, only P1 is stored.
                        Assert.Equal(new[] { "P1" }, new XPCollection<xKody>(new Session(sesja.DataLayer)).Select(k => k.Numer).ToArray());
                        // The import reports one product copied from the other database into the
                        // list's data.
                        Assert.Equal(1, new Allemex.Importer.GUI.ListaTransferow().Importuj(dane, inna));
                        var granulat = new Session(sesja.DataLayer).FindObject<xKody>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Numer = 'P9'"));
                        // The imported product keeps its name and its default flag from the source
                        // database.
                        Assert.True(granulat.Domyslny);
                        Assert.Equal("Granulat", granulat.Nazwa);
                    }
                });
            });
        }

        /// <summary>
        /// The building site window shows the site's fields and its KPO series name, and OK writes
        /// the edited fields.
        /// </summary>
        [Fact]
        public void BuildingSiteWindowShowsTheSiteAndSavesTheEditedFieldsOnOk()
        {
            NaSesji(sesja =>
            {
                var seria = new xKPO_SeriaDokumentow(sesja) { Nazwa = "KPO budowy" };
                seria.Save();
                var budowa = new Budowa(sesja) { KodBudowy = "B1", NazwaBudowy = "Hala", Wojewodztwo = "śląskie", IdSerii_KPO = seria.Id };
                budowa.Save();
                OnSta(() =>
                {
                    using (var okno = new BudowaOkno { Budowa = budowa })
                    {
                        okno.Show();
                        // DoEvents lets the window fill its editors before they are read.
                        Application.DoEvents();
                        Assert.Equal("Hala", Field<TextEdit>(okno, "NazwaBudowy").EditValue);
                        // The series is shown by its name, looked up from the site's IdSerii_KPO.
                        Assert.Equal("KPO budowy", Field<TextEdit>(okno, "SeriaKPO_Opis").EditValue);
                        Field<TextEdit>(okno, "NazwaBudowy").EditValue = "Magazyn";
                        Field<CheckEdit>(okno, "Aktywna").Checked = true;
                        Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    }
                });
                var zapisana = new Session(sesja.DataLayer).GetObjectByKey<Budowa>(budowa.Id);
                // Code and voivodeship were not edited and stay as they were. Name and Aktywna
                // carry the new values.
                Assert.Equal(new object[] { "B1", "Magazyn", "śląskie", true }, new object[] { zapisana.KodBudowy, zapisana.NazwaBudowy, zapisana.Wojewodztwo, zapisana.Aktywna });
            });
        }

        /// <summary>
        /// The transfer certificate list adds a certificate through its editor, and printing fills
        /// the report and writes a PDF.
        /// </summary>
        [Fact]
        public void TransferCertificateListAddsACertificateThroughItsEditorAndSavesItAsPdf()
        {
            NaSesji(sesja =>
            {
                var odbiorca = new Allemex.Kontrahenci.xKontrahent(sesja) { NazwaSkrocona = "Odzysk Sp.", Ulica = "Polna 1", KodPocztowy = "00-001", Miasto = "Radom", Typ = 3 };
                odbiorca.Save();
                // The stamp has an empty printer name.
                var firma = new Allemex.Ustawienia.Stamp(sesja) { Oznaczenie = "F1", Drukarka = "" };
                firma.Save();
                OnSta(() =>
                {
                    using (var lista = new DPO2_Lista())
                    {
                        lista.Show();
                        // Add opens the editor without blocking, so the test picks the newest
                        // editor from OpenForms.
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Dodaj").PerformClick();
                        var edytor = Application.OpenForms.OfType<DPO2_Edytor>().Last();
                        Application.DoEvents();
                        All(edytor).OfType<TextEdit>().Single(t => t.Name == "Numer").EditValue = "Z/7";
                        // Zapisz stores the new certificate. Refresh then reloads the list so the
                        // new row is there.
                        edytor.Zapisz();
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Odswiez").PerformClick();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                        var dokument = (DPO2)widok.GetRow(0);
                        Assert.Equal("Z/7", dokument.Numer);
                        dokument.Firma = firma;
                        dokument.Kontrahent = odbiorca;
                        // The line is created in the document's own session, so it belongs to the
                        // same unit of work as the document.
                        dokument.Pozycje.Add(new DPO2_Pozycja(dokument.Session) { KodOdpadu = "17 04 05", Ilosc = 12.5m, Kontrahent = odbiorca });
                        // Drukuj returns the report with its parameters filled in.
                        var raport = dokument.Drukuj(false, false, "");
                        Assert.Equal("17 04 05", raport.Parameters["OdpadySymbol1"].Value);
                        // The receiver's address is joined with newline characters: name, street,
                        // then postcode and city on one line.
                        Assert.Equal("Odzysk Sp.\nPolna 1\n00-001 Radom", raport.Parameters["DestynatorOdp1"].Value);
                        // The PDF file is named after the certificate number with "/" replaced by
                        // "-".
                        Assert.True(System.IO.File.Exists(Opakowania.KatalogRaportow + "Zaswiadczenie Z-7.pdf"));
                    }
                });
                // The certificate added through the editor is the only one in the store.
                Assert.Equal(new[] { "Z/7" }, new XPCollection<DPO2>(new Session(sesja.DataLayer)).Select(d => d.Numer).ToArray());
            });
        }

        /// <summary>
        /// A certificate takes its number from the series whose code matches MiejsceInd1, and an
        /// already numbered certificate is left alone.
        /// </summary>
        [Fact]
        public void TransferCertificateTakesTheNextNumberOfTheSeriesOfItsPlace()
        {
            NaSesji(sesja =>
            {
                new DPO2_SeriaNumeracji(sesja) { Seria = "A", KolejnyNumer = 7, Typ = Allemex.Dodatki.TypNumeracji.Rok }.Save();
                new DPO2_SeriaNumeracji(sesja) { Seria = "B", KolejnyNumer = 3, Typ = Allemex.Dodatki.TypNumeracji.Od_Zera }.Save();
                var pierwszy = new DPO2(sesja) { MiejsceInd1 = "A" };
                var ponowiony = new DPO2(sesja) { MiejsceInd1 = "B", Numer = "1" };
                // GenerujNumer runs twice on the same certificate. It ends up with 8 and the
                // stored counter ends at 9.
                DPO2_SeriaNumeracji.GenerujNumer(pierwszy);
                DPO2_SeriaNumeracji.GenerujNumer(pierwszy);
                // This certificate already has number "1", so series B issues nothing and its
                // counter stays at 3.
                DPO2_SeriaNumeracji.GenerujNumer(ponowiony);
                Assert.Equal(new[] { "8", "1" }, new[] { pierwszy.Numer, ponowiony.Numer });
                var serie = new XPCollection<DPO2_SeriaNumeracji>(new Session(sesja.DataLayer)).ToDictionary(s => s.Seria, s => s.KolejnyNumer);
                Assert.Equal(9, serie["A"]);
                Assert.Equal(3, serie["B"]);
            });
        }

        /// <summary>
        /// The KPO template window creates the chosen printout, exports it as PDF when Eksportuj is
        /// set, and writes a summary PDF.
        /// </summary>
        [Fact]
        public void KpoTemplateChoiceGivesTheChosenCardPrintoutAndExportsItAsPdf()
        {
            OnSta(() =>
            {
                string folder = Allemex.Program.Globalne.KatalogRaportPlik + "PDF_KPO";
                // The folder's file count is taken before the export, so that exactly one new file
                // can be checked afterwards.
                int przed = System.IO.Directory.Exists(folder) ? System.IO.Directory.GetFiles(folder).Length : 0;
                using (var okno = new KPO_WyborSzablonu_Okno { Eksportuj = true })
                {
                    okno.Show();
                    var menu = Field<DevExpress.XtraBars.BarSubItem>(okno, "MenuStandard");
                    // Finds a menu item by its caption in the standard submenu.
                    DevExpress.XtraBars.BarItem Przycisk(string nazwa) => menu.ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Select(l => l.Item).Single(i => i.Caption == nazwa);
                    // With Eksportuj off, choosing the horizontal template only creates the
                    // printout.
                    okno.Eksportuj = false;
                    Przycisk("Pozioma").PerformClick();
                    Assert.IsType<Allemex.Wydruki.KPO_Wydruk_Poziom>(okno.Wydruk);
                    okno.Eksportuj = true;
                    // A modal message box would block PerformClick, so a timer closes any open
                    // message box every 100 ms. It is disposed once the click returns.
                    var zegar = new System.Windows.Forms.Timer { Interval = 100 };
                    zegar.Tick += (s, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"))?.Close();
                    zegar.Start();
                    Przycisk("Standardowa").PerformClick();
                    zegar.Dispose();
                    // The standard template gives the other printout class, and the window closes
                    // with OK.
                    Assert.IsType<Allemex.Wydruki._2011.WydrukKPO>(okno.Wydruk);
                    Assert.Equal(DialogResult.OK, okno.DialogResult);
                }
                // Exactly one file was added to the folder by the export.
                Assert.Equal(przed + 1, System.IO.Directory.GetFiles(folder).Length);
                string podsumowanie = System.IO.Path.Combine(folder, "Podsumowanie.pdf");
                // The summary file is deleted first, so its existence afterwards proves GenerujPDF
                // wrote it. GenerujPDF writes a file even for an empty card list.
                System.IO.File.Delete(podsumowanie);
                Podsumowanie_KPO.GenerujPDF(podsumowanie, DateTime.Today, new System.Collections.Generic.List<xKPO>());
                Assert.True(System.IO.File.Exists(podsumowanie));
            });
        }
        /// <summary>
        /// The KPO summary lists only the cards issued in the chosen period.
        /// </summary>
        [Fact]
        public void KpoTemplateSummaryListsTheCardsOfTheChosenPeriod()
        {
            // A GUID in the file name keeps runs from sharing one output file.
            string plik = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Podsumowanie_" + Guid.NewGuid().ToString("N") + ".pdf");
            NaSesji(sesja =>
            {
                var karty = new System.Collections.Generic.List<xKPO> { new xKPO(sesja) { Numer = "KPO/STYCZEŃ", DataWystawienia = new DateTime(2026, 1, 10) }, new xKPO(sesja) { Numer = "KPO/MARZEC", DataWystawienia = new DateTime(2026, 3, 10) } };
                OnSta(() =>
                {
                    // Gdy handles the XtraForm that opens while Obsluz runs the summary handler.
                    // The nested Gdy handles the save dialog.
                    using (var okno = new KPO_WyborSzablonu_Okno { Dokumenty = karty })
                    using (KontenerOknoTests.Gdy<XtraForm>(f =>
                    {
                        var daty = All(f).OfType<DateEdit>().ToArray();
                        // The first date editor takes the start of the period and the second takes
                        // the end, so only the March card falls inside.
                        daty[0].DateTime = new DateTime(2026, 3, 1);
                        daty[1].DateTime = new DateTime(2026, 3, 31);
                        using (KontenerOknoTests.Gdy<Form>(d =>
                        {
                            // The file dialog's name box is found by name or by its drop-down
                            // style, and it takes the output path.
                            All(d).OfType<ComboBox>().First(c => c.Name == "fileNameComboBox" || c.DropDownStyle == ComboBoxStyle.DropDown).Text = plik;
                            All(d).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                        }, "DialogForm"))
                            All(f).OfType<SimpleButton>().First(b => b.Text == "&Podgląd PDF").PerformClick();
                        f.Close();
                    }))
                        KontenerOknoTests.Obsluz(okno, "Wydruk_Podsumowanie_ItemClick");
                });
            });
            // The file is read after the session ends, and it is deleted before the asserts so a
            // failed check leaves no file behind.
            string tekst = System.IO.File.ReadAllText(plik);
            System.IO.File.Delete(plik);
            // The text must contain the March card number and must not contain the January one.
            Assert.Contains("KPO/MARZEC", tekst);
            Assert.DoesNotContain("KPO/STYCZEŃ", tekst);
        }

        /// <summary>
        /// The contractor price window writes the edited description and price. The unit and the
        /// product stay as they were.
        /// </summary>
        [Fact]
        public void ContractorPriceWindowSavesTheDescriptionAndPriceOfTheProduct()
        {
            NaSesji(sesja =>
            {
                var towar = new Towar(sesja) { NazwaTowaru = "Złom stalowy" };
                towar.Save();
                // The price object is not saved before the window opens. OK saves it.
                var cena = new Towar_CenaKontrahenta(sesja) { Towar = towar, Jednostka = "kg" };
                OnSta(() =>
                {
                    using (var okno = new DefinicjaTowaru_CenaKontrahenta_Okno { CenaKontrahenta = cena })
                    {
                        okno.Show();
                        Application.DoEvents();
                        Field<TextEdit>(okno, "OpisCeny").EditValue = "Cena umowna";
                        Field<CalcEdit>(okno, "Cena").Value = 1.25m;
                        Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    }
                });
                var zapisana = new Session(sesja.DataLayer).GetObjectByKey<Towar_CenaKontrahenta>(cena.Id);
                // Cena is compared as a decimal, so the editor's 1.25 must be stored as 1.25m.
                Assert.Equal(new object[] { "Cena umowna", 1.25m, "kg", towar.Id }, new object[] { zapisana.OpisCeny, zapisana.Cena, zapisana.Jednostka, zapisana.Towar.Id });
            });
        }
        /// <summary>
        /// The building sites list shows the sites stored in its session, and OK stores the edits
        /// made to its rows.
        /// </summary>
        [Fact]
        public void BuildingSitesListShowsTheSitesOfItsSessionAndStoresThemOnOk()
        {
            NaSesji(sesja =>
            {
                var budowa = new Budowa(sesja) { KodBudowy = "B1", NazwaBudowy = "Hala" };
                budowa.Save();
                OnSta(() =>
                {
                    // xModel is a new site object in the test's session, and the list loads its
                    // rows through it.
                    using (var okno = new Budowa_ListaOkno { xModel = new Budowa(sesja) })
                    {
                        okno.Show();
                        Application.DoEvents();
                        var wiersze = ((System.Collections.IEnumerable)Field<DevExpress.XtraGrid.GridControl>(okno, "Lista").DataSource).Cast<Budowa>().ToList();
                        Assert.Equal(new[] { "B1" }, wiersze.Select(b => b.KodBudowy).ToArray());
                        // The row object is edited directly, and OK then stores that change.
                        wiersze[0].NazwaBudowy = "Magazyn";
                        Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    }
                });
                Assert.Equal("Magazyn", new Session(sesja.DataLayer).GetObjectByKey<Budowa>(budowa.Id).NazwaBudowy);
            });
        }
        /// <summary>
        /// A site added through the list's editor is stored together with its settings object, even
        /// when the list is closed without OK.
        /// </summary>
        [Fact]
        public void BuildingSitesListStoresAnAddedSiteWithItsSettingsThoughClosedWithoutOk()
        {
            NaSesji(sesja =>
            {
                OnSta(() =>
                {
                    using (var okno = new Budowa_ListaOkno { xModel = new Budowa(sesja) })
                    {
                        okno.Show();
                        Application.DoEvents();
                        // Gdy answers the modal site editor that Add opens: it types the code and
                        // presses OK.
                        using (KontenerOknoTests.Gdy<BudowaOkno>(b => { Field<TextEdit>(b, "KodBudowy").Text = "B2"; Field<SimpleButton>(b, "PrzyciskOK").PerformClick(); }))
                            Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_Dodaj").PerformClick();
                        okno.Close();
                    }
                });
                // Ustawienia must not be null for the stored site.
                Assert.NotNull(new XPCollection<Budowa>(new Session(sesja.DataLayer)).Single(b => b.KodBudowy == "B2").Ustawienia);
            });
        }
        /// <summary>
        /// The KPO settings panel adds a series through its editor dialog, and the editor's OK
        /// stores the series.
        /// </summary>
        [Fact]
        public void KpoSettingsPanelAddsASeriesThroughItsEditorAndStoresItOnOk()
        {
            NaSesji(sesja =>
            {
                OnSta(() =>
                {
                    using (var okno = new Form())
                    using (var czasomierz = new Timer { Interval = 50 })
                    {
                        var panel = new KPOSeriaListaOkno();
                        okno.Controls.Add(panel);
                        okno.Show();
                        czasomierz.Tick += (s, e) =>
                        {
                            var edytor = Application.OpenForms.OfType<KPOSeriaOkno>().FirstOrDefault();
                            if (edytor == null) return;
                            // The timer stops before OK is pressed, so it cannot act on the dialog
                            // a second time.
                            czasomierz.Stop();
                            // The editor's "opis" field becomes the series' Nazwa.
                            Field<TextEdit>(edytor, "opis").Text = "KPO oddziału";
                            Field<SimpleButton>(edytor, "przycisk_ok").PerformClick();
                        };
                        czasomierz.Start();
                        Field<SimpleButton>(panel, "PrzyciskDodajSerie").PerformClick();
                    }
                });
                Assert.Equal(new[] { "KPO oddziału" }, new XPCollection<xKPO_SeriaDokumentow>(new Session(sesja.DataLayer)).Select(s => s.Nazwa).ToArray());
            });
        }

        /// <summary>
        /// The equipment balance line dialog fills in from the picked product, computes the value,
        /// and OK writes everything to the line.
        /// </summary>
        [Fact]
        public void EquipmentBalancePositionDialogSavesThePickedItemPriceAndValueOnOk()
        {
            NaSesji(sesja =>
            {
                new Towar(sesja) { KodTowaru = "T1", NazwaTowaru = "Lodówka", Grupa = "Sprzęt AGD", KodOdpadu = "16 02 14", RodzajOdpadu = "Zużyte urządzenia", Jednostka = "szt" }.Save();
                new Magazyn(sesja) { NazwaMagazynu = "Plac", Domyslny = true }.Save();
                // BezMagazynu is set, and the line gets its document both as Dokument and as
                // tmp_xobject.
                var dokument = new BOSprzet(sesja) { BezMagazynu = true, DataWystawienia = DateTime.Now };
                var pozycja = new BOSprzet_Pozycja(sesja) { Dokument = dokument, tmp_xobject = dokument };
                OnSta(() =>
                {
                    var okno = new BOMSprzetPozycjaOkno { Pozycja = pozycja };
                    okno.Show();
                    Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbTowar").EditValue = "T1";
                    // The group number shown is the first part of the product's waste code, "16".
                    Assert.Equal("16", Field<TextEdit>(okno, "NumerGrupy").Text);
                    Field<CalcEdit>(okno, "ilosc_sztuk").EditValue = 3m;
                    Field<CalcEdit>(okno, "CenaNetto").EditValue = 12.5m;
                    // Value = quantity × net price = 3 × 12.5 = 37.5.
                    Assert.Equal(37.5m, Convert.ToDecimal(Field<CalcEdit>(okno, "wartosc").EditValue));
                    Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    Assert.Equal(DialogResult.OK, okno.DialogResult);
                });
                Assert.Equal("T1", pozycja.numer_towaru);
                Assert.Equal(37.5m, pozycja.WartoscNetto);
                Assert.Equal("Sprzęt AGD", pozycja.NazwaGrupy);
                Assert.Equal(1m, pozycja.wartosc_wspolczynnika_przeliczeniowego);
                // The line gets exactly one balance kind, the waste kind.
                Assert.Equal(Allemex.Odpady.BLL.Enumy.TypBOW_Odpady.Odpady, Assert.Single(pozycja.typBOW));
            });
        }

        /// <summary>
        /// A line of a document from last year is not changed when OK is pressed.
        /// </summary>
        [Fact]
        public void EquipmentBalancePositionOfAClosedYearIsNotChangedOnOk()
        {
            NaSesji(sesja =>
            {
                new Magazyn(sesja) { NazwaMagazynu = "Plac", Domyslny = true }.Save();
                // The document is dated a year back, which puts it in a closed year.
                var dokument = new BOSprzet(sesja) { DataWystawienia = DateTime.Now.AddYears(-1) };
                var pozycja = new BOSprzet_Pozycja(sesja) { Dokument = dokument, tmp_xobject = dokument, CenaNetto = 2m };
                OnSta(() =>
                {
                    using (var okno = new BOMSprzetPozycjaOkno { Pozycja = pozycja })
                    {
                        okno.Show();
                        Field<CalcEdit>(okno, "ilosc_sztuk").EditValue = 3m;
                        Field<CalcEdit>(okno, "CenaNetto").EditValue = 12.5m;
                        // OK shows a message box that would block, so a timer closes message boxes
                        // while the click runs.
                        var zegar = new System.Windows.Forms.Timer { Interval = 100 };
                        zegar.Tick += (s, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"))?.Close();
                        zegar.Start();
                        Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                        zegar.Dispose();
                        // The dialog does not close with OK, and the line keeps its price of 2
                        // although the editor held 12.5.
                        Assert.NotEqual(DialogResult.OK, okno.DialogResult);
                    }
                });
                Assert.Equal(2m, pozycja.CenaNetto);
            });
        }

        /// <summary>
        /// The deposit intake window adds one open and one settled line, and OK writes the edited
        /// header.
        /// </summary>
        [Fact]
        public void DepositIntakeWindowAddsOpenAndSettledLinesAndWritesTheEditedHeaderOnOk()
        {
            NaSesji(sesja =>
            {
                var kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { NazwaSkrocona = "Złomex" };
                var adres = new Allemex.Kontrahenci.xKontrahent_MiejsceDzialalnosci(sesja);
                kontrahent.MiejscaDzialalnosci.Add(adres);
                // The address given is one that was added to the contractor's places of business.
                var dokument = new PrzyjecieDepozytowe(sesja) { Numer = "PD/1", Kontrahent = kontrahent, KontrahentAdresInfo = adres, DataWystawienia = new DateTime(2026, 3, 1) };
                OnSta(() =>
                {
                    using (var okno = new PrzyjecieDepozytowe_Okno { xModel = dokument })
                    {
                        okno.Show();
                        Application.DoEvents();
                        Field<SimpleButton>(okno, "PrzyciskDodaj").PerformClick();
                        // One button adds an open line and the other adds a settled line, one
                        // each.
                        Field<SimpleButton>(okno, "Przycisk_DodajRozliczone").PerformClick();
                        Field<TextEdit>(okno, "Numer").Text = "PD/2";
                        Field<TextEdit>(okno, "NazwaKierowcy").Text = "Jan Nowak";
                        Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                        Assert.Equal(DialogResult.OK, okno.DialogResult);
                    }
                });
                // The open line gets a 23% VAT rate, and the edited number and driver name are
                // written to the document.
                Assert.Equal(new object[] { "PD/2", "Jan Nowak", 1, 23m }, new object[] { dokument.Numer, dokument.KierowcaNazwa, dokument.Pozycje.Count, dokument.Pozycje[0].StawkaVAT });
                // The settled line gets this product name, which the test never sets.
                Assert.Equal("Złom żelazny", dokument.PozycjeRozliczone.Single().NazwaTowaru);
            });
        }

        /// <summary>
        /// The equipment balance window shows the default warehouse and saves the document with it
        /// and with two balance type codes.
        /// </summary>
        [Fact]
        public void EquipmentBalanceWindowSavesTheDocumentInItsWarehouseWithTheWarehouseKind()
        {
            NaSesji(sesja =>
            {
                new Magazyn(sesja) { NazwaMagazynu = "Plac", Domyslny = true, Typ = MagazynTyp.ZAKLAD_POLECAJACY }.Save();
                // The document lives in its own UnitOfWork, and the window is given that same unit
                // as its Sesja.
                var uow = new UnitOfWork(sesja.DataLayer);
                var dokument = new BOSprzet(uow) { Numer = "BO/1" };
                OnSta(() =>
                {
                    using (var okno = new BOMSprzetOkno { xModel = dokument, Sesja = uow })
                    {
                        okno.Show();
                        Application.DoEvents();
                        // The combo box is filled from the default warehouse.
                        Assert.Equal("Plac", Field<ComboBoxEdit>(okno, "cmbMagazyn").Text);
                        Field<TextEdit>(okno, "Numer").Text = "BO/2";
                        Field<SimpleButton>(okno, "PrzyciskOk").PerformClick();
                    }
                });
                var zapisany = new Session(sesja.DataLayer).GetObjectByKey<BOSprzet>(dokument.Id);
                // Both type codes are stored as 1 for a document in this warehouse.
                Assert.Equal(new object[] { "BO/2", "Plac", 1, 1 }, new object[] { zapisany.Numer, zapisany.Magazyn.NazwaMagazynu, zapisany.TypMultibilansu_Magazyn, zapisany.TypBilansu });
            });
        }

        /// <summary>
        /// Przelicz on a weighing ticket totals its lines and numbers the ticket from its series
        /// pattern. A second call keeps the number.
        /// </summary>
        [Fact]
        public void WeighingTicketTotalsItsLinesAndTakesItsNumberFromTheSeriesPattern()
        {
            NaSesji(sesja =>
            {
                var uzytkownik = Allemex.Dodatki.Uzytkownik.Zalogowany;
                // The logged-in user is static, so it is swapped for a test user and put back in
                // finally.
                Allemex.Dodatki.Uzytkownik.Zalogowany = new Allemex.Dodatki.Uzytkownik(sesja) { Nazwa = "waga1" };
                try
                {
                    // The placeholders take the counter, the current year, the vehicle
                    // registration and the user name.
                    var seria = new KwitWagowy_SeriaNumeracji(sesja) { Wzorzec = "KW/{Nr}/{Rok}/{CarFrontNrReg}/{UserName}" };
                    seria.Save();
                    // Numer starts empty. That is the state in which Przelicz gives the ticket a
                    // number.
                    var kwit = new KwitWagowy(sesja) { Seria = seria, Firma = new Allemex.Ustawienia.xPieczatka(sesja) { Nazwa = "Firma" }, Numer = "", NumerRejestracyjny = "WE123" };
                    new KwitWagowy_Pozycja(sesja) { Dokument = kwit, KodTowaru = "ZL", KodOdpadu = "17 04 05", MasaBrutto = 1500, MasaTara = 500, MasaTowaru = 1000, Zanieczyszczenie = 2 };
                    new KwitWagowy_Pozycja(sesja) { Dokument = kwit, KodTowaru = "AL", KodOdpadu = "17 04 02", MasaBrutto = 700, MasaTara = 400, MasaTowaru = 300 };

                    // Gross 1500 + 700 = 2200, tare 500 + 400 = 900, net 1000 + 300 = 1300,
                    // contamination 2 from the first line.
                    kwit.Przelicz();

                    Assert.Equal(new[] { 2200m, 900m, 1300m, 2m }, new[] { kwit.MasaBrutto, kwit.MasaTara, kwit.MasaNetto, kwit.MasaZanieczyszczen });
                    // The waste code and product code come from the first line. LiczbaPozycji
                    // counts both lines.
                    Assert.Equal(("17 04 05", "ZL", 2), (kwit.KodOdpadu, kwit.KodTowaru, kwit.LiczbaPozycji));
                    Assert.Equal("KW/1/" + DateTime.Now.Year + "/WE123/waga1", kwit.Numer);
                    // The first number issued is 1, and the stored counter is now 2.
                    Assert.Equal(2, new Session(sesja.DataLayer).GetObjectByKey<KwitWagowy_SeriaNumeracji>(seria.Id).KolejnyNumer);

                    // A second Przelicz does not take another number, because the ticket already
                    // has one.
                    kwit.Przelicz();
                    Assert.Equal("KW/1/" + DateTime.Now.Year + "/WE123/waga1", kwit.Numer);
                }
                finally { Allemex.Dodatki.Uzytkownik.Zalogowany = uzytkownik; }
            });
        }

        /// <summary>
        /// The equipment balance list shows the stored documents.
        /// </summary>
        [Fact]
        public void EquipmentBalanceListShowsTheStoredDocuments()
        {
            NaSesji(sesja =>
            {
                new Magazyn(sesja) { NazwaMagazynu = "Plac", Domyslny = true }.Save();
                new BOSprzet(sesja) { Numer = "BO/1" }.Save();
                new BOSprzet(sesja) { Numer = "BO/2" }.Save();
                OnSta(() =>
                {
                    using (var okno = new ListaBOMSprzet_Okno())
                    {
                        // Otworz loads the list without Show. DoEvents lets the grid bind.
                        okno.Otworz();
                        Application.DoEvents();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        // Numbers are sorted because the grid's order is not relied on.
                        Assert.Equal(new[] { "BO/1", "BO/2" }, Enumerable.Range(0, widok.RowCount).Select(i => (string)widok.GetRowCellValue(i, "Numer")).OrderBy(n => n));
                        okno.Close();
                    }
                });
            });
        }

        /// <summary>
        /// AktualizujKontenery writes history entries for the containers of the ticket's warehouse.
        /// </summary>
        [Fact]
        public void WeighingTicketRecordsTheMovesOfTheContainersOfItsWarehouseOnly()
        {
            NaSesji(sesja =>
            {
                using (var uow = new UnitOfWork(sesja.DataLayer))
                {
                    var magazyn = new Magazyn(uow);
                    var miejsce = new KatalogLokalizacji(uow) { Kod = "K1", TypLokalizacji = KatalogLokalizacji.TypLokalizacjiEnum.Kontener };
                    var obcy = new KatalogLokalizacji(uow) { Kod = "K9", TypLokalizacji = KatalogLokalizacji.TypLokalizacjiEnum.Kontener };
                    var kontener = new Kontener(uow) { Magazyn = magazyn, LokalizacjaObj = miejsce };
                    // This container stands in another warehouse, at place K9.
                    new Kontener(uow) { Magazyn = new Magazyn(uow), LokalizacjaObj = obcy };
                    var kwit = new KwitWagowy(uow) { Magazyn = magazyn, UUID = "kw", DataDostawy = new DateTime(2026, 5, 4) };
                    var odpad = new Odpad(uow) { Towar = new Towar(uow) { Typ = 3 } };
                    var formacja = new Formacja(uow) { UUID = "f1", TypFormacji = 2 };
                    // This line names place K1 both as the container taken and as the one
                    // replaced.
                    var pobrana = new KwitWagowy_Pozycja(uow) { Dokument = kwit, UUID = "p1", KodTowaru = "ZL", KodOdpadu = "17 04 05", MasaTowaru = 800, Odpad = odpad, Formacja = formacja, KontenerPobierany = miejsce, KontenerZastepowany = miejsce };
                    // This line points at the other warehouse's container, K9.
                    new KwitWagowy_Pozycja(uow) { Dokument = kwit, UUID = "p2", Odpad = odpad, Formacja = formacja, KontenerPobierany = obcy };
                    // Everything is committed before the update runs, and the update's own changes
                    // are committed afterwards.
                    uow.CommitChanges();

                    kwit.AktualizujKontenery();
                    uow.CommitChanges();
                }

                // History is read through a new Session and sorted by Kolejnosc.
                var historia = new XPCollection<Kontener_Historia>(new Session(sesja.DataLayer)).OrderBy(h => h.Kolejnosc).ToList();
                Assert.Equal(new[] { 1, 2 }, historia.Select(h => h.Kolejnosc).ToArray());
                // The first entry is a collection marked as deposited. It carries the line's
                // product code, mass 800, state 3, line UUID and the delivery date.
                Assert.Equal((Kontener_Proces.Odbior, Kontener_Pozycja_Odbior.Zdepowany, "ZL", 800m, 3, "p1", new DateTime(2026, 5, 4)),
                    (historia[0].Krok, historia[0].Odbior, historia[0].KodTowaru, historia[0].Masa, historia[0].StanPozycji, historia[0].PozycjaDokumentu_UUID, historia[0].DataCzynnosci));
                // The second entry marks the container as emptied and has no product code.
                Assert.Equal((Kontener_Pozycja_Odbior.Oproznony, (string)null), (historia[1].Odbior, historia[1].KodTowaru));
            });
        }

        /// <summary>
        /// The contractor group report lists the printed, undeleted tickets of the group, current
        /// and archived, with a signed mass in tonnes.
        /// </summary>
        [Fact]
        public void ContractorGroupReportListsThePrintedIntakeAndProcessingTicketsOfTheGroupInThePeriod()
        {
            NaSesji(sesja =>
            {
                var grupaA = new Allemex.Kontrahenci.GrupaKontrahentow(sesja) { NazwaGrupy = "A" };
                var zGrupyA = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Złomex", Grupa = grupaA };
                var zGrupyB = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Inny", Grupa = new Allemex.Kontrahenci.GrupaKontrahentow(sesja) { NazwaGrupy = "B" } };
                // Every ticket built here has gross 1000, tare 3500 and manual weight 2.5, so only
                // type, weighing and flags differ.
                KwitWagowy Kwit(Allemex.Kontrahenci.xKontrahent k, string numer, string typ, bool wagowano, bool wydrukowano = true, bool usunieto = false) =>
                    new KwitWagowy(sesja) { Kontrahent = k, Numer = numer, Typ = typ, Wagowano = wagowano, Wydrukowano = wydrukowano, Usunieto = usunieto, DataWystawienia = DateTime.Today, MasaBrutto = 1000, MasaTara = 3500, WagaReczna = 2.5m };
                // KW/4 is not printed, KW/5 is deleted and KW/6 belongs to group B, so all three
                // drop out.
                foreach (var k in new[] { Kwit(zGrupyA, "KW/1", "PZ", true), Kwit(zGrupyA, "KW/2", "PZ", false), Kwit(zGrupyA, "KW/3", "PDS", false),
                    Kwit(zGrupyA, "KW/4", "PZ", true, wydrukowano: false), Kwit(zGrupyA, "KW/5", "PZ", true, usunieto: true), Kwit(zGrupyB, "KW/6", "PZ", true) })
                    k.Save();
                // The archived ticket is weighed and printed: (1000 − 2000) / 1000 = −1.
                new KwitWagowy_Archiwum(sesja) { Kontrahent = zGrupyA, NumerPelny = "KW/0", Typ = "PZ", Wagowano = true, Wydrukowano = true, DataWagowania = DateTime.Today, Brutto = 1000, Tara = 2000 }.Save();
                OnSta(() =>
                {
                    using (var okno = new Raporty_KwitWagowy_GrupaKontrahentow())
                    {
                        okno.Show();
                        // The group is picked by name before the report is built.
                        Field<DevExpress.XtraBars.BarEditItem>(okno, "GrupaKontrahenta").EditValue = "A";
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_UtworzRaport").PerformClick();
                        var wiersze = ((System.Collections.IEnumerable)Field<DevExpress.XtraGrid.GridControl>(okno, "Lista").DataSource).Cast<Raporty_KwitWagowy_GrupaKontrahentow.PozycjaRaportu>().ToList();
                        // KW/1 is weighed: (1000 − 3500) / 1000 = −2.5. KW/2 is an unweighed PZ
                        // and uses its manual weight, 2.5. KW/3 is an unweighed PDS and gets the
                        // manual weight negated, −2.5. Current tickets come before archived ones.
                        Assert.Equal(new[] { "KW/1:-2.5", "KW/2:2.5", "KW/3:-2.5", "KW/0:-1" }, wiersze.Select(w => w.NumerDokumentu + ":" + w.Masa.ToString(System.Globalization.CultureInfo.InvariantCulture)).ToArray());
                        // The Jednostka column holds the contractor's name.
                        Assert.Equal("Złomex", wiersze[0].Jednostka);
                    }
                });
            });
        }

        /// <summary>
        /// The stock of a line is what was received up to the document's day, less what was issued
        /// up to that day.
        /// </summary>
        [Fact]
        public void EquipmentBalanceLineStockIsWhatWasReceivedLessWhatWasIssuedByTheDocumentsDay()
        {
            NaSesji(sesja =>
            {
                var magazyn = new Magazyn(sesja) { NazwaMagazynu = "Plac", Domyslny = true };
                magazyn.Save();
                new Towar(sesja) { KodTowaru = "T1", NazwaTowaru = "Pralka" }.Save();
                var dzien = new DateTime(2026, 5, 10);
                var przyjecie = new Allemex.Dodatki.MagazynSprzet_Przyjecie(sesja) { IdMagazynu = magazyn.Id, Opis = "Pralka", DataPrzyjecia = dzien.AddDays(-3), Masa = 50m };
                przyjecie.Save();
                // This receipt is dated after the day, so it does not count.
                new Allemex.Dodatki.MagazynSprzet_Przyjecie(sesja) { IdMagazynu = magazyn.Id, Opis = "Pralka", DataPrzyjecia = dzien.AddDays(1), Masa = 40m }.Save();
                new Allemex.Dodatki.MagazynSprzet_Wydanie(sesja) { MagazynSprzet_Przyjecie = przyjecie, DataWydania = dzien, WydanaMasa = 20m }.Save();
                new Allemex.Dodatki.MagazynSprzet_Wydanie(sesja) { MagazynSprzet_Przyjecie = przyjecie, DataWydania = dzien.AddDays(2), WydanaMasa = 5m }.Save();
                // 50 received before the day, less 20 issued on the day, gives 30. The 40 received
                // and the 5 issued after the day are left out.
                Assert.Equal(30m, Allemex.Dodatki.MagazynSprzet_Przyjecie.StanMagazynu_Pozycji_SkladaSie(magazyn, "T1", dzien, null));
                // With no warehouse given the stock is 0.
                Assert.Equal(0m, Allemex.Dodatki.MagazynSprzet_Przyjecie.StanMagazynu_Pozycji_SkladaSie(null, "T1", dzien, null));
            });
        }

        /// <summary>
        /// The receipt register turns its focused line into an unweighed PZ ticket in the archive
        /// and marks the line settled.
        /// </summary>
        [Fact]
        public void ReceiptRegisterMakesAnUnweighedPzTicketOfTheFocusedLineAndMarksItSettled()
        {
            NaSesji(sesja =>
            {
                // One stored ticket with a contractor and one document group exist before the
                // register runs.
                new KwitWagowy(sesja) { Numer = "KW/1", Kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Złomex" } }.Save();
                new DokumentyGrupy(sesja).Save();
                var linia = new RejestrPrzyjec_Pozycja(sesja) { NumerRodzaju = "20 03 01", NazwaRodzaju = "Niesegregowane odpady komunalne", Masa = 1.25m, DataPrzyjecia = DateTime.Today };
                linia.Save();
                OnSta(() =>
                {
                    using (var okno = new RejestrPrzyjec_Lista())
                    {
                        okno.Show();
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuPowiazane_GenerujPZ").PerformClick();
                    }
                });
                var kwit = new XPCollection<KwitWagowy_Archiwum>(new Session(sesja.DataLayer)).Single();
                // The ticket takes the line's waste code. Tare 1250 is the 1.25 mass × 1000, and
                // the manual weight is 1.25. It is neither weighed nor printed, and it belongs to
                // group 1.
                Assert.Equal(("PZ", "20 03 01", 1250m, 1.25m, false, false, "Złomex", 1), (kwit.Typ, kwit.KodOdpadu, kwit.Tara, kwit.WagaReczna, kwit.Wagowano, kwit.Wydrukowano, kwit.Kontrahent.Nazwa, kwit.GrupaDokumentow.Id));
                // The line is read back from the store and is marked settled.
                Assert.True(new Session(sesja.DataLayer).GetObjectByKey<RejestrPrzyjec_Pozycja>(linia.Id).Rozliczona);
            });
        }

        /// <summary>
        /// A correction whose new quantity is negative is not saved. The same window saves it once
        /// the quantity is fixed.
        /// </summary>
        [Fact]
        public void SaleCorrectionWithANegativeNewQuantityStaysUnsavedAndIsSavedOnceCorrected()
        {
            NaSesji(sesja =>
            {
                var uow = new UnitOfWork(sesja.DataLayer);
                // The correction and its line live in their own UnitOfWork, which the window gets
                // as its Sesja.
                var korekta = new ProtokolSprzedazyBS_Korekta(uow) { ZrodloKorekty = 1, Korekta = 1, Numer = "KOR/1" };
                var pozycja = new ProtokolSprzedazyBS_Korekta_Pozycja(uow) { NazwaTowaru = "Złom stalowy", MasaTowaru = 5m };
                korekta.Pozycje.Add(pozycja);
                pozycja.MasaTowaru_Nowa = -2m;
                OnSta(() =>
                {
                    using (var okno = new ProtokolSprzedazyBS_Korekta_Okno { Sesja = uow, Dokument = korekta })
                    {
                        okno.Show();
                        // Saving a negative quantity shows a message box, so a timer closes
                        // message boxes while both clicks run.
                        var zegar = new System.Windows.Forms.Timer { Interval = 100 };
                        zegar.Tick += (s, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"))?.Close();
                        zegar.Start();
                        Field<SimpleButton>(okno, "PrzyciskZapisz").PerformClick();
                        // FindObject with null criteria returns any stored correction. Null here
                        // means nothing was saved.
                        Assert.Null(new Session(sesja.DataLayer).FindObject<ProtokolSprzedazyBS_Korekta>(null));
                        // With a positive new quantity the second save goes through.
                        pozycja.MasaTowaru_Nowa = 3m;
                        Field<SimpleButton>(okno, "PrzyciskZapisz").PerformClick();
                        zegar.Dispose();
                    }
                });
                var zapisana = new Session(sesja.DataLayer).FindObject<ProtokolSprzedazyBS_Korekta>(null);
                Assert.Equal("KOR/1", zapisana.Numer);
                // The stored correction keeps its number and the corrected quantity of 3.
                Assert.Equal(3m, zapisana.Pozycje.Single().MasaTowaru_Nowa);
            });
        }
    }
}
