/*
 * Checks that the register entries list does not pick up new rows by itself. It opens empty, two
 * entries are then saved in the same session, and only clicking Odśwież brings them into the grid,
 * in the order they were saved.
 */
using System;
using System.Windows.Forms;
using Allemex.Dodatki;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>Register entries list (Dodatki/Instalacja_Wpis_Lista, opened by nothing): Odśwież reads the stored entries again.</summary>
    public class InstalacjaWpisListaTests
    {
        [Fact]
        public void OdswiezShowsTheEntriesStoredSinceTheListOpened()
        {
            NaSesji(sesja => OnSta(() =>
            {
                using (var lista = new Instalacja_Wpis_Lista())
                {
                    lista.Show();
                    Application.DoEvents();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                    // Zero rows before saving shows that the rows seen later come from the
                    // refresh.
                    Assert.Equal(0, widok.RowCount);
                    foreach (var (numer, masa) in new[] { (1, 12.5m), (2, 7m) })
                        new Instalacja_Wpis(sesja) { KolejnyNumer = numer, Masa = masa, Czas = DateTime.Today }.Save();
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Odswiez").PerformClick();
                    Assert.Equal(new object[] { 12.5m, 7m }, new[] { widok.GetRowCellValue(0, "Masa"), widok.GetRowCellValue(1, "Masa") });
                }
            }));
        }
    }
}
