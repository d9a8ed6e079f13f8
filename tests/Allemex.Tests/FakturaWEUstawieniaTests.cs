/*
 * Hosts the Faktura WE settings panel in a plain Form, adds two numbering series rows, edits one
 * and deletes the other. It then types the WN account, presses OK, and checks what reached the
 * store and the static settings. The previous account value is put back in finally, so the static
 * setting does not carry into other tests.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Faktury;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>The Faktura WE settings panel (opened by nothing; hosted here as a form hosts it): OK stores the settings and the numbering series.</summary>
    public class FakturaWEUstawieniaTests : KeepsXpoDefaults
    {
        [Fact]
        public void OkStoresTheSettingsAndTheAddedSeriesWithoutTheDeletedOne()
        {
            NaSesji(sesja =>
            {
                string kontoWN = Allemex.Dodatki.KonfiguracjaUstawien.FakturaWE_KontoWN;
                try
                {
                    using (var forma = new Form())
                    {
                        var panel = new FakturaWE_Ustawienia();
                        forma.Controls.Add(panel);
                        forma.Show();
                        // DoEvents lets the shown form run its load handlers before the panel's
                        // grid is used.
                        Application.DoEvents();
                        var widok = Field<GridView>(panel, "WidokListy");
                        Obsluz(panel, "Przycisk_SerieNumeracji_Dodaj_Click");
                        Obsluz(panel, "Przycisk_SerieNumeracji_Dodaj_Click");
                        // Any cell editor left open by the add handler is closed before the value
                        // is set by code.
                        widok.CloseEditor();
                        widok.SetRowCellValue(0, widok.Columns["Seria"], "WE/{Nr}");
                        // Focusing row 1 makes it the row the delete handler removes, which leaves
                        // only the edited row 0.
                        widok.FocusedRowHandle = 1;
                        using (ListyDodatkiDemontazTests.Tak())
                            Obsluz(panel, "Przycisk_SerieNumeracji_Usun_Click");
                        Field<DevExpress.XtraEditors.TextEdit>(panel, "FakturaWE_KontoWN").Text = "201-1";
                        Obsluz(panel, "PrzyciskOK_Click");
                        Assert.True(forma.IsDisposed || !forma.Visible);
                    }
                    // Only row 0, with its edited series, is stored; the deleted row never reaches
                    // the store.
                    Assert.Equal("WE/{Nr}", new XPCollection<FakturaWE_SeriaNumeracji>(new Session(sesja.DataLayer)).Single().Seria);
                    Assert.Equal("201-1", Allemex.Dodatki.KonfiguracjaUstawien.FakturaWE_KontoWN);
                }
                finally { Allemex.Dodatki.KonfiguracjaUstawien.FakturaWE_KontoWN = kontoWN; }
            });
        }
    }
}
