using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>The waste opening balance's window with its lines sorted by waste code, as the user types a code that moves the line.</summary>
    public class BOSortTests : KeepsXpoDefaults
    {
        [Fact]
        public void ACodeTypedInASortedGridKeepsTheTablesCurrentCellInTheTable()
        {
            NaSesji(sesja =>
            {
                var dokument = Odpady_UtworzenieNowegoDokumentuOkno_.Utworz(sesja);
                OnSta(() =>
                {
                    using (var okno = new Odpady_UtworzenieNowegoDokumentuOkno(dokument))
                    {
                        okno.Show();
                        Obsluz(okno, "PrzyciskDodajPozycje_Click");
                        Obsluz(okno, "PrzyciskDodajPozycje_Click");
                        var widok = Field<GridView>(okno, "WidokPozycji");
                        widok.Columns["KodOdpadu"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                        var tabela = Field<GridControl>(okno, "Pozycje").Controls.OfType<DataGridView>().Single();
                        tabela.CurrentCell = tabela[0, 0];
                        tabela.BeginEdit(true);
                        tabela.EditingControl.Text = "170405";
                        // Tab ends the edit and moves on, as the user does.
                        typeof(DataGridView).GetMethod("ProcessDataGridViewKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(tabela, new object[] { new KeyEventArgs(Keys.Tab) });
                        Application.DoEvents();
                        // The table redraws its current cell when it loses focus: a cell of a row it no longer holds threw out of the message loop.
                        Assert.Same(tabela, tabela.CurrentCell.DataGridView);
                        Assert.Equal(new[] { "", "170405" }, Enumerable.Range(0, 2).Select(i => Convert.ToString(tabela[0, i].Value)).ToArray());
                    }
                });
            });
        }
    }
}
