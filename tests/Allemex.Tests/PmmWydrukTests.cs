/*
 * Tests printing a PMM waste document with its shipped template. The test stores a document with
 * two lines and its totals, opens the list from the menu and clicks the first template in the
 * print submenu. It then reads the text of the preview window and checks the number, the
 * warehouses, the lines and the totals.
 */
using System;
using System.Linq;
using Allemex.Odpady;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;
using static Allemex.Tests.ListyDodatkiDemontazTests;

namespace Allemex.Tests
{
    /// <summary>The PMM waste document printed through its shipped template xPMMWZ.</summary>
    public class PmmWydrukTests : KeepsXpoDefaults
    {
        [Fact]
        public void PmmListTemplatePreviewShowsTheDocumentItsWarehousesLinesAndTotals()
        {
            NaSesji(sesja =>
            {
                var oddzial = new Allemex.Kontrahenci.DefinicjaOddzialu(sesja) { Nazwa = "Centrala" };
                // The header totals are set directly and match the lines: 100 + 50 = 150 in
                // quantity and 200 + 50 = 250 in net value.
                var pmm = new xPMMOdpady(sesja) { Numer = "PMM/7", DataWystawienia = new DateTime(2026, 5, 6), Oddzial = oddzial, IloscTowaru = 150m, WartoscNetto = 250m,
                    MagazynZrodlowy = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac" }, MagazynDocelowy = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Hala" } };
                pmm.Pozycje.Add(new xPMMOdpady_Pozycja(sesja) { KodOdpadu = "17 04 05", NazwaTowaru = "Złom stalowy", IloscTowaru = 100m, CenaNetto = 2m, WartoscNetto = 200m });
                pmm.Pozycje.Add(new xPMMOdpady_Pozycja(sesja) { KodOdpadu = "17 04 07", NazwaTowaru = "Złom mieszany", IloscTowaru = 50m, CenaNetto = 1m, WartoscNetto = 50m });
                pmm.Save();
                string tekst = null;
                ZMenu<xPMMOdpady_Lista>("MenuMagazyn_PMMOdpady_ItemClick", lista =>
                {
                    Field<GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                    // Takes the first entry of the templates submenu, expected to be the xPMMWZ
                    // template.
                    var podglad = Field<DevExpress.XtraBars.BarSubItem>(lista, "MenuDrukuj_Szablony").ItemLinks[0].Item;
                    podglad.PerformClick();
                    // The preview is found as the most recently opened form whose only control is
                    // a TextBox. It is closed after reading so that no window is left open.
                    var okno = System.Windows.Forms.Application.OpenForms.OfType<System.Windows.Forms.Form>().Last(f => f.Controls.Count == 1 && f.Controls[0] is System.Windows.Forms.TextBox);
                    tekst = okno.Controls[0].Text;
                    okno.Close();
                });
                Assert.Contains("PMM nr PMM/7", tekst);
                Assert.Contains("Z magazynu: Plac, do magazynu: Hala", tekst);
                Assert.Contains("17 04 05 Złom stalowy: 100", tekst);
                Assert.Contains("Złom mieszany: 50", tekst);
                Assert.Contains("Razem: 150, wartość netto 250", tekst);
            });
        }
    }
}
