/*
 * Drives the FPOM edit window in Nowy mode over a unit of work on the test session's data layer.
 * One test unticks a field in the Dostosuj wygląd dialog and checks that its layout item hides.
 * The other types the tare and the gross quantity and checks the net quantity.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraLayout;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The FPOM window, as its list opens a new document: Dostosuj wygląd shows the
    /// layout's fields, and one unticked there is hidden in the window; the gross quantity gives the net one.
    /// </summary>
    public class FpomDostosujTests : KeepsXpoDefaults
    {
        [Fact]
        public void DostosujWygladHidesTheFieldUntickedInTheCustomization()
        {
            NaSesji(sesja => OnSta(() =>
            {
                var uow = new UnitOfWork(sesja.DataLayer);
                using (var okno = new xFPOM_Okno { Sesja = uow, xModel = new xFPOM(uow), TrybZapisu = Allemex.Dodatki.Interfejs.dsTrybiZapisu.Nowy })
                {
                    // Showing the window and pumping messages lets its load code build the layout
                    // before any item is looked up.
                    okno.Show();
                    Application.DoEvents();
                    // Single also asserts that exactly one layout item carries this caption.
                    var pole = Field<LayoutControl>(okno, "layoutControl1").Items.OfType<LayoutControlItem>().Single(i => i.Text == "Numer rejestracyjny");
                    Assert.True(pole.Visible);
                    // The handler is registered before the click that opens the dialog; it unticks
                    // the field and closes the dialog, and the assertion below then checks that
                    // the window applied the change.
                    using (PPS2Tests.GdyZ<CheckedListBox>(okno, (f, pola) => { pola.SetItemChecked(pola.Items.IndexOf("Numer rejestracyjny"), false); f.Close(); }))
                        Obsluz(okno, "Przycisk_DostosujWyglad_Click");
                    Assert.False(pole.Visible);
                }
            }));
        }

        [Fact]
        public void GrossQuantityTypedGivesTheNetQuantityLessTheTare()
        {
            NaSesji(sesja => OnSta(() =>
            {
                var uow = new UnitOfWork(sesja.DataLayer);
                using (var okno = new xFPOM_Okno { Sesja = uow, xModel = new xFPOM(uow), TrybZapisu = Allemex.Dodatki.Interfejs.dsTrybiZapisu.Nowy })
                {
                    okno.Show();
                    Application.DoEvents();
                    Field<DevExpress.XtraEditors.CalcEdit>(okno, "Tara").Value = 200m;
                    Field<DevExpress.XtraEditors.CalcEdit>(okno, "IloscBrutto").Value = 1000m;
                    // Net is gross less tare: 1000 − 200 = 800.
                    Assert.Equal(800m, Field<DevExpress.XtraEditors.CalcEdit>(okno, "IloscNetto").Value);
                }
            }));
        }
    }
}
