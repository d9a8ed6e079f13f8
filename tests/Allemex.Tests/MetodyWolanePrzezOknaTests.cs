/*
 * Each test builds its data on the session NaSesji gives. It then drives the window or static
 * helper the program uses to reach a model method, clicking buttons found through Field inside
 * OnSta. Stored results are read back through a new Session on the same data layer, so only
 * committed data counts. Values that are only recomputed are read from the objects in memory.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using Allemex.Odpady.Faktury;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Methods that the program's windows call: each runs through the
    /// window or helper that calls it.
    /// </summary>
    public class MetodyWolanePrzezOknaTests : KeepsXpoDefaults
    {
        [Fact]
        public void AccountingNoteSavedWithoutANumberTakesTheNextNumberOfItsSeries()
        {
            NaSesji(sesja =>
            {
                // With a single Roczna series and a single contractor, index 0 and the series are
                // unambiguous. The first note must then be numbered NK/1/ followed by the current
                // year.
                new NotaKsiegowa_SeriaNumeracji(sesja) { Nazwa = "Noty", Seria = "NK", TypNumeracji = Allemex.Dodatki.TypNumeracji.Roczna }.Save();
                new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Odbiorca" }.Save();
                OnSta(() =>
                {
                    using (var okno = new NotaKsiegowa_Edycja())
                    {
                        okno.Show();
                        Field<ComboBoxEdit>(okno, "Kontrahent").SelectedIndex = 0;
                        Field<CalcEdit>(okno, "Wartosc").Value = 50m;
                        Field<SimpleButton>(okno, "Przycisk_Zapisz").PerformClick();
                        Assert.True(okno.Sukces);
                    }
                });
                // Assert.Single also checks that one save created exactly one note.
                var nota = Assert.Single(new XPCollection<NotaKsiegowa>(new Session(XpoDefault.DataLayer)));
                Assert.Equal("NK/1/" + DateTime.Today.Year, nota.Numer);
            });
        }

        [Fact]
        public void DepositIntakeRecomputesTheFocusedSettledLineFromItsQuantityPriceAndRate()
        {
            NaSesji(sesja =>
            {
                var kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { NazwaSkrocona = "Złomex" };
                var adres = new Allemex.Kontrahenci.xKontrahent_MiejsceDzialalnosci(sesja);
                kontrahent.MiejscaDzialalnosci.Add(adres);
                var dokument = new PrzyjecieDepozytowe(sesja) { Numer = "PD/1", Kontrahent = kontrahent, KontrahentAdresInfo = adres, DataWystawienia = new DateTime(2026, 3, 1) };
                // Worked example: 2.5 × 4 gives 10 net, and 10 plus 23% gives 12.3 gross, the two
                // values asserted below.
                var pozycja = new PrzyjecieDepozytowe_Pozycja_Rozliczona(sesja) { NazwaTowaru = "Złom żelazny", IloscTowaru = 2.5m, CenaNetto = 4m, StawkaVAT = 23 };
                dokument.PozycjeRozliczone.Add(pozycja);
                OnSta(() =>
                {
                    using (var okno = new PrzyjecieDepozytowe_Okno { xModel = dokument })
                    {
                        okno.Show();
                        Application.DoEvents();
                        // Row 0 is the only settled line. The window is disposed right after
                        // Modyfikuj, so the results are read from the line object itself, not from
                        // the store.
                        Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy_Rozliczone").FocusedRowHandle = 0;
                        Field<SimpleButton>(okno, "Przycisk_Rozliczone_Modyfikuj").PerformClick();
                    }
                });
                Assert.Equal(new[] { 10m, 12.3m }, new[] { pozycja.WartoscNetto, pozycja.WartoscBrutto });
            });
        }

        [Fact]
        public void PayerUpdateOfAnEquipmentAttachmentKeepsThePayersDataOnIt()
        {
            NaSesji(sesja =>
            {
                // A UnitOfWork on the session's data layer commits the payer and the attachment,
                // so the attachment has an Id to be reloaded by.
                var uow = new UnitOfWork(sesja.DataLayer);
                var platnik = new Allemex.Kontrahenci.xKontrahent(uow) { Nazwa = "Elektro-Recykling", NIP = "5250001009", Miasto = "Radom", Ulica = "Polna", KodPocztowy = "26-600" };
                var zalacznik = new Allemex.Odpady.ZSEiE.PPS_2_Zalacznik(uow);
                uow.CommitChanges();

                // The helper is called with no window. A fresh Session reads the attachment back,
                // so the copied fields pass only if the helper committed them.
                GlownyModul.Uaktualnianie_Platnika(platnik, zalacznik);

                var zapisany = new Session(sesja.DataLayer).GetObjectByKey<Allemex.Odpady.ZSEiE.PPS_2_Zalacznik>(zalacznik.Id);
                Assert.Equal(new[] { "Elektro-Recykling", "5250001009", "Radom", "Polna", "26-600" },
                    new[] { zapisany.Fakturujacy_Nazwa, zapisany.Fakturujacy_NIP, zapisany.Fakturujacy_Miasto, zapisany.Fakturujacy_Ulica, zapisany.Fakturujacy_KodPocztowy });
            });
        }

        [Fact]
        public void SalesProtocolIssuedFromTheWeighingTicketListTakesTheTicketsLinesAndTheDefaultSeriesNumber()
        {
            NaSesji(sesja =>
            {
                var worek = new Allemex.Dodatki.Slowniki.Opakowanie(sesja) { Nazwa = "Złom stalowy", Jednostka = "kg" };
                var kwit = new KwitWagowyBS(sesja) { Numer = "2024/1/BS", NumerRejestracyjny = "WA 12345", Status = StatusKwitu.Otwarty };
                // Worked example: a mass of 5000 with contamination 100 gives the 4900 asserted on
                // the protocol line.
                new KwitWagowyBS_Pozycja(sesja) { KwitWagowyBS = kwit, Odpad = worek, Masa = 5000, Zanieczyszczenie = 100 }.Save();
                kwit.Przelicz();
                kwit.Save();
                OnSta(() =>
                {
                    using (var okno = new KwitWagowyBS_Lista())
                    {
                        okno.Show();
                        Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy").FocusedRowHandle = 0;
                        // Row 0 is the only ticket, and GenerujPS issues the protocol from it.
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "DokumentyPowiazane_GenerujPS").PerformClick();
                    }
                });
                var ps = Assert.Single(new XPCollection<ProtokolSprzedazyBS>(new Session(sesja.DataLayer)));
                Assert.Equal(new object[] { "PS/1", "2024/1/BS", "WA 12345" }, new object[] { ps.Numer, ps.KwitWagowy.Numer, ps.NumerRejestracyjny });
                var linia = Assert.Single(ps.PozycjeKW);
                Assert.Equal(new object[] { "Złom stalowy", "kg", 4900m }, new object[] { linia.NazwaTowaru, linia.Jednostka, linia.MasaTowaru });
                // Reloading the ticket checks that WygenerowanoPS and NumerPS were stored on it,
                // which links it to PS/1.
                var zapisany = new Session(sesja.DataLayer).GetObjectByKey<KwitWagowyBS>(kwit.Id);
                Assert.True(zapisany.WygenerowanoPS);
                Assert.Equal("PS/1", zapisany.NumerPS);
            });
        }

        [Fact]
        public void PollutionSourceListPreviewShowsItsTitleAndRows()
        {
            NaSesji(sesja =>
            {
                new Allemex.Oplaty.ZrodloPowstania(sesja) { RodzajInstalacji = "Kocioł gazowy" }.Save();
                string tekst = null;
                OnSta(() =>
                {
                    using (var lista = new Allemex.Oplaty.Lista_ZrodelPowstania())
                    using (var czasomierz = new Timer { Interval = 50 })
                    {
                        lista.Show();
                        Application.DoEvents();
                        czasomierz.Tick += (s, e) =>
                        {
                            // The preview is taken to be any visible form other than the list that
                            // contains a TextBox. !InvokeRequired limits the search to forms of
                            // this thread, whose controls can be read here.
                            var podglad = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != lista && f.Visible && !f.InvokeRequired && All(f).OfType<TextBox>().Any());
                            if (podglad == null) return;
                            // The timer stops first so that later ticks do not read a form that is
                            // being closed.
                            czasomierz.Stop();
                            tekst = string.Join("\n", All(podglad).OfType<TextBox>().Select(t => t.Text));
                            podglad.Close();
                        };
                        // The timer starts before the click, so it finds the preview whether or
                        // not the click returns before the preview closes.
                        czasomierz.Start();
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuDrukuj_PodgladWydruku").PerformClick();
                    }
                });
                Assert.Contains("Lista źródeł powstania zanieczyszczeń", tekst);
                Assert.Contains("Kocioł gazowy", tekst);
            });
        }
    }
}
