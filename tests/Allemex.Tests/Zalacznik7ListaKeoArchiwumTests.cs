/*
 * Stores a KEO card and two annexes, runs Specjalne → Wykryj KEO on all rows, marks only the
 * second annex as archived, then counts the rows in the Bieżące and Wszystkie views. The stored
 * annexes are expected to hold KEO/5 on the first only and the archive flag on the second only.
 * The views are expected to show one and two rows.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>Annex 7 list (Zalacznik7_Lista): Specjalne → Wykryj KEO, Oznacz / Usuń archiwum with the Bieżące view.</summary>
    public class Zalacznik7ListaKeoArchiwumTests
    {
        [Fact]
        public void WykryjKeoTakesTheCardOfTheCodeAndArchivedAnnexesLeaveTheCurrentView()
        {
            NaSesji(sesja =>
            {
                using (var uow = new UnitOfWork(sesja.DataLayer))
                {
                    // The card's code has no spaces while the first annex's has them, and Wykryj
                    // KEO is expected to match them anyway. The second annex, whose code no card
                    // has, is expected to keep no card.
                    new xKEO(uow) { Numer = "KEO/5", KodOdpadu = "170405", RokKalendarzowy = "2026" };
                    new Zalacznik7(uow) { Numer = "Z7/1", KodOdpadu_Krajowy = "17 04 05" };
                    new Zalacznik7(uow) { Numer = "Z7/2", KodOdpadu_Krajowy = "20 03 01" };
                    uow.CommitChanges();
                }
                int biezace = -1, wszystkie = -1;
                OnSta(() => EwidencjaOdpadowTests.BezOknaGlownego(() =>
                {
                    using (var lista = new Zalacznik7_Lista())
                    {
                        lista.Show();
                        Application.DoEvents();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                        widok.SelectAll();
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuSpecjalne_WykryjKEO").PerformClick();
                        // The view is fetched again after Wykryj KEO, so the selection below is
                        // made on whatever view the list holds at that point.
                        widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                        widok.ClearSelection();
                        widok.SelectRow(Enumerable.Range(0, widok.RowCount).Single(i => ((Zalacznik7)widok.GetRow(i)).Numer == "Z7/2"));
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuSpecjalne_Archiwum_Oznacz").PerformClick();
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuWidok_Biezace").PerformClick();
                        biezace = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").RowCount;
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuWidok_Wszystkie").PerformClick();
                        wszystkie = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").RowCount;
                    }
                }));
                var zapisane = new XPCollection<Zalacznik7>(new Session(sesja.DataLayer)).OrderBy(z => z.Numer).ToList();
                Assert.Equal(new[] { "KEO/5", null }, zapisane.Select(z => z.KEO?.Numer).ToArray());
                Assert.Equal(new[] { false, true }, zapisane.Select(z => z.Archiwalny).ToArray());
                // Bieżące leaves out the archived annex, so it shows one row against two under
                // Wszystkie.
                Assert.Equal((1, 2), (biezace, wszystkie));
            });
        }
    }
}
