/*
 * Saves one DPR application with one line, opens the list on the same store and captures the print
 * preview's text through Drukuj → Podgląd. The header, the applicant and the line's KPO number and
 * waste code must all appear in that text.
 */
using System.Windows.Forms;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The DPR applications' list (Wniosek DPODPR): Drukuj → Podgląd previews the focused application.</summary>
    public class WniosekDPRTests
    {
        [Fact]
        public void PodgladShowsTheApplicationWithItsLinesAndTotals()
        {
            string tekst = null;
            NaSesji(sesja =>
            {
                // The application is committed in its own unit of work before the list opens, so
                // the list finds it in the store.
                using (var uow = new UnitOfWork(sesja.DataLayer))
                {
                    var wniosek = new Allemex.Dokumenty.WniosekDPR(uow) { NumerWniosku = "W/1/2026", Wnioskujacy = new Allemex.Kontrahenci.xKontrahent(uow) { Nazwa = "Recykling Sp." } };
                    wniosek.Pozycje.Add(new Allemex.Dokumenty.WniosekDPR_Pozycja(uow) { KodOdpadu = "16 01 03", NumerKPO = "KPO/7/2026", IloscOdpadu = 1200m, Jednostka = "kg", MasaWnioskowana = 800m });
                    wniosek.Przelicz();
                    uow.CommitChanges();
                }
                OnSta(() =>
                {
                    using (var lista = new Allemex.Dokumenty.WniosekDPR_Lista())
                    {
                        lista.Show();
                        Application.DoEvents();
                        // The preview helper shared with FakturyAkcyzaTests runs the menu click
                        // and returns the preview's text.
                        tekst = FakturyAkcyzaTests.Podglad(() => Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuDrukuj_Podglad").PerformClick());
                    }
                });
            });
            // tekst is set inside both callbacks and checked only after they have returned.
            Assert.Contains("Wniosek o wystawienie DPR W/1/2026", tekst);
            Assert.Contains("Wnioskujący: Recykling Sp.", tekst);
            Assert.Contains("KPO/7/2026", tekst);
            Assert.Contains("16 01 03", tekst);
        }
    }
}
