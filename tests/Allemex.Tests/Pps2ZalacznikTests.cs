/*
 * Two tests on the PPS KS2 invoice attachment. The first builds an attachment with a transaction
 * type, a contractor and one line, and draws two numbers from its series. It then saves them,
 * opens the attachment window, captures the print preview text and opens the lines list. The text
 * is checked only after the session callback returns. The second saves two lines, deletes one and
 * reads the store back through a separate session.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady.ZSEiE;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The PPS KS2 invoice attachment (PPS_2_Zalacznik_Okno, from its list that nothing opens): Drukuj → Podgląd wydruku previews it with its lines; its series numbers; its lines list shows the period's lines.</summary>
    public class Pps2ZalacznikTests
    {
        [Fact]
        public void PodgladShowsTheAttachmentAndTheSeriesNumbersIt()
        {
            // Declared outside the callbacks so the preview text, captured on the UI thread, can
            // still be checked after NaSesji returns.
            string tekst = null;
            NaSesji(sesja =>
            {
                var rodzaj = new RodzajeTransakcjiXPO(sesja) { Symbol = "ZPPS", Nazwa = "Załącznik", Zaklad = new ZakladyXPO(sesja) { Id = "Z1" }, OkresKsiegowy = new OkresyKsiegowe(sesja) { CzasTrwania = 12 } };
                var zalacznik = new PPS_2_Zalacznik(sesja) { RodzajTransakcji = rodzaj, DataWystawienia = new System.DateTime(2026, 3, 2), Kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Odbiorca", NIP = "1234563218" } };
                var pozycja = new PPS_2_Zalacznik_Pozycja(sesja) { Dokument = zalacznik, Lp = 1, NazwaTowaru = "Lodówka", StawkaVAT_Nazwa = "23", WartoscNetto_Klient = 100m, WartoscBrutto_Klient = 123m };
                // Copies the contractor's name and NIP onto the attachment's own fields, which the
                // assert after the window work expects to hold Odbiorca and 1234563218.
                zalacznik.Kontrahent_ZapiszDane();
                foreach (var numer in new[] { "PPS2/ZAL/0001/2026", "PPS2/ZAL/0002/2026" })
                {
                    // Seria is cleared before each GenerujNumer call. The expected numbers show
                    // that each call yields the next counter value, 0001 and then 0002, so the
                    // attachment ends up with 0002, the number the preview title must show.
                    zalacznik.Seria = null;
                    PPS_2_Zalacznik_SeriaNumeracji.GenerujNumer(zalacznik);
                    Assert.Equal(numer, zalacznik.Numer);
                }
                zalacznik.Save();
                pozycja.Save();
                OnSta(() =>
                {
                    using (var okno = new PPS_2_Zalacznik_Okno { xModel = zalacznik })
                    {
                        okno.Show();
                        // Processes pending window messages so the shown window has finished
                        // loading before its print menu is clicked.
                        Application.DoEvents();
                        // The text returned by Podglad is what the Assert.Contains checks after
                        // NaSesji search.
                        tekst = FakturyAkcyzaTests.Podglad(() => Field<DevExpress.XtraBars.BarSubItem>(okno, "MenuDrukuj_Podglad").PerformClick());
                    }
                    using (var lista = new PPS_2_Zalacznik_Pozycja_Lista())
                    {
                        lista.Show();
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Odswiez").PerformClick();
                        // The refreshed grid's data source is read as view models, and only the
                        // one saved line, Lodówka, is expected in it.
                        Assert.Equal(new[] { "Lodówka" }, ((System.Collections.IEnumerable)Field<DevExpress.XtraGrid.GridControl>(lista, "Lista").DataSource).Cast<PPS_2_Zalacznik_Pozycja_ViewModel>().Select(p => p.NazwaTowaru).ToArray());
                    }
                });
                Assert.Equal(("Odbiorca", "1234563218"), (zalacznik.Kontrahent_Nazwa, zalacznik.Kontrahent_NIP));
            });
            Assert.Contains("Załącznik do faktury z PPS KS2 PPS2/ZAL/0002/2026", tekst);
            Assert.Contains("Kontrahent: Odbiorca", tekst);
            Assert.Contains("Lodówka", tekst);
            // Formats 123 with N2 in the current culture, so the check matches the gross value
            // however that culture writes thousands and decimals.
            Assert.Contains(123m.ToString("N2"), tekst);
        }

        [Fact]
        public void DeletingOneLineKeepsTheAttachmentAndItsOtherLines()
        {
            NaSesji(sesja =>
            {
                var zalacznik = new PPS_2_Zalacznik(sesja) { Numer = "PPS2/ZAL/0001/2026" };
                zalacznik.Save();
                var lodowka = new PPS_2_Zalacznik_Pozycja(sesja) { Dokument = zalacznik, Lp = 1, NazwaTowaru = "Lodówka" };
                var pralka = new PPS_2_Zalacznik_Pozycja(sesja) { Dokument = zalacznik, Lp = 2, NazwaTowaru = "Pralka" };
                lodowka.Save();
                pralka.Save();

                lodowka.Delete();

                // A new Session on the same data layer queries the store itself, so the asserts
                // see what Delete left there rather than objects held by the test session.
                var odczyt = new Session(sesja.DataLayer);
                // Assert.Single requires exactly one attachment to remain; deleting a line must
                // not take its document with it.
                Assert.Equal("PPS2/ZAL/0001/2026", Assert.Single(new XPCollection<PPS_2_Zalacznik>(odczyt)).Numer);
                Assert.Equal("Pralka", Assert.Single(new XPCollection<PPS_2_Zalacznik_Pozycja>(odczyt)).NazwaTowaru);
            });
        }
    }
}
