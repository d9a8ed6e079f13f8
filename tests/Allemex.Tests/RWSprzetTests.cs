/*
 * Drives the equipment RW list and its entry window against a new database and checks what ends up
 * stored. The first test seeds one equipment definition and one warehouse, then opens the window
 * from the list's Dodaj button. It picks the definition as a line, sets its quantity and presses
 * OK twice: once without a warehouse, which must raise a message and leave the window open, then
 * with the warehouse chosen. The second test seeds a KEO card and an RW with two lines, then links
 * them to the card and unlinks them through the list's special menu. Results are read back through
 * a new Session on the same data layer.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>The equipment RW list and window (opened by nothing in the program) over a new database.</summary>
    public class RWSprzetTests : KeepsXpoDefaults
    {
        [Fact]
        public void EquipmentRwWindowAddsAPickedLineAndStoresItOnlyWithAWarehouse()
        {
            NaSesji(sesja =>
            {
                // With the quantity of 4 set below, 4 × 2.5 = 10 matches the KosztMagazynowy
                // asserted at the end.
                new Sprzet(sesja) { Nazwa = "Pralka", KodOdpadu = "20 01 36", NumerGrupy = "4", CenaNetto = 2.5m }.Save();
                new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac" }.Save();
                // The message text is captured inside the UI block so it can be checked after the
                // window is gone; if no message box appears it stays null and the Contains check
                // fails.
                string blad = null;
                OnSta(() =>
                {
                    using (var lista = new RWSprzet_Lista())
                    {
                        // The list is shown and pending window messages are pumped before any of
                        // its buttons is pressed.
                        lista.Show();
                        Application.DoEvents();
                        // The handler for the RW window is registered before the click that opens
                        // it, and that click is the only statement inside its using scope.
                        using (Gdy<RWSprzet_Okno>(okno =>
                        {
                            Field<TextEdit>(okno, "Numer").Text = "RW/1";
                            // The picker's handler presses OK, so the single seeded definition
                            // becomes row 0, which the next step edits.
                            using (Gdy<Sprzet_Lista>(definicje => Field<SimpleButton>(definicje, "PrzyciskOK").PerformClick()))
                                Obsluz(okno, "Link_Dodaj_OpenLink");
                            // The quantity of 4 on row 0 is what the stored rw.IloscTowaru is
                            // checked against.
                            Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy").SetRowCellValue(0, "IloscTowaru", 4m);
                            // The first OK is pressed with no warehouse selected; the message box
                            // is matched by type name, its text is kept in blad and it is closed,
                            // and the window must stay visible afterwards.
                            using (Gdy<Form>(komunikat => { blad = UWNOknoTests.Tekst(komunikat); komunikat.Close(); }, "MessageBox"))
                                Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                            Assert.True(okno.Visible);
                            // Index 0 is the only seeded warehouse, Plac, and the second OK is the
                            // one expected to store the document.
                            Field<ComboBoxEdit>(okno, "cmbMagazyn").SelectedIndex = 0;
                            Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                        }))
                            Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskDodaj").PerformClick();
                    }
                });
                Assert.Contains("Brak wybranego magazynu", blad);
                // A new Session on the same data layer reads back what was committed rather than
                // the objects held by sesja, and Single requires exactly one stored RW.
                var rw = new XPCollection<RWSprzet>(new Session(sesja.DataLayer)).Single();
                var pozycja = rw.Pozycje.Single();
                Assert.Equal(("RW/1", "Plac", 10m, 4m), (rw.Numer, rw.Magazyn.NazwaMagazynu, rw.KosztMagazynowy, rw.IloscTowaru));
                // The stored line takes its name and waste code from the definition and its
                // warehouse from the document, and is numbered Lp 1.
                Assert.Equal(("Pralka", "20 01 36", "Plac", 1), (pozycja.NazwaTowaru, pozycja.KodOdpadu, pozycja.Magazyn.NazwaMagazynu, pozycja.Lp));
            });
        }

        [Fact]
        public void EquipmentRwListLinksTheFocusedDocumentsLinesToAPickedKeoCardAndUnlinksThem()
        {
            NaSesji(sesja =>
            {
                // Only one KEO card exists, so the first entry in the picker's list is KEO/7.
                new xKEO(sesja) { Numer = "KEO/7" }.Save();
                var rw = new RWSprzet(sesja) { Numer = "RW/1" };
                rw.Pozycje.Add(new RWSprzet_Pozycja(sesja) { NazwaTowaru = "Pralka" });
                rw.Pozycje.Add(new RWSprzet_Pozycja(sesja) { NazwaTowaru = "Lodówka" });
                rw.Save();
                OnSta(() =>
                {
                    using (var lista = new RWSprzet_Lista())
                    {
                        lista.Show();
                        Application.DoEvents();
                        // The answering lambda selects the first entry of the dialog's single
                        // ListBox and sets DialogResult to OK.
                        using (UstawieniaSystemTests.Odpowiadaj(f => { All(f).OfType<ListBox>().Single().SelectedIndex = 0; f.DialogResult = DialogResult.OK; }))
                            Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuSpecjalne_Powiaz_KEO").PerformClick();
                        // Both lines of the only RW must point at KEO/7; p.KEO?.Numer turns a
                        // missing link into null, which fails the equality.
                        Assert.All(new XPCollection<RWSprzet_Pozycja>(new Session(sesja.DataLayer)), p => Assert.Equal("KEO/7", p.KEO?.Numer));
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuSpecjalne_Odwiaz_KEO").PerformClick();
                    }
                });
                // After Odwiaż every stored line, read through a fresh Session, must have no KEO.
                Assert.All(new XPCollection<RWSprzet_Pozycja>(new Session(sesja.DataLayer)), p => Assert.Null(p.KEO));
            });
        }
    }
}
