/*
 * Checks that the PZ Sprzęt list opened from Magazyn shows a stored receipt's warehouse and branch
 * names. It also checks that the columns named gridColumn1 and gridColumn3 carry the captions
 * Magazyn and Oddział.
 */
using System;
using Allemex.Odpady;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>Magazyn → PZ Sprzęt: the list's columns between the date and the quantity show the receipt's warehouse and branch.</summary>
    public class PZSprzetListaTests : KeepsXpoDefaults
    {
        [Fact]
        public void ListShowsTheReceiptsWarehouseAndBranch()
        {
            NaSesji(sesja =>
            {
                var magazyn = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac" };
                var oddzial = new Allemex.Kontrahenci.DefinicjaOddzialu(sesja) { Nazwa = "Centrala" };
                new Allemex.Odpady.ZSEiE.PWSprzet(sesja) { Numer = "PZS/1", DataWystawienia = new DateTime(2026, 3, 1), Magazyn = magazyn, Oddzial = oddzial }.Save();
                ListyDodatkiDemontazTests.ZMenu<PW_Sprzet_Lista>("MenuMagazyn_PZSprzet_ItemClick", lista =>
                {
                    var widok = Field<GridView>(lista, "WidokListy");
                    // Captions are read from the columns' design-time fields, and cells by
                    // property path on row 0, which holds the only receipt stored.
                    Assert.Equal(("Magazyn", "Plac", "Oddział", "Centrala"), (Field<DevExpress.XtraGrid.Columns.GridColumn>(lista, "gridColumn1").Caption, widok.GetRowCellDisplayText(0, "Magazyn.NazwaMagazynu"), Field<DevExpress.XtraGrid.Columns.GridColumn>(lista, "gridColumn3").Caption, widok.GetRowCellDisplayText(0, "Oddzial.Nazwa")));
                });
            });
        }
    }
}
