/*
 * Marks one contractor a physical person and changes another to a firm through the contractor
 * list's menu. It then opens the waste receipt window and checks that its Kontrahenci collection
 * offers only the person.
 */
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using Allemex.Kontrahenci;
using Allemex.Odpady;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>The contractor list's Osoba fizyczna / Zmień typ: firma against the waste receipt window's buyers (final buyers of the ordinary kind).</summary>
    public class KontrahentOsobaParagonTests
    {
        [Fact]
        public void ContractorMarkedAPersonIsOfferedByTheReceiptWindowAndAFirmIsNot()
        {
            WOknie(() => new ListaKontrahentow_Okno(), (lista, widok) =>
            {
                // Jan Kowalski starts with Typ 2 and Metalex starts final, so the receipt window's
                // result depends on what the two menu handlers change.
                new xKontrahent(XpoDefault.Session) { Nazwa = "Jan Kowalski", Typ = 2 }.Save();
                new xKontrahent(XpoDefault.Session) { Nazwa = "Metalex", Finalny = true }.Save();
                Obsluz(lista, "Przycisk_Odswiez_ItemClick");
                foreach (var (Nazwa, Pozycja) in new[] { ("Jan Kowalski", "MenuSpecjalne_OsobaFizyczna_ItemClick"), ("Metalex", "MenuSpecjalne_ZmienTyp_Firma_ItemClick") })
                {
                    // Single throws unless exactly one row carries the name. The
                    // clear-focus-select order limits the handler to that row.
                    int r = Enumerable.Range(0, widok.RowCount).Single(w => (widok.GetRow(w) as xKontrahent)?.Nazwa == Nazwa);
                    widok.ClearSelection();
                    widok.FocusedRowHandle = r;
                    widok.SelectRow(r);
                    Obsluz(lista, Pozycja);
                }
                // The receipt window is built after both handlers ran, so its list reflects the
                // changed contractors.
                using (var paragon = new ParagonOdpady_Okno())
                    Assert.Equal(new[] { "Jan Kowalski" }, Field<XPCollection>(paragon, "Kontrahenci").Cast<xKontrahent>().Select(k => k.Nazwa));
            });
        }
    }
}
