using System.Linq;
using System.Windows.Forms;
using Allemex.Kontrahenci;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>Słowniki → Oddziały firmy: a branch added or deleted shows in the list at once, without Odśwież.</summary>
    public class Area44k_OddzialyTests : KeepsXpoDefaults
    {
        [Fact]
        public void BranchAddedOrDeletedShowsInTheListAtOnce()
        {
            NaSesji(sesja =>
            {
                ReachdodTests.ZMenu<ListaOddzialowOkno>("MenuSlowniki_OddzialyFirmy_ItemClick", lista =>
                {
                    var widok = Field<GridView>(lista, "WidokListy");
                    using (Area47UstawieniaSystemTests.Odpowiadaj(f => { f.Controls.Find("Nazwa", true).Single().Text = "Południe"; ((Button)f.Controls.Find("Przycisk_OK", true).Single()).PerformClick(); }))
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskDodaj").PerformClick();
                    Assert.Equal(new[] { "Południe" }, Enumerable.Range(0, widok.RowCount).Select(i => ((DefinicjaOddzialu)widok.GetRow(i)).Nazwa));
                    using (Area47UstawieniaSystemTests.Odpowiadaj(f => f.DialogResult = DialogResult.Yes))
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskUsun").PerformClick();
                    Assert.Equal(0, widok.RowCount);
                });
            });
        }
    }
}
