using System.Linq;
using System.Windows.Forms;
using Allemex.DemontazPojazdow;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using StacjaDemontazu;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Vehicle dismantling, the About window and the station's own services: their windows open with
    /// the controls their code works on, and the licence details read as the key holds them.
    /// </summary>
    public class PojazdyTests
    {
        [Fact]
        public void PdpListOpensWithItsMenusAndColumns()
        {
            OnSta(() =>
            {
                using (var okno = new ListaPDP_Okno())
                {
                    okno.Show();
                    Application.DoEvents();
                    var lista = Field<GridControl>(okno, "Lista");
                    Assert.Contains(lista, All(okno));
                    var kolumny = ((GridView)lista.MainView).Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => c.FieldName).ToList();
                    Assert.Equal("Numer", kolumny[0]);
                    Assert.Contains("KartaEwidencji", kolumny);
                    var napisy = All(okno).OfType<ToolStrip>().SelectMany(s => Items(s.Items)).Select(i => i.Text).ToList();
                    Assert.Contains("Odśwież", napisy);
                    Assert.Contains("Specjalne", napisy);
                    Assert.Contains("Wyślij", napisy);
                    okno.Close();
                }
            });
        }

        [Fact]
        public void AboutWindowOpensWithItsLicenceLabels()
        {
            OnSta(() =>
            {
                using (var okno = new OknoInformacje())
                {
                    okno.Show();
                    Application.DoEvents();
                    Assert.Contains(Field<DevExpress.XtraEditors.LabelControl>(okno, "numer"), All(okno));
                    Assert.Contains(Field<LinkLabel>(okno, "link_strona"), All(okno));
                    okno.Close();
                }
            });
        }

        [Fact]
        public void LicenceDetailsReadTheKeysOwnFieldsAndAnUnsetExpiryReadsEmpty()
        {
            var klucz = new Allemex.KluczLicencyjny.KluczLicencyjny("n", "h", "plik.xml") { NumerSeryjny = "12-34", NazwaFirmy = "Firma" };
            Assert.Equal("", klucz.Informacje[TypInformacji.WazneDo]);
            Assert.Equal("12-34", klucz.Informacje[TypInformacji.Numer]);
            klucz.DataWygasniecia = "2030-01-31";
            Assert.Equal("2030-01-31", klucz.Informacje[TypInformacji.WazneDo]);
            Assert.Equal("Firma", klucz.Informacje[TypInformacji.Firma]);
        }
    }
}
