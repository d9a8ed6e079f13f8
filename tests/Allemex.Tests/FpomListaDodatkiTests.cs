/*
 * Opens the FPOM list and checks that Specjalne → Operacje magazynowe lists the one stored RW
 * operation of the waste warehouse.
 */
using Allemex.Odpady;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The FPOM list's further Specjalne items, opened from the main menu over a store of its own.
    /// </summary>
    public class FpomListaDodatkiTests : KeepsXpoDefaults
    {
        [Fact]
        public void OperacjeMagazynoweShowsTheWasteWarehouseStockOperations()
        {
            NaSesji(sesja =>
            {
                new Allemex.Dodatki.MagazynOdpady_OperacjaRW(sesja).Save();
                ListyDodatkiDemontazTests.ZMenu<xFPOM_Lista>("MenuMagazyn_FPOM_ItemClick", lista =>
                {
                    // The value stays -1 if the operations window never opens, so the final
                    // assertion fails rather than passing on zero.
                    int wiersze = -1;
                    using (Gdy<ListaOperacjiMagazynowychDoDokumentow_Okno>(okno => { wiersze = Field<DevExpress.XtraGrid.GridControl>(okno, "Lista").MainView.RowCount; okno.Close(); }))
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuSpecjalne_OperacjeMagazynowe").PerformClick();
                    Assert.Equal(1, wiersze);
                });
            });
        }
    }
}
