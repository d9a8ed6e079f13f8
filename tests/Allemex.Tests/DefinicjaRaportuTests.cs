/*
 * Round-trips a report definition's layouts. The pivot and list layouts are written into the
 * definition and saved. They are then loaded through a fresh Session and applied to newly built
 * controls. A definition with no saved layout must leave a new table as it was built.
 */
using System.Linq;
using Allemex.Dodatki.Raporty;
using DevExpress.Xpo;
using DevExpress.XtraPivotGrid;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The report generator's definitions keep the layouts of their pivot table and list in the
    /// program's own database, and lay a new table or list out as kept (the generated report tab
    /// keeps its layout when closed; its query needs the outside server).
    /// </summary>
    public class DefinicjaRaportuTests
    {
        /// <summary>
        /// Every call builds the same three fields, with Nazwa and Rok in the row area, so a
        /// restored layout shows only in where Rok ends up.
        /// </summary>
        static PivotGridControl Tabela() => new PivotGridControl { Fields = { new PivotGridField("Nazwa", PivotArea.RowArea), new PivotGridField("Rok", PivotArea.RowArea), new PivotGridField("Masa", PivotArea.DataArea) } };

        [Fact]
        public void DefinitionKeepsThePivotAndListLayoutsAndLaysANewTableOutAsKept()
        {
            NaSesji(sesja => OnSta(() =>
            {
                var definicja = new DefinicjaRaportu(sesja) { Nazwa = "Przyjęcia" };
                var ukladana = Tabela();
                // Moving Rok to the column area is the one pivot change the stored layout has to
                // carry back.
                ukladana.Fields["Rok"].Area = PivotArea.ColumnArea;
                definicja.ZapiszUstawienia_PivotGrid(ukladana);
                var widok = new DevExpress.XtraGrid.Views.Grid.GridView();
                new DevExpress.XtraGrid.GridControl { MainView = widok };
                widok.Columns.AddVisible("Nazwa");
                widok.Columns.AddVisible("Masa");
                // Hiding Masa gives the stored list layout a shown and a hidden column to restore.
                widok.Columns["Masa"].Visible = false;
                definicja.ZapiszUstawienia_GridView(widok);
                definicja.Save();

                // Loading by key through a new Session gives the stored definition, so the layouts
                // checked below come from what Save wrote.
                var zapisana = new Session(sesja.DataLayer).GetObjectByKey<DefinicjaRaportu>(definicja.Id);
                var nowa = Tabela();
                zapisana.ZaladujUstawienia_PivotGrid(nowa);
                Assert.Equal((PivotArea.ColumnArea, PivotArea.RowArea), (nowa.Fields["Rok"].Area, nowa.Fields["Nazwa"].Area));
                var nowyWidok = new DevExpress.XtraGrid.Views.Grid.GridView();
                new DevExpress.XtraGrid.GridControl { MainView = nowyWidok };
                nowyWidok.Columns.AddVisible("Nazwa");
                nowyWidok.Columns.AddVisible("Masa");
                zapisana.ZaladujUstawienia_GridView(nowyWidok);
                // Columns are added in the same order as before, so true then false means Nazwa
                // shown and Masa hidden, as saved.
                Assert.Equal(new[] { true, false }, nowyWidok.Columns.Select(c => c.Visible));

                var bezUkladu = Tabela();
                // A new definition has no stored pivot layout; loading it must leave Rok in the
                // row area that Tabela gave it.
                new DefinicjaRaportu(sesja).ZaladujUstawienia_PivotGrid(bezUkladu);
                Assert.Equal(PivotArea.RowArea, bezUkladu.Fields["Rok"].Area);
            }));
        }
    }
}
