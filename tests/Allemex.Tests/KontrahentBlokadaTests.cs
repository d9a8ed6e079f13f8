/*
 * Saves a block for a contractor and checks that it starts active, dated today, with no
 * deactivation date. It then saves the block as inactive and reads it back to check that the
 * deactivation date is today.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using Allemex.Kontrahenci;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>A contractor's block: active and dated when made, its deactivation dated when saved inactive.</summary>
    public class KontrahentBlokadaTests
    {
        [Fact]
        public void BlockStartsActiveAndKeepsItsDeactivationDate()
        {
            NaSesji(sesja =>
            {
                var kontrahent = new xKontrahent(sesja) { Nazwa = "Alfa" };
                kontrahent.Save();
                var blokada = new xKontrahent_Blokada(sesja) { Kontrahent = kontrahent, Opis = "Zaległe płatności" };
                blokada.Save();
                // DateTime.MinValue in DataDezaktywacji stands for a block that was never
                // deactivated.
                Assert.True(blokada.Aktywna && blokada.DataUtworzenia.Date == DateTime.Today && blokada.DataDezaktywacji == DateTime.MinValue);
                blokada.Aktywna = false;
                blokada.Save();
                // A separate session reads the stored row. Single requires the one block saved
                // above to be the only one.
                var zapisana = new XPCollection<xKontrahent_Blokada>(new Session(sesja.DataLayer)).Single();
                Assert.Equal((false, DateTime.Today), (zapisana.Aktywna, zapisana.DataDezaktywacji.Date));
            });
        }
    }
}
