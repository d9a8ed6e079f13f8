/*
 * Merges a duplicate contractor into another, removes contractors that nothing refers to, and sets
 * a carer, all from the contractor list. The duplicate Alfa Sp is referenced by a cash document
 * through its navigation property and by a KPO row only through its Id, so the merge has to
 * repoint both kinds of reference. Zbedny has no references. Dialogs opened by the handlers are
 * answered in the Klik callbacks, and the outcome is read back through a new session.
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
    /// <summary>The contractor list's Scal, Usuń zbędnych and Uaktualnij handlowców, on the rows the user selects.</summary>
    public class KontrahenciScalTests
    {
        static int Wiersz(GridView widok, string Nazwa) => Enumerable.Range(0, widok.RowCount).Single(r => (widok.GetRow(r) as xKontrahent)?.Nazwa == Nazwa);

        [Fact]
        public void MergeRepointsTheDuplicatesReferencesThenUnusedOnesAreDeletedAndTheCarerIsSet()
        {
            WOknie(() => new ListaKontrahentow_Okno(), (lista, widok) =>
            {
                var alfa = new xKontrahent(XpoDefault.Session) { Nazwa = "Alfa" };
                alfa.Save();
                var duplikat = new xKontrahent(XpoDefault.Session) { Nazwa = "Alfa Sp" };
                duplikat.Save();
                new xKontrahent(XpoDefault.Session) { Nazwa = "Zbedny" }.Save();
                new Kasa.DokumentKasowy(XpoDefault.Session) { Numer = "KW/0001/2026", Kontrahent = duplikat }.Save();
                new Odpady.xKPO(XpoDefault.Session) { IdKontrahenta = duplikat.Id }.Save();
                new Dodatki.Uzytkownik(XpoDefault.Session) { Nazwa = "Anna" }.Save();
                Obsluz(lista, "Przycisk_Odswiez_ItemClick");
                widok.FocusedRowHandle = Wiersz(widok, "Alfa");
                Klik(lista, "MenuSpecjalne_Scal_ItemClick", d =>
                {
                    // The merge handler opens a second contractor list to pick the duplicate;
                    // there Alfa Sp is focused and OK is pressed, and any other dialog it shows is
                    // answered with Tak.
                    if (d is ListaKontrahentow_Okno wybor) { var w = Field<GridView>(wybor, "WidokListy"); w.FocusedRowHandle = Wiersz(w, "Alfa Sp"); Obsluz(wybor, "PrzyciskOK_Click"); }
                    else Tak(d);
                });
                Klik(lista, "MenuSpecjalne_UsunZbednych_ItemClick", Tak);
                widok.ClearSelection();
                widok.FocusedRowHandle = Wiersz(widok, "Alfa");
                // Row 0 of the user picker is Anna, the only user saved.
                Klik(lista, "MenuSpecjalne_UaktualnijHandlowcow_ItemClick", d => { Field<GridView>(d, "WidokListy").FocusedRowHandle = 0; Obsluz(d, "PrzyciskOK_Click"); });
                var sesja = new Session(XpoDefault.DataLayer);
                Assert.Equal(new[] { "Alfa" }, new XPCollection<xKontrahent>(sesja).Select(k => k.Nazwa));
                // Only Alfa survives, the cash document and the KPO row now point at Alfa's Id,
                // and Anna is its carer.
                Assert.Equal(("Alfa", alfa.Id, "Anna"), (new XPCollection<Kasa.DokumentKasowy>(sesja).Single().Kontrahent.Nazwa, new XPCollection<Odpady.xKPO>(sesja).Single().IdKontrahenta, new XPCollection<xKontrahent>(sesja).Single().OpiekunHandlowy?.Nazwa));
            });
        }
    }
}
