/*
 * Seeds three contractors, runs the contractor list's special menu handlers on chosen rows through
 * Na, then reads the contractors back through a fresh session to check their codes, final flag,
 * places of business and the physical-person filter. Na handles one name at a time. It finds that
 * name's grid row, makes it the only selected and focused row, then calls the handler by name
 * through Obsluz.
 */
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using Allemex.Kontrahenci;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>The contractor list's Przepisz kod, Osoba fizyczna / Zmień typ: firma and second place of business.</summary>
    public class KontrahenciTypKodTests
    {
        static void Na(ListaKontrahentow_Okno lista, GridView widok, string Pozycja, params string[] Nazwy)
        {
            foreach (string Nazwa in Nazwy)
            {
                // Single throws if no row or more than one row has the name, so the seeded names
                // must be unique in the grid.
                int r = Enumerable.Range(0, widok.RowCount).Single(w => (widok.GetRow(w) as xKontrahent)?.Nazwa == Nazwa);
                // Clearing the selection first keeps rows chosen for an earlier name out of this
                // handler's call.
                widok.ClearSelection();
                widok.FocusedRowHandle = r;
                widok.SelectRow(r);
                Obsluz(lista, Pozycja);
            }
        }

        [Fact]
        public void SpecialItemsGiveCodesSetTheKindTheFiltersFollowAndMakeAPlaceAtTheSeat()
        {
            WOknie(() => new ListaKontrahentow_Okno(), (lista, widok) =>
            {
                new xKontrahent(XpoDefault.Session) { Nazwa = "Alfa", KodKontrahenta = "Z7" }.Save();
                new xKontrahent(XpoDefault.Session) { Nazwa = "Beta", KodKontrahenta = "Z7", Siedziba_Ulica = "Prosta 1", Siedziba_Miasto = "Warszawa" }.Save();
                new xKontrahent(XpoDefault.Session) { Nazwa = "Jan Kowalski", Pesel = "80010112345" }.Save();
                Obsluz(lista, "Przycisk_Odswiez_ItemClick");
                // Alfa and Beta both start with Z7 and Jan Kowalski has none; the assertion below
                // expects Beta to end with Z8 and Jan Kowalski with Z9, while Alfa keeps Z7.
                Na(lista, widok, "MenuSpecjalne_PrzepiszKod_ItemClick", "Beta", "Jan Kowalski");
                Na(lista, widok, "MenuSpecjalne_ZmienTyp_Firma_ItemClick", "Jan Kowalski");
                Na(lista, widok, "MenuSpecjalne_OsobaFizyczna_ItemClick", "Alfa");
                Na(lista, widok, "MenuSpecjalne_PrzypiszMiejsceProwadzenia_2_ItemClick", "Alfa", "Beta");
                // A new Session on the shared data layer reads what was stored, not the objects
                // cached in XpoDefault.Session.
                var zapisani = new XPCollection<xKontrahent>(new Session(XpoDefault.DataLayer)).OrderBy(k => k.Nazwa).ToList();
                // Alfa ends final with no place, since it has no seat address. Beta gets one
                // place, and Jan Kowalski, switched to a firm, is not final.
                Assert.Equal(new[] { ("Alfa", "Z7", true, 0), ("Beta", "Z8", false, 1), ("Jan Kowalski", "Z9", false, 0) }, zapisani.Select(k => (k.Nazwa, k.KodKontrahenta, k.Finalny, k.MiejscaDzialalnosci.Count)));
                Assert.Equal("Warszawa", zapisani[1].MiejscaDzialalnosci.Single().Miejscowosc);
                // Only Alfa is still marked a physical person, so the filter should leave exactly
                // one row.
                Obsluz(lista, "PrzyciskPokazFizyczne_ItemClick");
                Assert.Equal("Alfa", (widok.GetRow(0) as xKontrahent).Nazwa);
                Assert.Equal(1, widok.RowCount);
            });
        }
    }
}
