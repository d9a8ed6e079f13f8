/*
 * Checks the inventory window's OK in two steps within one opening of the window: first with the
 * number left empty, then with a number padded by spaces. The message and the stored count are
 * captured inside the handler and asserted after the menu action returns.
 */
using System.Linq;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The inventory window, from the main window's Magazyn → Inwentaryzacja → Dodaj: OK without a number is refused, with one it stores the inventory.</summary>
    public class InwentaryzacjaTests : KeepsXpoDefaults
    {
        [Fact]
        public void InventoryWithoutANumberIsRefusedAndWithOneStored()
        {
            NaSesji(sesja =>
            {
                string komunikat = null;
                int zapisane = -1;
                ListyDodatkiDemontazTests.ZMenu<Inwentaryzacja_Lista>("MenuMagazyn_Inwentaryzacja_ItemClick", lista =>
                {
                    lista.Show();
                    using (KontenerOknoTests.Gdy<Inwentaryzacja_PK_Okno>(okno =>
                    {
                        komunikat = FakturyAkcyzaTests.Komunikat(() => Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick());
                        // The count is taken in a new session so only what reached the store is
                        // seen, and zero means the refused OK stored nothing.
                        zapisane = new XPCollection<Inwentaryzacja>(new Session(sesja.DataLayer)).Count;
                        Field<DevExpress.XtraEditors.TextEdit>(okno, "Numer").Text = " INW/3/2026 ";
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    }))
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskDodaj").PerformClick();
                });
                Assert.Equal(("Brak numeru dokumentu.", 0), (komunikat, zapisane));
                // The surrounding spaces are gone from the stored number, and Single proves
                // exactly one inventory was stored.
                Assert.Equal("INW/3/2026", new XPCollection<Inwentaryzacja>(new Session(sesja.DataLayer)).Single().Numer);
            });
        }
    }
}
