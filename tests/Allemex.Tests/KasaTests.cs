/*
 * Tests for cash registers, cash reports and cash vouchers, including their windows and some
 * amount calculations. Most tests replace XpoDefault.Session with a session on a new layer from
 * NowaWarstwa, so that windows using the default session see only the seeded rows, and then
 * restore the previous session in finally. Windows are shown and driven inside OnSta, and results
 * are read from grid data sources, labels and fields reached through Field. The euro payout,
 * amount-in-words and entry-description tests build their own sessions and call the document
 * members directly.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Allemex.Kasa;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraGrid;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Cash registers and their cash reports: saved and found through XPO, listed by their windows.
    /// </summary>
    public class KasaTests
    {
        [Fact]
        public void CashReportsWindowListsTheSavedReports()
        {
            // The previous default session is kept here so that finally can restore it even when
            // an assertion fails.
            var before = XpoDefault.Session;
            XpoDefault.Session = new Session(NowaWarstwa());
            try
            {
                new RaportKasowy(XpoDefault.Session) { Numer = "RK 7/2026", SymbolKasy = "KG" }.Save();
                OnSta(() =>
                {
                    using (var okno = new RaportyKasowe_Okno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        var lista = Field<GridControl>(okno, "Lista");
                        // The grid's DataSource is cast as a plain enumerable; exactly one
                        // RaportKasowy is expected in it.
                        Assert.Single(((System.Collections.IEnumerable)lista.DataSource).Cast<RaportKasowy>());
                    }
                });
            }
            finally { XpoDefault.Session = before; }
        }

        [Fact]
        public void CashReportsWindowSortsByTheForeignNumberWhenOneIsMissing()
        {
            var before = XpoDefault.Session;
            XpoDefault.Session = new Session(NowaWarstwa());
            try
            {
                new RaportKasowy(XpoDefault.Session) { Numer = "RK 7/2026", NumerObcy = "B/2" }.Save();
                // This report has no foreign number, so the ascending sort below is expected to
                // put it first, ahead of B/2.
                new RaportKasowy(XpoDefault.Session) { Numer = "RK 8/2026" }.Save();
                OnSta(() =>
                {
                    using (var okno = new RaportyKasowe_Okno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        Field<DevExpress.XtraGrid.Columns.GridColumn>(okno, "colNumerObcy").SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                        Assert.Equal("RK 8/2026", ((RaportKasowy)Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy").GetRow(0)).Numer);
                    }
                });
            }
            finally { XpoDefault.Session = before; }
        }

        [Fact]
        public void CashReportWindowAsksForTheReportBeforePreviewingIt()
        {
            var before = XpoDefault.Session;
            XpoDefault.Session = new Session(NowaWarstwa());
            try
            {
                OnSta(() =>
                {
                    using (var okno = new RaportKasowy_Okno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        // With no report built yet, the preview click runs inside the Tak scope so
                        // any question it raises gets answered, and Raport must still be null
                        // afterwards.
                        using (ListyDodatkiDemontazTests.Tak())
                            Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuDrukuj_PodgladWydruku").PerformClick();
                        Assert.Null(okno.Raport);
                    }
                });
            }
            finally { XpoDefault.Session = before; }
        }

        [Fact]
        public void CashReportWindowSumsTheRegistersDocumentsAndNumbersTheSavedReport()
        {
            var before = XpoDefault.Session;
            XpoDefault.Session = new Session(NowaWarstwa());
            try
            {
                var kasa = new xRejestrKasowy(XpoDefault.Session) { Nazwa = "Kasa główna" };
                kasa.Save();
                // This January receipt falls before the chosen range, so it counts only towards
                // the opening balance: 100.
                new DokumentKasowy(XpoDefault.Session) { Kasa = kasa, Numer = "KP/1/2026", DataWystawienia = new DateTime(2026, 1, 20), TypWpisu = 0, Wplata = 100 }.Save();
                new DokumentKasowy(XpoDefault.Session) { Kasa = kasa, Numer = "KW/1/2026", DataWystawienia = new DateTime(2026, 2, 3), TypWpisu = 1, Wyplata = 30, Tytulem = "Zakup" }.Save();
                // Inside the range the payout is 30 and the receipt 50, which gives two rows and a
                // closing balance of 100 minus 30 plus 50, that is 120.
                new DokumentKasowy(XpoDefault.Session) { Kasa = kasa, Numer = "KP/2/2026", DataWystawienia = new DateTime(2026, 2, 10), TypWpisu = 0, Wplata = 50, Tytulem = "Sprzedaż" }.Save();
                OnSta(() =>
                {
                    using (var okno = new RaportKasowy_Okno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        Field<DevExpress.XtraBars.BarEditItem>(okno, "cmbKasa").EditValue = kasa;
                        Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = new DateTime(2026, 2, 1);
                        Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue = new DateTime(2026, 2, 28);
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_PokazRaport").PerformClick();

                        Assert.Equal(2, ((System.Collections.IEnumerable)Field<GridControl>(okno, "Lista").DataSource).Cast<object>().Count());
                        // The expected value is formatted with the same "0.00" pattern and current
                        // culture as the label, so the decimal separator matches.
                        Assert.Equal(100m.ToString("0.00"), Field<DevExpress.XtraLayout.SimpleLabelItem>(okno, "SaldoPoczatkowe").Text);
                        Assert.Equal(120m.ToString("0.00"), Field<DevExpress.XtraLayout.SimpleLabelItem>(okno, "SaldoKoncowe").Text);

                        // Saving produces the register's first stored report, numbered 1; the
                        // next-number box is then expected to move on to 2.
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_ZapiszRaport").PerformClick();
                        Assert.Equal("RK/1/2026", new XPCollection<RejestrKasowy_Raport>(XpoDefault.Session).Single().Numer);
                        Assert.Equal(2m, Field<DevExpress.XtraEditors.SpinEdit>(okno, "KolejnyNumer").Value);
                    }
                });
            }
            finally { XpoDefault.Session = before; }
        }

        [Fact]
        public void CashReportListShowsTheReportsOfTheRegisters()
        {
            var before = XpoDefault.Session;
            XpoDefault.Session = new Session(NowaWarstwa());
            try
            {
                var sesja = XpoDefault.Session;
                var kasa = new xRejestrKasowy(sesja) { Nazwa = "Kasa główna", Kasjer = "anna" };
                kasa.Save();
                new RejestrKasowy_Raport(sesja) { Kasa = kasa, Numer = "RK 1/2026", DataOd = new DateTime(2026, 1, 1), DataDo = new DateTime(2026, 1, 31) }.Save();
                new RejestrKasowy_Raport(sesja) { Kasa = kasa, Numer = "RK 2/2026", DataOd = new DateTime(2026, 2, 1), DataDo = new DateTime(2026, 2, 28) }.Save();

                // A new session loads the report from the store, so Kasa is checked as a reference
                // that has been read back, not as the cached object.
                var raport = new XPCollection<RejestrKasowy_Raport>(new Session(sesja.DataLayer)).Single(r => r.Numer == "RK 2/2026");
                Assert.Equal(kasa.Id, raport.Kasa.Id);
                // The cashier is stored as "anna", so the check with "Anna" passing shows the
                // access test ignores case, and "jan" is refused.
                Assert.True(raport.Kasa.CzyMaPrawoDostepu("Anna"));
                Assert.False(raport.Kasa.CzyMaPrawoDostepu("jan"));

                OnSta(() =>
                {
                    using (var okno = new RejestrKasowy_Raport_ListaOkno())
                    {
                        // This list window is opened through Otworz instead of Show.
                        okno.Otworz();
                        Application.DoEvents();
                        var lista = Field<GridControl>(okno, "Lista");
                        Assert.Equal(2, ((DevExpress.XtraGrid.Views.Grid.GridView)lista.MainView).RowCount);
                        okno.Close();
                    }
                });
            }
            finally { XpoDefault.Session = before; }
        }
        [Fact]
        public void CashDocumentPayoutFollowsTheEuroRateAndIsWrittenInWords()
        {
            var sesja = new Session(NowaWarstwa());
            // An euro register with a rate of 4.30 and the comparison flag on; the payouts below
            // add up to 123.45.
            var euro = new xRejestrKasowy(sesja) { Nazwa = "Kasa EUR", Typ = (int)RodzajKasyEnum.rkEurowa, Kurs = 4.30M, WalutaPorównağ = true, Waluta = "EUR" };
            var dokument = new DokumentKasowy(sesja) { Kasa = euro };
            dokument.Pozycje.Add(new DokumentKasowy_Pozycja(sesja) { Wyplata = 100.00M });
            dokument.Pozycje.Add(new DokumentKasowy_Pozycja(sesja) { Wyplata = 23.45M });
            // With the flag on, the total is divided by the rate: 123.45 / 4.30 = 28.709..., which
            // is rounded to 28.71.
            dokument.PrzeliczWyplaty();
            Assert.Equal(28.71M, dokument.Wyplata);
            euro.WalutaPorównağ = false;
            // The document still holds this same register object, so turning the flag off changes
            // the next recalculation to multiplication: 123.45 × 4.30 = 530.835, rounded to
            // 530.84.
            dokument.PrzeliczWyplaty();
            Assert.Equal(530.84M, dokument.Wyplata);

            // A global setting is changed for this block and reset to empty in finally, so other
            // tests do not inherit it.
            xUstawienia.NazwaFirmy = "Klient A ";
            try
            {
                dokument.Kasa = new xRejestrKasowy(sesja) { Nazwa = "Kasa", Waluta = "PLN" };
                dokument.Wplata = 1234.05M;
                // Whole złoty are written out in words and grosze as a fraction, so 1234.05 ends
                // in 05/100.
                Assert.Equal("Przyjęto gotówką od - tysiąc dwieście trzydzieści cztery złote 05/100", dokument.Wplata_Slownie);
                Assert.Equal("", dokument.Wyplata_Slownie);
            }
            finally { xUstawienia.NazwaFirmy = ""; }
            // The static converter takes the currency code; 12500 EUR is expected to end in
            // 00/100, and 0.99 PLN is expected to start with zero złotych.
            Assert.Equal("dwanaście tysięcy pięćset EUR 00/100", xKonwersja.JezykPolski(12500M, true, "EUR"));
            Assert.Equal("zero złotych 99/100", xKonwersja.JezykPolski(0.99M, true, "PLN"));
        }

        [Fact]
        public void CashReportEntriesNameTheirKindAndSettlement()
        {
            // The layer is kept so the later sessions read the same store that the unit of work
            // committed to.
            var warstwa = NowaWarstwa();
            using (var uow = new UnitOfWork(warstwa))
            {
                new RaportKasowy_Zapis(uow) { TypWpisu = 0, TypPlatnosci = 0 }.Save();
                new RaportKasowy_Zapis(uow) { TypWpisu = 1, TypPlatnosci = 1 }.Save();
                uow.CommitChanges();
            }
            // Ordering by TypWpisu puts type 0 first, so the descriptions line up as receipt then
            // payout, and cash then transfer.
            var zapisy = new XPCollection<RaportKasowy_Zapis>(new Session(warstwa)).OrderBy(z => z.TypWpisu).ToList();
            Assert.Equal(new[] { "Wpłata", "Wypłata" }, zapisy.Select(z => z.TypWpisu_Opis));
            Assert.Equal(new[] { "Gotówka", "Przelew" }, zapisy.Select(z => z.TypPlatnosci_Opis));
            // A type code with no description, 7 here, is expected to give an empty string instead
            // of throwing.
            Assert.Equal("", new RaportKasowy_Zapis(new Session(warstwa)) { TypWpisu = 7 }.TypWpisu_Opis);
            Assert.NotNull(new RaportKasowy(new Session(warstwa)).Pozycje);
        }

        [Fact]
        public void RegisterListPicksTheFocusedRegisterAndLocksEditingBelowLevelFour()
        {
            var before = XpoDefault.Session;
            XpoDefault.Session = new Session(NowaWarstwa());
            try
            {
                // A logged-in user of type 2 should leave Add disabled; the user is reset to null
                // in finally together with the session.
                Allemex.Dodatki.Uzytkownik.Zalogowany = new Allemex.Dodatki.Uzytkownik(XpoDefault.Session) { Typ = 2 };
                new xRejestrKasowy(XpoDefault.Session) { Nazwa = "Kasa główna" }.Save();
                OnSta(() =>
                {
                    using (var okno = new ListaRejestrowKasowych_Okno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        Assert.Equal(1, widok.RowCount);
                        Assert.False(Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskDodaj").Enabled);
                        // The row must be focused before OK is clicked, because WybranyRejestr is
                        // expected to be the register in the focused row.
                        widok.FocusedRowHandle = 0;
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                        Assert.Equal("Kasa główna", okno.WybranyRejestr.Nazwa);
                        Assert.Equal(DialogResult.OK, okno.DialogResult);
                    }
                });
            }
            finally { XpoDefault.Session = before; Allemex.Dodatki.Uzytkownik.Zalogowany = null; }
        }
    

        [Fact]
        public void VoucherListShowsThisYearsVouchersAndRenumbersThemByDate()
        {
            var before = XpoDefault.Session;
            XpoDefault.Session = new Session(NowaWarstwa());
            try
            {
                int rok = DateTime.Now.Year;
                new DokumentKasowy(XpoDefault.Session) { Numer = "KW/9/" + rok, DataWystawienia = new DateTime(rok, 3, 1) }.Save();
                new DokumentKasowy(XpoDefault.Session) { Numer = "KW/5/" + rok, DataWystawienia = new DateTime(rok, 1, 10) }.Save();
                // This voucher is from the previous year, so only the two current-year vouchers
                // are expected in the list.
                new DokumentKasowy(XpoDefault.Session) { Numer = "KW/1/" + (rok - 1), DataWystawienia = new DateTime(rok - 1, 6, 1) }.Save();
                OnSta(() =>
                {
                    using (var okno = new ListaKW_Okno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        var widoczne = ((System.Collections.IEnumerable)Field<GridControl>(okno, "Lista").DataSource).Cast<DokumentKasowy>().ToList();
                        Assert.Equal(2, widoczne.Count);

                        // Renumbering goes by issue date, so the January voucher becomes 0001 and
                        // the March one 0002, both padded to four digits; the objects already held
                        // in the list show the new numbers.
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuSpecjalne2_PonownieNumeruj").PerformClick();
                        Assert.Equal(new[] { "KW/0001/" + rok, "KW/0002/" + rok }, widoczne.OrderBy(d => d.DataWystawienia).Select(d => d.Numer));
                    }
                });
            }
            finally { XpoDefault.Session = before; }
        }
    }
}
