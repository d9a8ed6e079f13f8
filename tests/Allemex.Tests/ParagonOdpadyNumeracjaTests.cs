/*
 * Adds three waste receipts through Magazyn → Paragon Odpady: one with an empty number, one typed
 * as RĘCZNY/1, and a second empty one. The empty ones are expected to take PAR/1/ and PAR/2/ with
 * the current year from the series. The typed one is expected to be kept exactly as typed. The
 * single series record should then point at 3 as its next number.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Waste receipt numbering, from Magazyn → Paragon Odpady's Dodaj over a store of its own: a new
    /// receipt is offered the default series, and one stored without a typed number takes the series' next.
    /// </summary>
    public class ParagonOdpadyNumeracjaTests : KeepsXpoDefaults
    {
        [Fact]
        public void ReceiptsWithoutATypedNumberAreNumberedInTheirSeriesAndATypedOneIsKept()
        {
            NaSesji(sesja =>
            {
                new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac A" }.Save();
                ListyDodatkiDemontazTests.ZMenu<ParagonOdpady_Lista>("MenuMagazyn_ParagonOdpady_ItemClick", lista =>
                {
                    foreach (string numer in new[] { "", "RĘCZNY/1", "" })
                    {
                        bool ok = false;
                        ParagonTests.Kliknij(lista, "Przycisk_Dodaj", d =>
                        {
                            // ok guards against filling the same window again on a later timer
                            // tick, and it also proves below that a receipt window appeared.
                            if (!(d is ParagonOdpady_Okno paragon) || ok) return;
                            ok = true;
                            Field<DevExpress.XtraEditors.TextEdit>(paragon, "Numer").Text = numer;
                            Field<DevExpress.XtraEditors.SimpleButton>(paragon, "Przycisk_OK").PerformClick();
                        });
                        Assert.True(ok);
                    }
                });
                var odczyt = new Session(sesja.DataLayer);
                int rok = DateTime.Now.Year;
                // The numbers are sorted before comparison, so the order in which the store
                // returns them does not matter.
                Assert.Equal(new[] { "PAR/1/" + rok, "PAR/2/" + rok, "RĘCZNY/1" }, new XPCollection<ParagonOdpady>(odczyt).Select(p => p.Numer).OrderBy(n => n).ToArray());
                // Only the two untyped receipts drew from the series, so a counter that started at
                // 1 now stands at 3; Single also proves that only one series exists.
                Assert.Equal(3, new XPCollection<ParagonOdpady_SeriaNumeracji>(odczyt).Single().KolejnyNumer);
            });
        }
    }
}
