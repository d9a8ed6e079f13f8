/*
 * Tests that the intake series window stores the typed series and counter, and that intakes then
 * take their numbers from them. UtworzDomyslne makes the warehouse and its series, and the window
 * edits that one series in its own unit. Three intakes, complete or not, are then each stored in a
 * fresh unit, whose commit lets the next intake see the advanced counter.
 */
using System.Linq;
using Allemex.DemontazPojazdow;
using Allemex.Odpady.DemontazPojazdow;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The intake series window stores its series; an intake with no typed number takes the next one of its warehouse's series.</summary>
    public class PrzyjeciePojazdu_SeriaTests : KeepsXpoDefaults
    {
        [Fact]
        public void SeriesWindowStoresTheSeriesAndIntakesAreNumberedInIt()
        {
            NaSesji(sesja =>
            {
                MagazynPojazdow.UtworzDomyslne();
                OnSta(() =>
                {
                    var uow = new UnitOfWork(sesja.DataLayer);
                    // The window is given its own unit and the single series that UtworzDomyslne
                    // made.
                    using (var okno = new PrzyjeciePojazdu_SeriaOkno { Sesja = uow, xModel = new XPCollection<PrzyjeciePojazdu_Seria>(uow).Single() })
                    {
                        okno.Show();
                        Field<TextEdit>(okno, "SeriaKompletny").Text = "PP/";
                        Field<SpinEdit>(okno, "KolejnyNumerKompletny").EditValue = 7;
                        Field<TextEdit>(okno, "SeriaNieKompletny").Text = "PPNK/";
                        Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    }
                });
                // Select is lazy, so ToList is what runs the three intakes, in order: complete,
                // incomplete, complete.
                var numery = new[] { true, false, true }.Select(kompletny =>
                {
                    var uow = new UnitOfWork(sesja.DataLayer);
                    var przyjecie = new xPrzyjeciePojazdu(uow) { Marka = "Opel", Model = "Astra", Kompletny = kompletny, Magazyn = new XPCollection<MagazynPojazdow>(uow).Single() };
                    przyjecie.Zapisz();
                    uow.CommitChanges();
                    return przyjecie.Numer;
                }).ToList();
                // The typed counter of 7 gives PP/8 and then PP/9 for the complete intakes. The
                // incomplete series had no counter typed and gives PPNK/1, so the two series count
                // separately.
                Assert.Equal(new[] { "PP/8", "PPNK/1", "PP/9" }, numery);
            });
        }
    }
}
