/*
 * Checks invoice printouts, numbering, settings and list windows. Some tests work on built report
 * objects; others show forms and drive them through their buttons. Several tests make their own
 * XPO data layer from a connection string carrying a new GUID, or swap XpoDefault's data layer or
 * session and restore it in finally. Modal dialogs opened by a button are answered from a WinForms
 * Timer that polls Application.OpenForms, because PerformClick does not return until the dialog
 * closes.
 */
using System.Linq;
using Allemex.Faktury;
using DevExpress.XtraReports.UI;
using Xunit;

namespace Allemex.Tests
{
    /// <summary>
    /// Invoices: the export invoice printout is built with its bands, tables and the cells the caller fills.
    /// </summary>
    public class FakturyTests
    {
        [Fact]
        public void ExportInvoicePrintoutHoldsItsBandsAndTheCellsTheCallerFills()
        {
            // The constructor alone builds the export printout with its 13 bands, one of which is
            // a detail band.
            var wydruk = new Wydruk_FakturaEksportowa();
            Assert.Equal(13, wydruk.Bands.Count);
            Assert.Contains(wydruk.Bands.Cast<Band>(), b => b is DetailBand);
            wydruk.Nabywca_Nazwa.Text = "Metal GmbH";
            wydruk.WartoscSprzedazy_PLN.Text = "1 234,00 zł";
            // Setting the public property must change a cell inside GroupHeader2's tables, which
            // shows that the property exposes that very cell.
            var naglowek = wydruk.Bands.Cast<Band>().Single(b => b.Name == "GroupHeader2");
            var komorki = naglowek.Controls.OfType<XRTable>().SelectMany(t => t.Rows.Cast<XRTableRow>()).SelectMany(r => r.Cells.Cast<XRTableCell>());
            Assert.Contains(komorki, c => c.Text == "Metal GmbH");
            // The PLN sale value sits directly in GroupFooter4, not inside a table.
            Assert.Same(wydruk.Bands.Cast<Band>().Single(b => b.Name == "GroupFooter4"), wydruk.WartoscSprzedazy_PLN.Parent);
        }
        [Theory]
        [InlineData(typeof(WydrukFVAT_Logo), 14)]
        [InlineData(typeof(WydrukFVAT_Netto), 11)]
        [InlineData(typeof(WydrukFVAT_Wplaty), 8)]
        public void InvoicePrintoutsAreBuiltWithTheirBands(System.Type wydruk, int pasma)
        {
            // Each type is created through its parameterless constructor and must hold exactly one
            // detail band.
            var raport = (XtraReport)System.Activator.CreateInstance(wydruk);
            Assert.Equal(pasma, raport.Bands.Count);
            Assert.Single(raport.Bands.Cast<Band>().OfType<DetailBand>());
        }
        [Fact]
        public void LogoInvoicePrintoutOfADuplicateIsMarkedAndFilledFromTheInvoice()
        {
            UiTest.OnSta(() =>
            {
                // The invoice is passed as an anonymous object with a number, a gross total and
                // one line.
                var faktura = new { TytulDokumentu = "", Numer = "FV/9/2026", RazemBrutto = 246m, Pozycje = new[] { new { NazwaTowaru = "Złom aluminium", Ilosc = 1m, JM = "t", CenaNetto = 200m, NazwaStawkiVat = "23%", WartoscNetto = 200m } } };
                var wydruk = new WydrukFVAT_Logo(faktura, null, false, 0, true, true);
                // With these constructor arguments the settings are export-only, and the built
                // pages carry the DUPLIKAT mark along with the invoice number and the line name.
                Assert.True(wydruk.Ustawienia.TylkoEksport);
                var teksty = wydruk.Pages.SelectMany(p => p.Texts).ToList();
                Assert.Contains("DUPLIKAT", teksty);
                Assert.Contains("FV/9/2026", teksty);
                Assert.Contains("Złom aluminium", teksty);
            });
        }
        [Fact]
        public void TransferNumberFollowsItsRegistersMonthlyOrYearlySeries()
        {
            var sesja = new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema));
            var miesieczny = new RejestrBankowy(sesja) { Seria = "PB", KolejnyNumer = 7, Typ = Allemex.Dodatki.TypNumeracji.Miesieczna };
            var przelew = new PrzelewBankowy(sesja) { Rejestr = miesieczny, DataWyciagu = new System.DateTime(2026, 3, 14) };
            // Monthly numbering puts the month as two digits between the series and the number,
            // and the year after the number.
            RejestrBankowy.GenerujNumer(przelew);
            Assert.Equal("PB/03/7/2026", przelew.NumerPelny);

            // The series is written in lower case with a trailing space.
            var roczny = new RejestrBankowy(sesja) { Seria = "pb ", KolejnyNumer = 8, Typ = Allemex.Dodatki.TypNumeracji.Roczna };
            przelew.RejestrBankowy = roczny;
            RejestrBankowy.GenerujNumer(przelew);
            // In Numer the yearly series comes out upper case and trimmed, with no month part.
            Assert.Equal("PB/8/2026", przelew.Numer);
            // The reservation, however, is checked under the series exactly as it was written.
            Assert.True(Allemex.Dodatki.Numeracja.CzyZarezerwowany("pb /8/2026"));
        }

        [Fact]
        public void BankAccountAddedThroughItsDialogIsListedAndCanBeMadeDefault()
        {
            // A unique name lets the account be found among any accounts already stored.
            string g = System.Guid.NewGuid().ToString("N");
            UiTest.OnSta(() =>
            {
                // The window is shown, and DoEvents lets its load run before the grid is read.
                using (var okno = new KontoBankoweListaOkno())
                {
                    okno.Show();
                    System.Windows.Forms.Application.DoEvents();
                    var widok = UiTest.Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                    // Answers each modal window that opens while the button runs.
                    void Kliknij(string przycisk, System.Action<System.Windows.Forms.Form> odpowiedz)
                    {
                        // PerformClick blocks while a modal dialog runs its own message loop. That
                        // loop still ticks this Timer, which looks every 100 ms for a visible
                        // modal form other than the list and hands it to odpowiedz.
                        var zegar = new System.Windows.Forms.Timer { Interval = 100 };
                        zegar.Tick += (s, e) =>
                        {
                            var d = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f != okno && f.Modal && f.Visible);
                            // The answer runs on every tick while a dialog stays open, so each
                            // dialog the button opens in turn gets the same answer.
                            if (d != null) odpowiedz(d);
                        };
                        zegar.Start();
                        UiTest.Field<DevExpress.XtraBars.BarButtonItem>(okno, przycisk).PerformClick();
                        // The timer is disposed once the click returns, so it cannot answer
                        // dialogs opened by later clicks.
                        zegar.Dispose();
                    }

                    Kliknij("Przycisk_Dodaj", d =>
                    {
                        UiTest.Field<DevExpress.XtraEditors.TextEdit>(d, "PoleNazwa").Text = "Konto " + g;
                        UiTest.Field<DevExpress.XtraEditors.TextEdit>(d, "PoleNumerRachunku").Text = "61 1090 1014 0000 0712 1981 2874";
                        UiTest.Field<DevExpress.XtraEditors.SimpleButton>(d, "PrzyciskOK").PerformClick();
                    });
                    // The dialog's OK stored the account. It is read back through DefaultSession
                    // by its unique name and has a database Id.
                    var konto = new DevExpress.Xpo.XPCollection<KontoBankowe>(DevExpress.Xpo.Session.DefaultSession).Single(k => k.Nazwa == "Konto " + g);
                    Assert.Equal("61 1090 1014 0000 0712 1981 2874", konto.NumerRachunku);
                    Assert.True(konto.Id > 0);

                    UiTest.Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_Odswiez").PerformClick();
                    // LocateByValue gives a negative handle when no row matches, so a non-negative
                    // value shows that the refreshed grid lists the account.
                    int wiersz = widok.LocateByValue("Nazwa", "Konto " + g);
                    Assert.True(wiersz >= 0);
                    // Focusing the row makes it the row the default button acts on.
                    widok.FocusedRowHandle = wiersz;

                    // Ustaw jako domyślne: the user answers Yes (and closes any error of the warehouse file).
                    Kliknij("Przycisk_Domyslne", d => d.DialogResult = System.Windows.Forms.DialogResult.Yes);
                    // The object read earlier now reports Domyslne and is still the focused row's
                    // instance.
                    Assert.True(konto.Domyslne);
                    Assert.Same(konto, widok.GetFocusedRow());
                    okno.Close();
                }
            });
        }
        [Fact]
        public void AProductKeepsItsNameAndExciseCategoryAndTheLatestGlobalParametersAreCurrent()
        {
            var warstwa = DevExpress.Xpo.XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            var sesja = new DevExpress.Xpo.Session(warstwa);
            var kategoria = new Allemex.Odpady.Akcyza.Kategoria(sesja) { Nazwa = "Węgiel", KgNaAkcyze = 1000, StawkaAkcyzy = 30.4m };
            // The category is reached only through the product's excise record. The second session
            // reads the rate back, so saving the product stored all three objects.
            var towar = new Allemex.Odpady.Towar(sesja) { NazwaTowaru = "Ekogroszek", Akcyza = new Allemex.Odpady.Akcyza.AkcyzaTowaru(sesja) { Kategoria = kategoria } };
            towar.Save();
            // With no parameter record stored, there is no current one.
            Assert.Null(Allemex.Dodatki.ParametryGlobalne.PobierzAktualne(sesja));
            new Allemex.Dodatki.ParametryGlobalne(sesja) { Drukarka_Faktury = "stara" }.Save();
            new Allemex.Dodatki.ParametryGlobalne(sesja) { KRS_Odwrotne_Obciazenie = true, KRS_Odwrotne_Obciazenie_WartoscBrutto = 15000 }.Save();

            // A second session over the same data layer reads from the store, not from the first
            // session's objects.
            var druga = new DevExpress.Xpo.Session(warstwa);
            var wczytany = druga.FindObject<Allemex.Odpady.Towar>(Allemex.Odpady.Towar.Criteria.Nazwa("Ekogroszek"));
            Assert.NotNull(wczytany);
            Assert.Equal(30.4m, wczytany.Akcyza.Kategoria.StawkaAkcyzy);
            var parametry = Allemex.Dodatki.ParametryGlobalne.PobierzAktualne(druga);
            Assert.True(parametry.KRS_Odwrotne_Obciazenie);
            // The latest record is current as a whole. KRS comes from it, and the printer field is
            // empty rather than holding the earlier record's value.
            Assert.Equal("", parametry.Drukarka_Faktury);
        }
        [Fact]
        public void WeInvoiceTotalsItsLinesWritesTheAmountInWordsAndCountsWorkingDaysToItsDueDate()
        {
            var sesja = new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema));
            var faktura = new FakturaWE(sesja) { Waluta = "PLN" };
            var pozycja = new FakturaWE_Pozycja(sesja) { Lp = 1, Nazwa = "Złom stalowy", Ilosc = 2, CenaNetto = 10.005m, WartoscStawkiVAT = 23, KosztMagazynowy = 15m };
            // 2 × 10.005 = 20.01 net; 23 percent adds 4.6023, so the line's gross rounds to 24.61.
            pozycja.Przelicz();
            faktura.Pozycje.Add(pozycja);
            // The invoice sums its lines' net values and warehouse costs.
            faktura.Przelicz();
            Assert.Equal(20.01m, faktura.WartoscNetto);
            Assert.Equal(24.61m, pozycja.WartoscBrutto);
            Assert.Equal(15m, faktura.KosztMagazynowy);
            // The gross total is set by hand before the amount-in-words properties are read.
            faktura.WartoscBrutto = pozycja.WartoscBrutto;
            Assert.Equal("dwadzieścia cztery zł 61/100", faktura.Slownie_PL);
            Assert.Equal("twenty-four PLN 61/100", faktura.Slownie_EN);
            // Any seven days in a row hold five working days; a settled invoice shows none.
            faktura.TerminPlatnosci = System.DateTime.Today.AddDays(7);
            Assert.Equal(5, faktura.PozostaloDni);
            faktura.KwotaRozliczona = faktura.WartoscBrutto;
            Assert.Equal(0, faktura.PozostaloDni);
            // The printout built from the invoice carries the Polish amount in words as one of its
            // lines.
            Assert.Contains("Słownie: dwadzieścia cztery zł 61/100", new WydrukFakturyWE(faktura, false).Wiersze);
        }
        [Fact]
        public void InvoiceListLoadsTheFilteringCheckedInItsMenuAndOpensAgainWithIt()
        {
            var przed = DevExpress.Xpo.XpoDefault.DataLayer;
            // The window shows what was committed to XpoDefault.DataLayer, so that layer is
            // replaced for this test and restored in finally.
            DevExpress.Xpo.XpoDefault.DataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            try
            {
                using (var uow = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer))
                {
                    var dzis = System.DateTime.Today;
                    // FV/1 is settled, FV/2 is partly settled, and FV/3 is unsettled and a year
                    // old.
                    new FakturaVAT(uow) { Numer = "FV/1", DataWystawienia = dzis, RazemBrutto = 100m, KwotaRozliczona = 100m };
                    new FakturaVAT(uow) { Numer = "FV/2", DataWystawienia = dzis, RazemBrutto = 50m, KwotaRozliczona = 20m };
                    new FakturaVAT(uow) { Numer = "FV/3", DataWystawienia = dzis.AddYears(-1), RazemBrutto = 80m };
                    uow.CommitChanges();
                }
                UiTest.OnSta(() =>
                {
                    string[] Numery(ListaFVAT_Okno o)
                    {
                        var w = UiTest.Field<DevExpress.XtraGrid.Views.Grid.GridView>(o, "WidokListy");
                        return Enumerable.Range(0, w.RowCount).Select(i => ((FakturaVAT)w.GetRow(i)).Numer).OrderBy(n => n).ToArray();
                    }
                    using (var okno = new ListaFVAT_Okno())
                    {
                        // Otworz is called before Show. The filters are then chosen by clicking
                        // their menu items.
                        okno.Otworz();
                        okno.Show();
                        UiTest.Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuFiltry_Wszystkie").PerformClick();
                        // The all filter leaves out the year-old FV/3 but shows both the settled
                        // and the unsettled invoice dated today.
                        Assert.Equal(new[] { "FV/1", "FV/2" }, Numery(okno));
                        UiTest.Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuFiltry_WszystkieNierozliczone").PerformClick();
                        // The unsettled filter shows FV/2 and FV/3 whatever their date and hides
                        // the settled FV/1.
                        Assert.Equal(new[] { "FV/2", "FV/3" }, Numery(okno));
                    }
                    using (var okno = new ListaFVAT_Okno())
                    {
                        okno.Otworz();
                        // A new window opened after the first one closed starts with the unsettled
                        // filter checked, so the checked filter carries over between openings.
                        Assert.True(UiTest.Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuFiltry_WszystkieNierozliczone").Checked);
                        Assert.False(UiTest.Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuFiltry_Wszystkie").Checked);
                    }
                });
            }
            finally { DevExpress.Xpo.XpoDefault.DataLayer = przed; }
        }

        [Fact]
        public void SubiektImportWindowOffersTheRangeUpToNowAndNoInstallationDateWithoutALicence()
        {
            UiTest.OnSta(() =>
            {
                using (var okno = new ImportFakturySubiekt())
                {
                    okno.Show();
                    System.Windows.Forms.Application.DoEvents();
                    // The range on offer ends today and starts at DateTime.MinValue.
                    Assert.Equal(System.DateTime.Today, UiTest.Field<DevExpress.XtraEditors.DateEdit>(okno, "DataDo").DateTime.Date);
                    Assert.Equal(System.DateTime.MinValue, UiTest.Field<DevExpress.XtraEditors.DateEdit>(okno, "DataOd").DateTime);
                }
            });
        }
    

        [Fact]
        public void InvoiceSeriesWindowFindsItsAccountsByTheNumberBeforeTheName()
        {
            // The account is committed before the window opens, so it can be found by its number.
            var sesja = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema));
            var odbiorcy = new KontoBilansowe(sesja) { Numer = "201-1", Nazwa = "Odbiorcy" };
            sesja.CommitChanges();
            UiTest.OnSta(() =>
            {
                using (var okno = new SeriaFVATOkno { Sesja = sesja })
                {
                    // The texts are set before Show; when the window is shown, it resolves them
                    // into account objects.
                    UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "KontoWN_Brutto").Text = "201-1 - Odbiorcy";
                    UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "KontoMA_VAT").Text = "221";
                    okno.Show();
                    System.Windows.Forms.Application.DoEvents();
                    // The part before " - " is the number, and 201-1 finds the stored account
                    // itself.
                    Assert.Same(odbiorcy, UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "KontoWN_Brutto").EditValue);
                    var nowe = (KontoBilansowe)UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "KontoMA_VAT").EditValue;
                    Assert.Equal("221", nowe.Numer);
                    // 221 matches no stored account, so a new unsaved account with that number is
                    // made.
                    Assert.True(nowe.IsNewObject);
                }
            });
        }

        [Fact]
        public void SeriesSettingsPanelGivesEachStandardNumberingASeriesAndKeepsKpoOffWithoutALicence()
        {
            var przed = DevExpress.Xpo.XpoDefault.DataLayer;
            DevExpress.Xpo.XpoDefault.DataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            try
            {
                using (var uow = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer))
                {
                    // One stored series with next number 41 and one visible layout for the report
                    // type are committed before the panel opens.
                    new FakturaVATSeria(uow) { Seria = "FA", TypDokumentu = 1, KolejnyNumer = 41 };
                    new Allemex.Dodatki.RaportUkladStronyDokumentu(uow) { TypRaportu = typeof(Allemex.Raporty.FakturaVAT.Norrero).ToString(), Id = 3, Nazwa = "Norrero", Widoczny = true };
                    uow.CommitChanges();
                }
                UiTest.OnSta(() =>
                {
                    using (var forma = new System.Windows.Forms.Form())
                    {
                        var panel = new SeriaFVATOknoLista();
                        forma.Controls.Add(panel);
                        forma.Show();
                        var widok = UiTest.Field<DevExpress.XtraGrid.Views.Grid.GridView>(panel, "WidokListy");
                        var serie = Enumerable.Range(0, widok.RowCount).Select(i => (FakturaVATSeria)widok.GetRow(i)).ToList();
                        // The panel adds FK and PF next to the stored FA, and FA keeps its next
                        // number 41.
                        Assert.Equal(new[] { "FA", "FK", "PF" }, serie.Select(s => s.Seria).OrderBy(s => s));
                        Assert.Equal(41, serie.Single(s => s.Seria == "FA").KolejnyNumer);
                        Assert.Equal("Norrero", UiTest.Field<DevExpress.XtraEditors.ComboBoxEdit>(panel, "ListaFVAT_Drukowanie_UkladStrony").Properties.Items.Cast<ElementListy>().Single().Nazwa);
                        var kpo = UiTest.Field<DevExpress.XtraEditors.CheckEdit>(panel, "FVAT_KPO_Dodawaj");
                        // The KPO option is neither checked nor enabled.
                        Assert.False(kpo.Checked || kpo.Enabled);
                        Assert.Equal("brak danych", ElzabSoftOmega.Parametr.Pobierz("SeriaNumeruSeryjnegoDyskuLub232SiecNIP", ""));
                    }
                });
            }
            finally { DevExpress.Xpo.XpoDefault.DataLayer = przed; }
        }

        [Fact]
        public void VatRrListIssuesADocumentThroughItsDialogAndListsIt()
        {
            var przed = DevExpress.Xpo.XpoDefault.Session;
            // The RR list works through XpoDefault.Session, which is replaced for this test and
            // restored in finally.
            DevExpress.Xpo.XpoDefault.Session = new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema));
            try
            {
                UiTest.OnSta(() =>
                {
                    using (var okno = new ListaFVATRR_Okno())
                    {
                        okno.Otworz();
                        var zegar = new System.Windows.Forms.Timer { Interval = 100 };
                        zegar.Tick += (s, e) =>
                        {
                            // The first visible modal form found is filled in: its controls are
                            // looked up by name through UiTest.All, and OK saves the document.
                            var d = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f != okno && f.Modal && f.Visible);
                            if (d == null) return;
                            var pola = UiTest.All(d).ToList();
                            pola.OfType<DevExpress.XtraEditors.TextEdit>().Single(p => p.Name == "Numer").Text = "RR/1/2026";
                            pola.OfType<DevExpress.XtraEditors.TextEdit>().Single(p => p.Name == "Nabywca").Text = "Jan Rolnik";
                            pola.OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Name == "PrzyciskOK").PerformClick();
                        };
                        zegar.Start();
                        UiTest.Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskWystawDokument").PerformClick();
                        zegar.Dispose();
                        // A new Session reads the stored document, which has the typed buyer and
                        // today's issue date even though no date was entered.
                        var rr = new DevExpress.Xpo.XPCollection<VATRR>(new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.Session.DataLayer)).Single();
                        Assert.Equal("Jan Rolnik", rr.Nabywca);
                        Assert.Equal(System.DateTime.Today, rr.DataWystawienia);
                        UiTest.Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskOdswiez").PerformClick();
                        var widok = UiTest.Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        // After the refresh, the grid's first row is the new document with its
                        // typed number.
                        Assert.Equal("RR/1/2026", ((VATRR)widok.GetRow(0)).Numer);
                    }
                });
            }
            finally { DevExpress.Xpo.XpoDefault.Session = przed; }
        }
    }
}
