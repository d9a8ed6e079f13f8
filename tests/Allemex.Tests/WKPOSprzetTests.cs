/*
 * Drives the equipment card windows by hand. With the list window open, it fills two cards through
 * WKPO_SprzetOkno. Each line is added through the card's Dodaj handler, and Gdy answers the line
 * window it opens. Pressing OK on each card stores it. The list is then refreshed, and the stored
 * cards are read back through a new Session to check their numbers, summed masses and line waste
 * codes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>KPO equipment cards (ListaWKPOSprzet_Okno, opened by no menu): its card window WKPO_SprzetOkno (what its Dodaj opens), whose Dodaj adds lines in Pozycja_WKPO_SprzetOkno; OK numbers it in its series and sums its lines.</summary>
    public class WKPOSprzetTests
    {
        [Fact]
        public void DodajStoresNumberedCardsWithTheirLines()
        {
            NaSesji(sesja =>
            {
                OnSta(() =>
                {
                    using (var lista = new ListaWKPOSprzet_Okno())
                    {
                        lista.Show();
                        Application.DoEvents();
                        // The first card gets one line of 120 and the second gets two lines of 30
                        // and 45.5, so the expected sums are 120 and 75.5.
                        foreach (var masy in new[] { new[] { 120m }, new[] { 30m, 45.5m } })
                            using (var karta = new WKPO_SprzetOkno())
                            {
                                karta.Show();
                                Application.DoEvents();
                                // The waste code is typed only on the card, yet the final assert
                                // finds it on each card's first line.
                                Field<TextEdit>(karta, "KodOdpadu").Text = "16 02 14";
                                foreach (decimal masa in masy)
                                    using (KontenerOknoTests.Gdy<Pozycja_WKPO_SprzetOkno>(pozycja =>
                                    {
                                        Field<TextEdit>(pozycja, "NazwaSprzetu").Text = "Pralka " + masa;
                                        Field<CalcEdit>(pozycja, "Masa").Value = masa;
                                        KontenerOknoTests.Obsluz(pozycja, "PrzyciskOK_Click");
                                    }))
                                        KontenerOknoTests.Obsluz(karta, "PrzyciskDodaj_Click");
                                KontenerOknoTests.Obsluz(karta, "PrzyciskOK_Click");
                            }
                        // The list shows the new cards only after Odśwież.
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskOdswiez").PerformClick();
                        Assert.Equal(2, Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").RowCount);
                    }
                });
                // Ordering by Id compares the numbers in the order the cards were made: 001 then
                // 002 in this year's PU series.
                var karty = new XPCollection<xWKPO_Sprzet>(new Session(sesja.DataLayer)).OrderBy(k => k.Id).ToList();
                int rok = DateTime.Today.Year;
                Assert.Equal(new[] { "001/PU/" + rok, "002/PU/" + rok }, karty.Select(k => k.Numer).ToArray());
                Assert.Equal(new[] { 120m, 75.5m }, karty.Select(k => k.MasaOdpadow).ToArray());
                Assert.Equal(new[] { "16 02 14", "16 02 14" }, karty.Select(k => k.Pozycje.First().KodOdpadu).ToArray());
            });
        }
    }
}
