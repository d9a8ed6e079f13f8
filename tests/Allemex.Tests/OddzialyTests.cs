/*
 * Opens the company branches list from the Słowniki menu through ZMenu. It checks that adding and
 * deleting update the grid without a refresh. It also checks that the start-time action stores a
 * different time for each of two branches.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Kontrahenci;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>Słowniki → Oddziały firmy: a branch added or deleted shows in the list at once, without Odśwież.</summary>
    public class OddzialyTests : KeepsXpoDefaults
    {
        [Fact]
        public void BranchAddedOrDeletedShowsInTheListAtOnce()
        {
            NaSesji(sesja =>
            {
                ListyDodatkiDemontazTests.ZMenu<ListaOddzialowOkno>("MenuSlowniki_OddzialyFirmy_ItemClick", lista =>
                {
                    var widok = Field<GridView>(lista, "WidokListy");
                    // The add window is answered by typing the name into its Nazwa control and
                    // clicking Przycisk_OK. Both controls are found by name anywhere in the
                    // window's control tree.
                    using (UstawieniaSystemTests.Odpowiadaj(f => { f.Controls.Find("Nazwa", true).Single().Text = "Południe"; ((Button)f.Controls.Find("Przycisk_OK", true).Single()).PerformClick(); }))
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskDodaj").PerformClick();
                    // The new branch is the only row, with no refresh in between.
                    Assert.Equal(new[] { "Południe" }, Enumerable.Range(0, widok.RowCount).Select(i => ((DefinicjaOddzialu)widok.GetRow(i)).Nazwa));
                    using (UstawieniaSystemTests.Odpowiadaj(f => f.DialogResult = DialogResult.Yes))
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskUsun").PerformClick();
                    // Answering the delete confirmation with Yes empties the grid straight away.
                    Assert.Equal(0, widok.RowCount);
                });
            });
        }

        [Fact]
        public void StartTimesAssignedToTwoManufacturingBranchesAreStoredAndDiffer()
        {
            NaSesji(sesja =>
            {
                new DefinicjaOddzialu(sesja) { Nazwa = "A", RodzajDzialalnosci = 207 }.Save();
                new DefinicjaOddzialu(sesja) { Nazwa = "B", RodzajDzialalnosci = 207 }.Save();
                ListyDodatkiDemontazTests.ZMenu<ListaOddzialowOkno>("MenuSlowniki_OddzialyFirmy_ItemClick", lista =>
                {
                    var widok = Field<GridView>(lista, "WidokListy");
                    for (int i = 0; i < 2; i++)
                    {
                        widok.FocusedRowHandle = i;
                        // Odpowiadaj gets a Yes answer and an OK answer for the windows the action
                        // opens on each focused branch.
                        using (UstawieniaSystemTests.Odpowiadaj(f => f.DialogResult = DialogResult.Yes, f => f.DialogResult = DialogResult.OK))
                            Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuSpecjalne_Przypisz_DataRozpoczenia").PerformClick();
                    }
                });
                // The times are read back through a new session, formatted as hours and minutes
                // and sorted, so it does not matter which branch got which. They must be 07:30 and
                // 07:45, not the same time twice.
                var godziny = new DevExpress.Xpo.XPCollection<DefinicjaOddzialu>(new DevExpress.Xpo.Session(sesja.DataLayer)).Select(o => o.GodzinaRozpoczeciaPracyBDO.ToString("HH:mm")).OrderBy(g => g);
                Assert.Equal(new[] { "07:30", "07:45" }, godziny);
            });
        }
    }
}
