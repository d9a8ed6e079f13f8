/*
 * Tests for the documents, cash and contractor windows and for the entities behind them. Several
 * tests point XpoDefault.DataLayer at a database named with a new Guid, so no run shares data with
 * another, and restore the previous layer in finally. Window tests build a form, show it, pump
 * messages with DoEvents and then look its controls up by name. Entity tests set item values and
 * call the recalculation, then compare totals worked out by hand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Windows of the documents, invoices and contractors part: each opens from the program with its controls.
    /// </summary>
    public class DokumentyTests
    {
        [Fact]
        public void DefaultProtocolSeriesIsCreatedOnce()
        {
            // The global data layer is swapped here, so it must be restored in finally or later
            // tests would use this database.
            var before = DevExpress.Xpo.XpoDefault.DataLayer;
            DevExpress.Xpo.XpoDefault.DataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            try
            {
                Allemex.Dokumenty.ZSEiE.PPS_2_SeriaNumeracji.UtworzDomyslne();
                // The second call must not add another series, and Assert.Single below fails if
                // there are two.
                Allemex.Dokumenty.ZSEiE.PPS_2_SeriaNumeracji.UtworzDomyslne();
                var serie = new DevExpress.Xpo.XPCollection<Allemex.Dokumenty.ZSEiE.PPS_2_SeriaNumeracji>(new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.DataLayer)).ToList();
                var seria = Assert.Single(serie);
                Assert.True(seria.Domyslna);
                Assert.Equal("PPS", seria.Seria);
                Assert.False(string.IsNullOrEmpty(seria.MiejscePrzeznaczenia));
            }
            finally { DevExpress.Xpo.XpoDefault.DataLayer = before; }
        }

        [Theory]
        [InlineData(typeof(Allemex.Dokumenty.UWNOkno), "cmbKontrahent")]
        [InlineData(typeof(Allemex.Dokumenty.GenerowanieFVATOkno_UWN), "okres_fakturowania")]
        [InlineData(typeof(Allemex.Kontrahenci.Kontrahent_Rodzaj_Okno), "cmbRodzaj")]
        [InlineData(typeof(Allemex.Kasa.RaportKasowyOkno), "DataOtwarcia")]
        [InlineData(typeof(Allemex.Kasa.KPOkno), "Kwota")]
        [InlineData(typeof(Allemex.Kasa.KWOkno), "Kwota")]
        [InlineData(typeof(Allemex.Kasa.KwotaOkno), "kwota")]
        [InlineData(typeof(Allemex.Dokumenty.WaitForm1), "progressPanel1")]
        [InlineData(typeof(Allemex.Kasa.RaportKasowy2_Okno), "Lista")]
        [InlineData(typeof(Allemex.Dokumenty.UWNSeriaOkno), "kolejny_numer")]
        [InlineData(typeof(Allemex.Akcyza.Slowniki.ZwolnienieOdAkcyzy_ListaOkno), "Lista")]
        [InlineData(typeof(Allemex.Terminarze.Terminarz_Okno), "WidokTerminarza")]
        [InlineData(typeof(Allemex.Akcyza.CertyfikatJakosci_Lista), "Lista")]
        [InlineData(typeof(Allemex.Dodatki.OknoOperacjeMagazynoweSprzet), null)]
        [InlineData(typeof(Allemex.Oplaty.Pojazd_Spalanie_ListaPozycji), null)]
        [InlineData(typeof(Allemex.Dokumenty.WniosekDPR_Lista), "Lista")]
        public void WindowOpensWithItsControls(Type okno, string kontrolka)
        {
            OnSta(() =>
            {
                // Each window type is built through its parameterless constructor, and disposing
                // it closes the form even when an assertion fails.
                using (var form = (Form)Activator.CreateInstance(okno))
                {
                    form.Show();
                    // Pending messages are processed so the form's load handling runs before its
                    // controls are checked.
                    Application.DoEvents();
                    Assert.True(form.Visible);
                    var wszystkie = All(form).ToList();
                    // More than one control proves the window actually built its layout.
                    Assert.True(wszystkie.Count > 1, "controls: " + wszystkie.Count);
                    // A null control name, used for two of the windows, only checks that the form
                    // opens with controls.
                    if (kontrolka != null)
                    {
                        // Single fails if the named control is missing or appears more than once
                        // in the control tree.
                        var c = wszystkie.Single(x => x.Name == kontrolka);
                        Assert.True(c.Visible && c.Width > 0, kontrolka + " " + c.Visible + " " + c.Width);
                    }
                    form.Close();
                }
            });
        }
        [Fact]
        public void PaymentDemandWindowFillsTheIssuerAndDates()
        {
            // The logged-in user is static, so it is saved here and put back in finally.
            var przed = Allemex.Dodatki.Uzytkownik.Zalogowany;
            Allemex.Dodatki.Uzytkownik.Zalogowany = new Allemex.Dodatki.Uzytkownik(new DevExpress.Xpo.Session()) { PelnaNazwa = "Anna Nowak" };
            try
            {
                OnSta(() =>
                {
                    using (var okno = new Allemex.Dokumenty.GenerowanieWezwanDoZaplatyOkno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        var pola = All(okno).ToList();
                        Assert.Equal("Anna Nowak", pola.Single(c => c.Name == "Wystawil").Text);
                        // The payment due date is expected to be seven days after today, in the
                        // short date format.
                        Assert.Equal(DateTime.Now.AddDays(7).ToShortDateString(), pola.Single(c => c.Name == "TerminPlatnosci").Text);
                        okno.Close();
                    }
                });
            }
            finally { Allemex.Dodatki.Uzytkownik.Zalogowany = przed; }
        }

        [Fact]
        public void DprApplicationTotalsItsLinesInKilogramsAndTonnes()
        {
            var sesja = new DevExpress.Xpo.Session();
            var wniosek = new Allemex.Dokumenty.WniosekDPR(sesja);
            // 12000 kg plus 345.5 kg gives 12345.5 kg, and dividing by 1000 gives 12.3455 Mg.
            wniosek.Pozycje.Add(new Allemex.Dokumenty.WniosekDPR_Pozycja(sesja) { IloscOdpadu = 12000m, MasaWnioskowana = 1m });
            wniosek.Pozycje.Add(new Allemex.Dokumenty.WniosekDPR_Pozycja(sesja) { IloscOdpadu = 345.5m });
            wniosek.Przelicz();
            Assert.Equal(12345.5m, wniosek.IloscOdpadow_kg);
            Assert.Equal(12.3455m, wniosek.IloscOdpadow_Mg);
        }
    

        [Fact]
        public void DprRequestTakesAKpoCardAndSavesWithItsNumber()
        {
            // The request number and the KPO card are read from this fresh database, so it starts
            // empty.
            var before = DevExpress.Xpo.XpoDefault.DataLayer;
            DevExpress.Xpo.XpoDefault.DataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            try
            {
                using (var uow = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer))
                {
                    new Allemex.Odpady.xKPO(uow) { Numer = "KPO/7/2026", KodOdpadu = "16 01 03", RodzajOdpadu = "Zużyte opony", MasaOdpadow = 800m };
                    // The card is committed before the window opens so that the KPO selection form
                    // can list it.
                    uow.CommitChanges();
                }
                OnSta(() =>
                {
                    // The handler is declared before it is assigned so the lambda can remove
                    // itself from Application.Idle.
                    EventHandler wybierz = null;
                    wybierz = (s, e) =>
                    {
                        var kpf = Application.OpenForms.OfType<Allemex.Dokumenty.OknoKpoFormularz>().FirstOrDefault();
                        // Idle events arrive before the KPO form exists, so the handler does
                        // nothing until the form is open.
                        if (kpf == null) return;
                        // The handler is removed first so it checks and confirms the form only
                        // once.
                        Application.Idle -= wybierz;
                        All(kpf).OfType<CheckedListBox>().Single().SetItemChecked(0, true);
                        kpf.Zatwierdz();
                    };
                    using (var okno = new Allemex.Dokumenty.WniosekDPR_Okno())
                    {
                        okno.Sesja = Allemex.Dodatki.DokumentyModul.NewSession();
                        okno.Show();
                        Application.DoEvents();
                        // In an empty database the first request number is expected to be 1
                        // followed by the current year.
                        Assert.Equal("1/" + DateTime.Today.Year, okno.xModel.NumerWniosku);
                        // The handler is subscribed before the click so it can confirm the KPO
                        // form opened while the click is handled.
                        Application.Idle += wybierz;
                        Field<Button>(okno, "Przycisk_DodajKPO").PerformClick();
                        Field<Button>(okno, "PrzyciskZapisz").PerformClick();
                    }
                });
                // A separate session reads the saved request from the database, not the window's
                // objects.
                var wnioski = new DevExpress.Xpo.XPCollection<Allemex.Dokumenty.WniosekDPR>(new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.DataLayer)).ToList();
                var wniosek = Assert.Single(wnioski);
                var poz = Assert.Single(wniosek.Pozycje);
                Assert.Equal("KPO/7/2026", poz.NumerKPO);
                Assert.Equal("16 01 03", poz.KodOdpadu);
                // The requested mass is copied from the card's waste mass of 800.
                Assert.Equal(800m, poz.MasaWnioskowana);
                Assert.Equal(1, poz.LP);
            }
            finally { DevExpress.Xpo.XpoDefault.DataLayer = before; }
        }

        [Fact]
        public void Pps2SummaryGroupsItemsByCodeAndPricesThem()
        {
            // Only this session uses the fresh database, so XpoDefault is left untouched.
            var sesja = new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema));
            var dok = new Allemex.Dokumenty.ZSEiE.PPS_2(sesja);
            var mag = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Główny" };
            // Each item is linked to the document through Dokument, so creating one adds it to the
            // document without any other call.
            Allemex.Dokumenty.ZSEiE.PPS_2_Odpad Odpad(string kod, decimal kg, decimal cena, bool bezplatnie) =>
                new Allemex.Dokumenty.ZSEiE.PPS_2_Odpad(sesja) { Dokument = dok, PozycjaKPO = new Allemex.Odpady.xKPO_Odpady(sesja) { KodOdpadu = kod, RodzajOdpadu = "Odpad " + kod }, Ilosc = kg, Jednostka = "kg", Magazyn = mag, CenaNetto = cena, Bezplatnie = bezplatnie };
            var a = Odpad("16 02 14", 250m, 0.4m, false);
            Odpad("16 02 14", 1250m, 0.4m, false);
            Odpad("20 01 36", 100m, 1m, true);
            // The two 16 02 14 items make 250 + 1250 = 1500 kg, or 1.5 Mg, giving 1600 kg with the
            // 100 kg item. Only the paid items are priced, 1500 × 0.4 = 600, because the free 100
            // × 1 item is left out.
            dok.Przelicz();
            Assert.Equal(2, dok.Podsumowanie.Count);
            var pierwszy = dok.Podsumowanie[0];
            Assert.Equal("16 02 14", pierwszy.KodOdpadu);
            Assert.Equal(1500m, pierwszy.Masa);
            Assert.Equal(1.5m, pierwszy.MasaMg);
            Assert.Equal("Główny", pierwszy.Magazyn);
            Assert.Equal(1600m, dok.MasaOdpadowKg);
            Assert.Equal(600m, dok.WartoscNetto);
            // The item's waste kind comes from its KPO line, set to "Odpad " plus the code.
            Assert.Equal("Odpad 16 02 14", a.RodzajOdpadu);
        }

        [Fact]
        public void Pps2ProtocolKeepsItsDataAndLines()
        {
            // This data layer is local, so the global default is left as it was.
            var warstwa = DevExpress.Xpo.XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            using (var uow = new DevExpress.Xpo.UnitOfWork(warstwa))
            {
                var dok = new Allemex.Dokumenty.ZSEiE.PPS_2(uow);
                var protokol = new Allemex.Dokumenty.ZSEiE.PPS_2_Protokol(uow) { Dokument = dok, Numer = "PPS-P/1/2026", NumerRejestracyjny = "WX 12345", KonkursBateryjny = true };
                protokol.Sprzet.Add(new Allemex.Odpady.ZSEiE.PPS_2_Protokol_Sprzet(uow) { KodOdpadu = "16 02 14", Ilosc = 80m });
                // Committing the unit of work saves the protocol and its equipment line before a
                // separate session reads them back.
                uow.CommitChanges();
            }
            var wczytany = Assert.Single(new DevExpress.Xpo.XPCollection<Allemex.Dokumenty.ZSEiE.PPS_2_Protokol>(new DevExpress.Xpo.Session(warstwa)).ToList());
            Assert.Equal("PPS-P/1/2026", wczytany.Numer);
            Assert.Equal("WX 12345", wczytany.NumerRejestracyjny);
            Assert.True(wczytany.KonkursBateryjny);
            // KonkursTelefony was never set, so it is read back as false.
            Assert.False(wczytany.KonkursTelefony);
            Assert.NotNull(wczytany.Dokument);
            Assert.Equal(80m, Assert.Single(wczytany.Sprzet).Ilosc);
        }
}
}
