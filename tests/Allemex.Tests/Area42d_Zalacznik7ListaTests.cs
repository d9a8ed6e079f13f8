using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The annex 7 list as a new user meets it: an annex stored in its window is listed at once.</summary>
    public class Area42d_Zalacznik7ListaTests
    {
        [Fact]
        public void AnnexStoredInItsWindowIsListedWithoutOdswiez()
        {
            NaSesji(sesja => OnSta(() => EwidencjaOdpadowTests.BezOknaGlownego(() =>
            {
                using (var lista = new Zalacznik7_Lista())
                {
                    lista.Show();
                    Application.DoEvents();
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Dodaj").PerformClick();
                    var okno = Application.OpenForms.OfType<Zalacznik7_Okno>().Last();
                    Field<DevExpress.XtraEditors.TextEdit>(okno, "Numer").Text = "Z7/2";
                    KontenerOknoTests.Obsluz(okno, "PrzyciskZapisz_Click");
                    Assert.Equal("Z7/2", Field<GridView>(lista, "WidokListy").GetRowCellDisplayText(0, "Numer"));
                }
            })));
        }
    }
}
