/*
 * Tests that the equipment RW window shows a line's cost while its quantity is being edited,
 * before anything is stored. One equipment item priced 2.5 is saved. The list's Dodaj opens the
 * document window, whose Link_Dodaj opens the equipment list, where OK picks the item; the grid
 * cell is then read.
 */
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>The equipment RW window (opened by nothing in the program): a line's cost while it is edited.</summary>
    public class RWSprzetKosztTests : KeepsXpoDefaults
    {
        [Fact]
        public void EditedQuantityShowsTheLinesCostBeforeTheDocumentIsStored()
        {
            NaSesji(sesja =>
            {
                new Sprzet(sesja) { Nazwa = "Pralka", CenaNetto = 2.5m }.Save();
                object koszt = null;
                OnSta(() =>
                {
                    using (var lista = new RWSprzet_Lista())
                    {
                        lista.Show();
                        // DoEvents lets the shown list handle its pending messages before the
                        // button is clicked.
                        Application.DoEvents();
                        using (Gdy<RWSprzet_Okno>(okno =>
                        {
                            // OK on the equipment list confirms its selection, the only equipment
                            // item saved.
                            using (Gdy<Sprzet_Lista>(definicje => Field<SimpleButton>(definicje, "PrzyciskOK").PerformClick()))
                                Obsluz(okno, "Link_Dodaj_OpenLink");
                            var widok = Field<GridView>(okno, "WidokListy");
                            // A quantity of 4 at the price of 2.5 gives the expected cost of 10.
                            widok.SetRowCellValue(0, "IloscTowaru", 4m);
                            // The cost is copied out while the window is open and is asserted
                            // after the list has closed.
                            koszt = widok.GetRowCellValue(0, "KosztMagazynowy");
                            okno.Close();
                        }))
                            Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskDodaj").PerformClick();
                    }
                });
                Assert.Equal(10m, koszt);
            });
        }
    }
}
