/*
 * Opens the equipment opening-balance list from the Magazyn menu and drives its document window
 * and line dialog as a user would. The first test adds one line for a stored product and checks
 * the line's figures in the document grid, the stored document in the list, and the window's
 * height. The second cancels the line dialog and checks that no line reaches the database. The
 * values are read inside the window callbacks into locals and asserted only after the windows
 * close.
 */
using System.Linq;
using Allemex.Odpady;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>Magazyn → BO Sprzęt → Wystaw dokument, as a user enters an equipment opening balance.</summary>
    public class BOSprzetDodajLinieTests : KeepsXpoDefaults
    {
        [Fact]
        public void OpeningBalanceAddsALineAndShowsTheStoredDocumentWithItsWarehouse()
        {
            NaSesji(sesja =>
            {
                // Product T1 is the one the line dialog's cmbTowar selects by code.
                new Towar(sesja) { KodTowaru = "T1", NazwaTowaru = "Lodówka", Grupa = "Sprzęt AGD", KodOdpadu = "16 02 14", Jednostka = "szt" }.Save();
                new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac" }.Save();
                ListyDodatkiDemontazTests.ZMenu<ListaBOMSprzet_Okno>("MenuMagazyn_BOSprzet_ItemClick", lista =>
                {
                    // Captured inside the window callbacks, because the windows are gone by the
                    // time the assertions run.
                    int wysokosc = 0, linie = 0;
                    object[] komorki = null;
                    using (Gdy<BOMSprzetOkno>(okno =>
                    {
                        wysokosc = okno.ClientSize.Height;
                        using (Gdy<BOMSprzetPozycjaOkno>(linia =>
                        {
                            Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(linia, "cmbTowar").EditValue = "T1";
                            Field<CalcEdit>(linia, "ilosc_sztuk").EditValue = 2m;
                            Field<CalcEdit>(linia, "CenaNetto").EditValue = 10m;
                            Field<SimpleButton>(linia, "PrzyciskOK").PerformClick();
                        }))
                            Field<SimpleButton>(okno, "PrzyciskDodaj").PerformClick();
                        // Counted after the line dialog closes, so it shows whether that OK added
                        // exactly one line to the document's model.
                        linie = okno.xModel.Pozycja.Count;
                        var pozycje = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        // Quantity, price and value of the first grid row, read before the
                        // document is stored.
                        komorki = new[] { "IloscTowaru", "CenaNetto", "WartoscNetto" }.Select(k => pozycje.GetRowCellValue(0, k)).ToArray();
                        Field<TextEdit>(okno, "Numer").Text = "BO/1";
                        // Index 0 picks Plac, the only warehouse saved above.
                        Field<ComboBoxEdit>(okno, "cmbMagazyn").SelectedIndex = 0;
                        Field<SimpleButton>(okno, "PrzyciskOk").PerformClick();
                    }))
                        Obsluz(lista, "PrzyciskWystawDokument_ItemClick");
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                    // One line in the model, one stored document numbered BO/1 in the list, in
                    // warehouse Plac, with a value of 2 × 10 = 20.
                    Assert.Equal((1, 1, "BO/1", "Plac", (object)20m), (linie, widok.RowCount, widok.GetRowCellDisplayText(0, "Numer"), widok.GetRowCellDisplayText(0, "Magazyn.NazwaMagazynu"), widok.GetRowCellValue(0, "WartoscNetto")));
                    Assert.Equal(new object[] { 2m, 10m, 20m }, komorki);
                    // The document window opens at least 600 pixels high in its client area.
                    Assert.True(wysokosc >= 600);
                });
            });
        }

        [Fact]
        public void ALineWhoseDialogIsCancelledIsNotStored()
        {
            NaSesji(sesja =>
            {
                new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac" }.Save();
                ListyDodatkiDemontazTests.ZMenu<ListaBOMSprzet_Okno>("MenuMagazyn_BOSprzet_ItemClick", lista =>
                {
                    using (Gdy<BOMSprzetOkno>(okno =>
                    {
                        // A Cancel result closes the line dialog without its OK handler running.
                        using (Gdy<BOMSprzetPozycjaOkno>(linia => linia.DialogResult = System.Windows.Forms.DialogResult.Cancel))
                            Field<SimpleButton>(okno, "PrzyciskDodaj").PerformClick();
                        Field<TextEdit>(okno, "Numer").Text = "BO/1";
                        Field<ComboBoxEdit>(okno, "cmbMagazyn").SelectedIndex = 0;
                        Field<SimpleButton>(okno, "PrzyciskOk").PerformClick();
                    }))
                        Obsluz(lista, "PrzyciskWystawDokument_ItemClick");
                });
                // Read from a fresh session, so only lines that reached the database count, and
                // there must be none.
                Assert.Empty(new DevExpress.Xpo.XPCollection<BOSprzet_Pozycja>(new DevExpress.Xpo.Session(sesja.DataLayer)));
            });
        }
    }
}
