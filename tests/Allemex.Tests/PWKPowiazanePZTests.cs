/*
 * Checks that Powiązane → PZ on the PWK list opens the PZ Odpady window for the receipt whose UUID
 * matches the focused confirmation's DokumentMagazynowy_UUID.
 */
using System.Linq;
using DevExpress.Xpo;
using Allemex.Odpady;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>The PWK list's Powiązane → PZ: the PZ Odpady the confirmation is linked to opens in its window.</summary>
    public class PWKPowiazanePZTests
    {
        [Fact]
        public void LinkedReceiptOpensInItsWindow()
        {
            WOknie(() => new ListaPWK_Okno(), (lista, widok) =>
            {
                new xPZOdpady(XpoDefault.Session) { UUID = "pz-7" }.Save();
                new PotwierdzenieWystawieniaKontenera(XpoDefault.Session) { Numer = "PWK/1", DokumentMagazynowy_UUID = "pz-7" }.Save();
                Obsluz(lista, "Przycisk_Odswiez_ItemClick");
                widok.FocusedRowHandle = 0;
                string otwarty = null;
                // The handler records the UUID of the model the window opened with, then closes it
                // with OK; a window opened without a model leaves otwarty null and fails the
                // check.
                using (KontenerOknoTests.Gdy<xPZOdpady_Okno>(okno => { otwarty = okno.xModel?.UUID; okno.DialogResult = System.Windows.Forms.DialogResult.OK; }))
                    Obsluz(lista, "MenuPowiazane_PZ_ItemClick");
                Assert.Equal("pz-7", otwarty);
            });
        }
    }
}
