/*
 * Imports waste origin sources from a second database into the test database through the sources
 * list window. It checks that a source whose code already exists replaces the local one instead of
 * being added beside it, and that Modyfikuj on an empty list runs without failing and leaves the
 * grid empty. The import test first writes the other database with its own UnitOfWork, then
 * answers the window's two dialogs through UstawieniaSystemTests.Odpowiadaj.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>Waste origin sources (Słowniki → Źródła pochodzenia odpadów): Importuj → Wybrana baza copies another database's sources, one of the same code overwritten (as its text file import keys them).</summary>
    public class ZrodlaPochodzeniaImportTests : KeepsXpoDefaults
    {
        [Fact]
        public void SourcesAreImportedFromTheGivenDatabaseOverwritingThoseOfTheSameCode()
        {
            // A server name built from a new Guid gives this source database a connection string
            // of its own, pointing at the database Filia.
            string zrodlo = MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "", "", "Filia");
            using (var uow = new UnitOfWork(XpoDefault.GetDataLayer(zrodlo, AutoCreateOption.DatabaseAndSchema)))
            {
                // The two sources, D1 and Z1, are committed together so that the import reads
                // both.
                new ZrodloPochodzeniaOdpadu(uow) { ZrodloPochodzenia = "Demontaż", Kod = "D1" };
                new ZrodloPochodzeniaOdpadu(uow) { ZrodloPochodzenia = "Zbiórka", Kod = "Z1" };
                uow.CommitChanges();
            }
            NaSesji(sesja =>
            {
                // The local source has the same code D1 but a different name, and it must be gone
                // after the import.
                new ZrodloPochodzeniaOdpadu(sesja) { ZrodloPochodzenia = "Stary", Kod = "D1" }.Save();
                int wiersze = -1;
                OnSta(() =>
                {
                    using (var lista = new ListaZrodelPochodzeniaOdpadu_Okno())
                    {
                        lista.Show();
                        Application.DoEvents();
                        // The first responder puts the connection string into the dialog's only
                        // text field and confirms with OK, and the second answers Yes to the
                        // prompt that follows.
                        using (UstawieniaSystemTests.Odpowiadaj(f => { All(f).OfType<DevExpress.XtraEditors.TextEdit>().Single().EditValue = zrodlo; f.DialogResult = DialogResult.OK; }, f => f.DialogResult = DialogResult.Yes))
                            Obsluz(lista, "MenuImportuj_WybranaBaza_ItemClick");
                        wiersze = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").RowCount;
                    }
                });
                // Two rows, not three: D1 from the other database replaced the local D1 instead of
                // being added next to it.
                Assert.Equal(2, wiersze);
                Assert.Equal(new[] { "Demontaż D1", "Zbiórka Z1" }, new XPCollection<ZrodloPochodzeniaOdpadu>(new Session(sesja.DataLayer)).Select(z => z.ZrodloPochodzenia + " " + z.Kod).OrderBy(t => t));
            });
        }

        [Fact]
        public void ModifyOnAnEmptySourceListLeavesTheListOpen()
        {
            NaSesji(sesja =>
            {
                OnSta(() =>
                {
                    using (var lista = new ListaZrodelPochodzeniaOdpadu_Okno())
                    {
                        lista.Show();
                        Application.DoEvents();
                        // With no row to modify, the click must not throw.
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Modyfikuj").PerformClick();
                        Assert.Equal(0, Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").RowCount);
                    }
                });
            });
        }
    }
}
