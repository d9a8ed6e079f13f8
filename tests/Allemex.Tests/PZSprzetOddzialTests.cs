/*
 * Adds a PZ Sprzęt receipt through the list's Dodaj and checks that the branch and issue date
 * chosen in the PWSprzet window are the ones the list's row holds. Two branches are stored so that
 * picking Południe is a real choice and not the only item.
 */
using System;
using System.Linq;
using Allemex.Odpady;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>Magazyn → PZ Sprzęt → Dodaj: the branch and date picked in the window are the new receipt's.</summary>
    public class PZSprzetOddzialTests : KeepsXpoDefaults
    {
        [Fact]
        public void NewReceiptKeepsTheBranchAndDatePicked()
        {
            NaSesji(sesja =>
            {
                new Allemex.Kontrahenci.DefinicjaOddzialu(sesja) { Nazwa = "Centrala" }.Save();
                new Allemex.Kontrahenci.DefinicjaOddzialu(sesja) { Nazwa = "Południe" }.Save();
                ListyDodatkiDemontazTests.ZMenu<PW_Sprzet_Lista>("MenuMagazyn_PZSprzet_ItemClick", lista =>
                {
                    using (Gdy<PWSprzet_Okno>(okno =>
                    {
                        var oddzialy = Field<ComboBoxEdit>(okno, "cmbOddzial");
                        // The combo's items are DefinicjaOddzialu objects, so the wanted one is
                        // found by its Nazwa and set as the edit value itself; Single fails if the
                        // name is missing or repeated.
                        oddzialy.EditValue = oddzialy.Properties.Items.Cast<object>().Single(o => ((Allemex.Kontrahenci.DefinicjaOddzialu)o).Nazwa == "Południe");
                        Field<DateEdit>(okno, "DataWystawienia").EditValue = new DateTime(2026, 12, 1);
                        // PerformClick raises the OK button's Click the way a user's click would.
                        Field<SimpleButton>(okno, "PrzyciskOk").PerformClick();
                    }))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                    var widok = Field<GridView>(lista, "WidokListy");
                    // The date is read from the row object and not from display text, so the check
                    // does not depend on the grid's date format.
                    Assert.Equal(("Południe", new DateTime(2026, 12, 1)), (widok.GetRowCellDisplayText(0, "Oddzial.Nazwa"), ((Allemex.Odpady.ZSEiE.PWSprzet)widok.GetRow(0)).DataWystawienia));
                });
            });
        }
    }
}
