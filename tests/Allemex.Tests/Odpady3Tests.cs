using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady.DemontazPojazdow;
using Allemex.Odpady.Raporty;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The waste part's subfolders (reports, dismantling, settings): their windows open with the
    /// controls their code works on.
    /// </summary>
    public class Odpady3Tests
    {
        [Fact]
        public void FpomTurnoverReportOpensWithItsDateRangeMenusAndColumns()
        {
            OnSta(() =>
            {
                using (var okno = new Raport_FPOM_Obroty())
                {
                    okno.Show();
                    Application.DoEvents();
                    var lista = Field<GridControl>(okno, "Lista");
                    Assert.Contains(lista, All(okno));
                    var kolumny = ((GridView)lista.MainView).Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => c.FieldName);
                    Assert.Equal(new[] { "Kontrahent", "Pesel", "DowodOsobisty", "Miasto", "WartoscNetto" }, kolumny);
                    var napisy = All(okno).OfType<ToolStrip>().SelectMany(s => Items(s.Items)).Select(i => i.Text).ToList();
                    Assert.Contains("Odswiez", napisy);
                    Assert.Contains("PodgladWydruku", napisy);
                    Assert.Equal(System.DateTime.Today, Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue);
                    okno.Close();
                }
            });
        }

        [Fact]
        public void ReportWindowsWithoutTheirDesignerCodeAllOpen()
        {
            OnSta(() =>
            {
                foreach (Form okno in new Form[] { new Raport_DWOdpady(), new Raport_Zakupy_PWOdpady(), new Raport_ZestawienieCalveNo(), new Raporty_PWO(), new Raport_FPOM_Pozycje_Dokumenty(), new Allemex.Odpady.GUI.Raporty.BDO.BDO_Raport_KEZSEiE_PrzekazanieZaklad() })
                    using (okno)
                    {
                        okno.Show();
                        Application.DoEvents();
                        Assert.Contains(Field<GridControl>(okno, "Lista"), All(okno));
                        okno.Close();
                    }
            });
        }

        [Fact]
        public void PartsScrappingListOpensWithItsGrid()
        {
            OnSta(() =>
            {
                using (var okno = new ZlomowanieCzesci_Lista())
                {
                    okno.Show();
                    Application.DoEvents();
                    var lista = All(okno).OfType<GridControl>().First();
                    Assert.True(((GridView)lista.MainView).Columns.Count > 0);
                    okno.Close();
                }
            });
        }
    }
}
