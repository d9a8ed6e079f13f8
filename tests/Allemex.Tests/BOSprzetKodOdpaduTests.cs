/*
 * Checks that a waste code typed into an equipment opening-balance line appears in three places:
 * the document grid, the line dialog when reopened through Modyfikuj, and the stored line. The
 * default warehouse lets the document be stored without choosing one.
 */
using System.Linq;
using Allemex.Odpady;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>Magazyn → BO Sprzęt → Wystaw dokument: a line's waste code typed in its window is stored and shown again.</summary>
    public class BOSprzetKodOdpaduTests : KeepsXpoDefaults
    {
        [Fact]
        public void LineKeepsTheChosenWasteCodeAndShowsItWhenReopened()
        {
            NaSesji(sesja =>
            {
                // Domyslny makes Plac preselected, which is why the test never sets cmbMagazyn.
                new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac", Domyslny = true }.Save();
                ListyDodatkiDemontazTests.ZMenu<ListaBOMSprzet_Okno>("MenuMagazyn_BOSprzet_ItemClick", lista =>
                {
                    // Filled inside the callbacks and compared only after the list's callback has
                    // run.
                    object wSiatce = null, wOknie = null;
                    using (Gdy<BOMSprzetOkno>(okno =>
                    {
                        using (Gdy<BOMSprzetPozycjaOkno>(linia =>
                        {
                            // The code is typed as Text, not picked from the combo's items.
                            Field<ComboBoxEdit>(linia, "cmbKodOdpadu").Text = "16 02 14";
                            Field<CalcEdit>(linia, "ilosc_sztuk").EditValue = 5m;
                            Field<CalcEdit>(linia, "CenaNetto").EditValue = 12m;
                            Field<SimpleButton>(linia, "PrzyciskOK").PerformClick();
                        }))
                            Field<SimpleButton>(okno, "PrzyciskDodaj").PerformClick();
                        wSiatce = Field<GridView>(okno, "WidokListy").GetRowCellValue(0, "KodOdpadu");
                        // Reopening the line only reads the combo's value, and Close leaves the
                        // line as it was.
                        using (Gdy<BOMSprzetPozycjaOkno>(linia =>
                        {
                            wOknie = Field<ComboBoxEdit>(linia, "cmbKodOdpadu").EditValue;
                            linia.Close();
                        }))
                            Field<SimpleButton>(okno, "PrzyciskModyfikuj").PerformClick();
                        Field<TextEdit>(okno, "Numer").Text = "BO/1";
                        Field<SimpleButton>(okno, "PrzyciskOk").PerformClick();
                    }))
                        Obsluz(lista, "PrzyciskWystawDokument_ItemClick");
                    // Grid cell, reopened dialog and database row must all hold "16 02 14"
                    // unchanged.
                    Assert.Equal(("16 02 14", "16 02 14", "16 02 14"), (wSiatce, wOknie, new DevExpress.Xpo.XPCollection<BOSprzet_Pozycja>(new DevExpress.Xpo.Session(sesja.DataLayer)).Single().KodOdpadu));
                });
            });
        }
    }
}
