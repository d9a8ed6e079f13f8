using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.XtraGrid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>The waste opening balance's window (Magazyn → BO Odpady → Wystaw dokument) as the user types a line in its grid.</summary>
    public class BOOdpadyTests : KeepsXpoDefaults
    {
        [Fact]
        public void MassAndPriceTypedInTheGridGiveTheValueAndTheEditedRowStaysInTheTable()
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
                        var tabela = Field<GridControl>(okno, "Pozycje").Controls.OfType<DataGridView>().Single();
                        var wiersz = tabela.Rows[0];
                        foreach (var (kolumna, tekst) in new[] { (2, "2000"), (4, "0.9") })
                        {
                            tabela.CurrentCell = tabela[kolumna, 0];
                            tabela.BeginEdit(true);
                            tabela.EditingControl.Text = tekst;
                            tabela.EndEdit();
                            // The table leaving the edited row (the user clicks on) needs that row still in it.
                            Assert.Same(tabela, wiersz.DataGridView);
                        }
                        Assert.Equal("1800.0", Convert.ToString(tabela[5, 0].Value));
                    }
                });
                Assert.Equal(1800m, dokument.Pozycje.Single().WartoscNetto);
            });
        }
    }
}
