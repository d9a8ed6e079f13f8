/*
 * Tests of the WE correction list opened from the Faktury menu. The invoice, buyer and correction
 * are saved first through a separate session. The first test checks the period filter, opens the
 * stored correction with Modyfikuj, changes its line's new quantity through the grid editor, and
 * checks the recalculated return total, the print preview and the stored quantities. The second
 * test removes one of two lines and checks the stored gross.
 */
using System;
using System.Linq;
using Allemex.Faktury;
using Allemex.Kontrahenci;
using Allemex.Odpady.Faktury;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>Faktury → Faktura WE korekta: the period filter, Modyfikuj on a stored correction, its line's Modyfikuj and its printout.</summary>
    public class FakturaWEKorektaTests : KeepsXpoDefaults
    {
        [Fact]
        public void ModifyOpensTheStoredCorrectionStoresTheNewQuantityAndThePeriodFilterKeepsIt()
        {
            NaSesji(sesja =>
            {
                var inna = new Session(sesja.DataLayer);
                var nabywca = new xKontrahent(inna) { Nazwa = "Firma Gamma" };
                var faktura = new FakturaWE(inna) { Numer = "WE/1", DataWystawienia = new DateTime(2026, 4, 2), Kontrahent = nabywca };
                faktura.Pozycje.Add(new FakturaWE_Pozycja(inna) { Lp = 1, Nazwa = "Olej", Ilosc = 10, CenaNetto = 5, WartoscStawkiVAT = 23, NazwaStawkiVAT = "23" });
                // The correction is dated 20 April 2026, so the May period hides it and the April
                // period shows it.
                var korekta = new FakturaWE_Korekta(inna) { Numer = "KWE/1", DataWystawienia = new DateTime(2026, 4, 20), Faktura = faktura, Nabywca = nabywca, NrKorygowany = "WE/1" };
                korekta.Pozycje.Add(new FakturaWE_Korekta_Pozycja(inna) { Lp = 1, NazwaTowaru = "Olej", Ilosc = 10, NowaIlosc = 10, CenaNetto = 5, NowaWartoscStawkiVAT = 23, WartoscNetto = 50, WartoscVAT = 11.5m });
                nabywca.Save(); faktura.Save(); korekta.Save();
                ListyDodatkiDemontazTests.ZMenu<FakturaWE_Korekta_Lista>("MenuFaktury_FakturaWE_Korekta_ItemClick", lista =>
                {
                    var widok = Field<GridView>(lista, "WidokListy");
                    // Gdy answers the period dialog opened by the menu click with the dates and an
                    // OK result.
                    using (Gdy<Allemex.Odpady.ParagonOdpady_Lista_OkresCzasu>(o =>
                    {
                        Field<DevExpress.XtraEditors.DateEdit>(o, "DataOd").DateTime = new DateTime(2026, 5, 1);
                        Field<DevExpress.XtraEditors.DateEdit>(o, "DataDo").DateTime = new DateTime(2026, 5, 31);
                        o.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }))
                        Obsluz(lista, "MenuWidok_OkresCzasu_ItemClick");
                    // No correction falls in May, so the list is empty.
                    Assert.Equal(0, widok.RowCount);
                    using (Gdy<Allemex.Odpady.ParagonOdpady_Lista_OkresCzasu>(o =>
                    {
                        Field<DevExpress.XtraEditors.DateEdit>(o, "DataOd").DateTime = new DateTime(2026, 4, 1);
                        Field<DevExpress.XtraEditors.DateEdit>(o, "DataDo").DateTime = new DateTime(2026, 4, 30);
                        o.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }))
                        Obsluz(lista, "MenuWidok_OkresCzasu_ItemClick");
                    Assert.Equal(1, widok.RowCount);
                    // The row is both focused and selected before Modyfikuj.
                    widok.FocusedRowHandle = 0;
                    widok.SelectRow(0);
                    string numer = null;
                    using (Gdy<FakturaWE_Korekta_Okno>(okno =>
                    {
                        numer = Field<DevExpress.XtraEditors.TextEdit>(okno, "Numer").Text;
                        // Modyfikuj opens the editor of the line's new quantity, whatever cell was current: the value typed goes there and the totals follow.
                        var tabela = Field<DevExpress.XtraGrid.GridControl>(okno, "Lista").Controls.OfType<System.Windows.Forms.DataGridView>().Single();
                        // The current cell starts in the first column, to show that Modyfikuj
                        // moves to the new-quantity column on its own.
                        tabela.CurrentCell = tabela[0, 0];
                        Obsluz(okno, "Przycisk_Modyfikuj_Click");
                        Assert.Equal(("Nowa ilość", true), (tabela.Columns[tabela.CurrentCell.ColumnIndex].HeaderText, tabela.IsCurrentCellInEditMode));
                        tabela.EditingControl.Text = "4";
                        // EndEdit commits "4" as the new quantity, which triggers the
                        // recalculation.
                        tabela.EndEdit();
                        // 6 units returned at 5 is 30 net, and 30 plus 23% is 36.9.
                        Assert.Equal(36.9m, Convert.ToDecimal(Field<DevExpress.XtraEditors.CalcEdit>(okno, "RazemZwrot").EditValue));
                        Obsluz(okno, "Przycisk_OK_Click");
                    }))
                        Obsluz(lista, "Przycisk_Modyfikuj_ItemClick");
                    Assert.Equal("KWE/1", numer);
                    // Podglad returns the text of the print preview that the menu click produces.
                    var wydruk = FakturyAkcyzaTests.Podglad(() => Obsluz(lista, "MenuDrukuj_PodgladWydruku_ItemClick"));
                    Assert.Contains("Olej: było 10", wydruk);
                    // Before: 50 + 11.5 = 61.5. After: 4 × 5 = 20 net, and with 23% that is 24.6.
                    // The difference is 24.6 − 61.5 = −36.9.
                    Assert.Contains("Brutto przed korektą 61.5, po korekcie 24.6, różnica -36.9", wydruk);
                });
                var zapisana = new XPCollection<FakturaWE_Korekta>(new Session(sesja.DataLayer)).Single();
                // The corrected quantity is 10 − 4 = 6.
                Assert.Equal((4m, 6m), (zapisana.Pozycje.Single().NowaIlosc, zapisana.Pozycje.Single().Korekta_Ilosc));
            });
        }

        [Fact]
        public void UsunStoresTheTotalOfTheLinesLeft()
        {
            NaSesji(sesja =>
            {
                var inna = new Session(sesja.DataLayer);
                var nabywca = new xKontrahent(inna) { Nazwa = "Firma Gamma" };
                var faktura = new FakturaWE(inna) { Numer = "WE/2", DataWystawienia = DateTime.Today, Kontrahent = nabywca };
                faktura.Pozycje.Add(new FakturaWE_Pozycja(inna) { Lp = 1, Nazwa = "Olej", Ilosc = 10, CenaNetto = 5, WartoscStawkiVAT = 23, NazwaStawkiVAT = "23" });
                faktura.Pozycje.Add(new FakturaWE_Pozycja(inna) { Lp = 2, Nazwa = "Smar", Ilosc = 2, CenaNetto = 10, WartoscStawkiVAT = 23, NazwaStawkiVAT = "23" });
                var korekta = new FakturaWE_Korekta(inna) { Numer = "KWE/2", DataWystawienia = DateTime.Today, Faktura = faktura, Nabywca = nabywca, NrKorygowany = "WE/2" };
                // Olej goes from 10 to 4, and Smar from 2 to 1.
                korekta.Pozycje.Add(new FakturaWE_Korekta_Pozycja(inna) { Lp = 1, NazwaTowaru = "Olej", Ilosc = 10, NowaIlosc = 4, CenaNetto = 5, NowaWartoscStawkiVAT = 23 });
                korekta.Pozycje.Add(new FakturaWE_Korekta_Pozycja(inna) { Lp = 2, NazwaTowaru = "Smar", Ilosc = 2, NowaIlosc = 1, CenaNetto = 10, NowaWartoscStawkiVAT = 23 });
                nabywca.Save(); faktura.Save(); korekta.Save();
                ListyDodatkiDemontazTests.ZMenu<FakturaWE_Korekta_Lista>("MenuFaktury_FakturaWE_Korekta_ItemClick", lista =>
                {
                    Field<GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                    Field<GridView>(lista, "WidokListy").SelectRow(0);
                    using (Gdy<FakturaWE_Korekta_Okno>(okno =>
                    {
                        // Row 1 is the Smar line, which Usuń then removes.
                        Field<GridView>(okno, "WidokListy").FocusedRowHandle = 1;
                        Obsluz(okno, "Przycisk_Usun_Click");
                        Obsluz(okno, "Przycisk_OK_Click");
                    }))
                        Obsluz(lista, "Przycisk_Modyfikuj_ItemClick");
                });
                // Only the Olej line is left: 6 returned at 5 is 30 net, plus 23% gives 36.9.
                Assert.Equal(36.9m, new XPCollection<FakturaWE_Korekta>(new Session(sesja.DataLayer)).Single().WartoscBrutto);
            });
        }
    }
}
