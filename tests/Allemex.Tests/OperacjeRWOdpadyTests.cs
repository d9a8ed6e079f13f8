/*
 * Opens the RW waste operations from the main window's Dokumenty menu on one stored operation. It
 * checks the code shown in the grid and the text of the print preview produced with the
 * WydrukOperacjeRWOdpady layout. The values expected in the preview are the issued quantity
 * multiplied by the receipt price and by the issue price.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>The RW waste operations (Dokumenty → RW Odpady) and their printout's layout `WydrukOperacjeRWOdpady`.</summary>
    public class OperacjeRWOdpadyTests : KeepsXpoDefaults
    {
        [Fact]
        public void PreviewListsEachOperationWithItsCodeQuantityAndValues()
        {
            NaSesji(sesja =>
            {
                var towar = new Towar(sesja) { NazwaTowaru = "Złom stalowy" };
                towar.Save();
                // 1200 × 0.8 gives the receipt value 960, and 1200 × 1.1 gives the issue value
                // 1320, as asserted below.
                new OperacjaRWOdpady(sesja) { Towar = towar, KodOdpadu = "17 04 05", IloscWydana = 1200, CenaPrzyjecia = 0.8m, CenaWydania = 1.1m }.Save();
                string podglad = null, kod = null;
                var oknoGlowne = Allemex.Program.OknoGlowne;
                // Program.OknoGlowne is set to null for the run and restored in finally.
                Allemex.Program.OknoGlowne = null;
                try
                {
                    OnSta(() =>
                    {
                        // GetUninitializedObject creates the main window without running its
                        // constructor, so only its menu handler is used here.
                        var glowne = (StacjaDemontazu.OknoGlowne)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(StacjaDemontazu.OknoGlowne));
                        // Gdy catches the RW window once it opens; the code inside reads the first
                        // row, opens the preview, copies its text and closes both forms so the
                        // menu call can return.
                        using (Gdy<OknoOperacjeRWOdpady>(okno =>
                        {
                            kod = Convert.ToString(Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy").GetRowCellValue(0, "KodOdpadu"));
                            Obsluz(okno, "PrzyciskPodgladWydruku_Click");
                            // The preview is taken to be the most recently opened form.
                            var wydruk = Application.OpenForms.Cast<Form>().Last();
                            podglad = wydruk.Controls[0].Text;
                            wydruk.Close();
                            okno.Close();
                        }))
                            Obsluz(glowne, "MenuDokumenty_RWOdpady_ItemClick");
                    });
                }
                finally { Allemex.Program.OknoGlowne = oknoGlowne; }
                Assert.Equal("17 04 05", kod);
                Assert.Contains("Operacje wydania odpadów (RW)", podglad);
                Assert.Contains("Złom stalowy  17 04 05  ilość wydana: 1200", podglad);
                Assert.Contains("wartość przyjęcia: 960", podglad);
                Assert.Contains("wartość wydania: 1320", podglad);
            });
        }
    }
}
