/*
 * Saves a DPR with two receipt lines, creates the default DPR series twice, then opens the DPR
 * list and captures the preview of its document. The preview is checked for the heading, the
 * target copy, the contractor, a line's KPO number, the impurity share and the total mass. A
 * repeated default-series call must leave one series numbered from 1.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The DPR list (ListaDPR_Okno, opened by nothing): Drukuj → Podgląd previews the focused document's target copy with its lines; the default DPR series.</summary>
    public class DprTests
    {
        [Fact]
        public void PodgladShowsTheTargetCopyWithTheLinesAndTheirImpurityShare()
        {
            string tekst = null;
            NaSesji(sesja =>
            {
                using (var uow = new UnitOfWork(sesja.DataLayer))
                {
                    var dpr = new DPR(uow) { Numer = "DPR/3/2026", Rodzaj = Allemex.Dodatki.TypDokumentu.DPR, Kontrahent = new Allemex.Kontrahenci.xKontrahent(uow) { Nazwa = "Huta Szkła" } };
                    foreach (var (kod, masa, zanieczyszczenia) in new[] { ("15 01 07", 12.5m, 0.35m), ("15 01 02", 4m, 0m) })
                    {
                        var linia = new DPRPozycjaPrzyjecie(uow) { KodOdpadu = kod, MasaMg = masa, MasaZanieczyszczen = zanieczyszczenia, NumerKPO = "KPO/" + kod };
                        // Przelicz runs on each line before it is added; the expected share below
                        // is derived from the two masses set here.
                        linia.Przelicz();
                        dpr.Przyjecia.Add(linia);
                    }
                    uow.CommitChanges();
                }
                // Called twice on purpose: the list below must still hold only the DPR series,
                // with next number 1.
                DPRSeria.UtworzDomyslne();
                DPRSeria.UtworzDomyslne();
                Assert.Equal(new[] { ("DPR", 1) }, DPRSeria.GenerujListe(new Session(sesja.DataLayer)).Select(s => (s.Seria, s.KolejnyNumer)).ToArray());
                OnSta(() =>
                {
                    // The list is opened with Tag "DPR", and the one saved document is expected to
                    // be the row the preview prints.
                    using (var lista = new ListaDPR_Okno { Tag = "DPR" })
                    {
                        lista.Show();
                        Application.DoEvents();
                        tekst = FakturyAkcyzaTests.Podglad(() => Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuDrukuj_Podglad").PerformClick());
                    }
                });
            });
            Assert.Contains("Dokument DPR DPR/3/2026", tekst);
            Assert.Contains("Egzemplarz docelowy", tekst);
            Assert.Contains("Kontrahent: Huta Szkła", tekst);
            Assert.Contains("KPO/15 01 07", tekst);
            // 0.35 of impurities in 12.5 of mass is 2.80 percent, formatted with the current
            // culture like the expected text.
            Assert.Contains(2.80m.ToString("N2"), tekst);
            // 12.5 plus 4 gives the total mass of 16.5, expected with four decimals.
            Assert.Contains(16.5m.ToString("N4"), tekst);
        }
    }
}
