/*
 * Runs two static fix-ups directly against a fresh store and checks the stored results.
 * Zalacznik7.Popraw gives annex 7 records a number and a record card, and DPR.SprawdzWydruki
 * recomputes a DPR document's totals from its intake lines. Each test commits its data in its own
 * unit of work before calling the fix-up. It then reads the results back through a new Session, so
 * they come from the store.
 */
using System.Linq;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>Fix-ups of stored records nothing in the windows calls: annex 7's Popraw, the DPR documents' check before printing.</summary>
    public class PoprawSprawdzTests
    {
        [Fact]
        public void AnnexesStoredWithoutNumberOrCardGetThemFromPopraw()
        {
            NaSesji(sesja =>
            {
                using (var uow = new UnitOfWork(sesja.DataLayer))
                {
                    // The card's waste code has spaces and the first annex's code has none, yet
                    // the test expects them to match.
                    new xKEO(uow) { Numer = "KEO/1/2026", KodOdpadu = "17 04 05", Rok = 2026 };
                    new Zalacznik7(uow) { KodOdpadu_Krajowy = "170405" };
                    // This annex already has a number, and no card carries its waste code 15 01
                    // 01.
                    new Zalacznik7(uow) { Numer = "Z7/9", KodOdpadu_Krajowy = "15 01 01" };
                    uow.CommitChanges();
                }
                Zalacznik7.Popraw();
                var zalaczniki = new XPCollection<Zalacznik7>(new Session(sesja.DataLayer)).OrderBy(z => z.Id).ToList();
                Assert.False(string.IsNullOrEmpty(zalaczniki[0].Numer));
                // The numbered annex keeps Z7/9 and gets no card (null).
                Assert.Equal(("KEO/1/2026", "Z7/9", (string)null), (zalaczniki[0].KartaEwidencji, zalaczniki[1].Numer, zalaczniki[1].KartaEwidencji));
            });
        }

        [Fact]
        public void SprawdzWydrukiBringsTheDocumentsTotalsToTheirLines()
        {
            NaSesji(sesja =>
            {
                using (var uow = new UnitOfWork(sesja.DataLayer))
                {
                    // The stored total of 99 is wrong on purpose, so the check has to replace it
                    // rather than leave it.
                    var dpr = new DPR(uow) { Numer = "DPR/1/2026", Razem_MasaOdpadow = 99m };
                    dpr.Przyjecia.Add(new DPRPozycjaPrzyjecie(uow) { MasaMg = 12.5m, MasaZanieczyszczen = 0.35m, MasaWnioskowana = 12m });
                    dpr.Przyjecia.Add(new DPRPozycjaPrzyjecie(uow) { MasaMg = 4m, MasaWnioskowana = 4m });
                    uow.CommitChanges();
                }
                DPR.SprawdzWydruki();
                var d = new XPCollection<DPR>(new Session(sesja.DataLayer)).Single();
                // Totals come from the lines: 12.5 + 4 = 16.5 mass, 0.35 impurities, 0.35 / 16.5 ×
                // 100 ≈ 2.12 percent, and 12 + 4 = 16 requested.
                Assert.Equal((16.5m, 0.35m, 2.12m, 16m), (d.Razem_MasaOdpadow, d.Razem_MasaZanieczyszczen, d.ProcentZanieczyszczen, d.Razem_MasaWnioskowana));
            });
        }
    }
}
