/*
 * Opens the order waste-line list through WOknie and checks its OK. With nothing chosen, the
 * result stays None. After two lines are saved, the list refreshed and the second line focused, OK
 * gives DialogResult.OK and Wybrane holds that line alone.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using Allemex.Odpady;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>The orders' waste-line list (opened by nothing): OK returns the chosen lines, and only when one is chosen.</summary>
    public class ZamowienieOdpadListaTests
    {
        [Fact]
        public void OkReturnsTheSelectedWasteLines()
        {
            WOknie(() => new Zamowienie_Odpad_Lista(), (okno, widok) =>
            {
                Obsluz(okno, "Przycisk_OK_Click");
                Assert.Equal(DialogResult.None, okno.DialogResult);
                foreach (var kod in new[] { "15 01 01", "15 01 02" })
                    new Zamowienie_Odpad(XpoDefault.Session) { KodOdpadu = kod }.Save();
                Obsluz(okno, "Przycisk_Odswiez_ItemClick");
                // LocateByValue finds the row whose KodOdpadu is the second code, whatever order
                // the grid shows.
                widok.FocusedRowHandle = widok.LocateByValue("KodOdpadu", "15 01 02");
                Obsluz(okno, "Przycisk_OK_Click");
                Assert.Equal(DialogResult.OK, okno.DialogResult);
                Assert.Equal("15 01 02", okno.Wybrane.Single().KodOdpadu);
            });
        }
    }
}
