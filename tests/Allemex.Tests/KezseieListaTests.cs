/*
 * Drives the KEZSEiE list directly: two Dodaj clicks and then one Modyfikuj. Each click is
 * answered by a timer that types a number into the card window and runs its save handler. The last
 * grid row is focused before each click, so Modyfikuj edits the second card: its number gains "
 * popr." and no third card is created. The grid's row count and the stored numbers both confirm
 * exactly two cards.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>KEZSEiE list (KEZSEiE_Lista, opened by no menu): Dodaj and Modyfikuj edit the cards in their window (KEZSEiE_Karta).</summary>
    public class KezseieListaTests
    {
        [Fact]
        public void DodajAndModyfikujEditTheCardsInTheirWindow()
        {
            NaSesji(sesja =>
            {
                OnSta(() =>
                {
                    using (var lista = new KEZSEiE_Lista())
                    {
                        lista.Show();
                        Application.DoEvents();
                        foreach (var (przycisk, numer) in new[] { ("PrzyciskDodaj", "KEZSEiE/1/2026"), ("PrzyciskDodaj", "KEZSEiE/2/2026"), ("PrzyciskModyfikuj", "KEZSEiE/2/2026 popr.") })
                            using (KontenerOknoTests.Gdy<Allemex.Odpady.GUI.KEZSEiE_Karta>(karta =>
                            {
                                Field<TextEdit>(karta, "PoleNumer").EditValue = numer;
                                KontenerOknoTests.Obsluz(karta, "PrzyciskZapisz_Click");
                            }))
                            {
                                var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                                // On the first pass the grid is empty, so the handle becomes
                                // RowCount - 1 = -1, which is no row.
                                widok.FocusedRowHandle = widok.RowCount - 1;
                                // PerformClick raises the bar button's own ItemClick event rather
                                // than invoking a handler by name.
                                Field<DevExpress.XtraBars.BarButtonItem>(lista, przycisk).PerformClick();
                            }
                        Assert.Equal(2, Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").RowCount);
                    }
                });
                // Read through a new session on the same data layer, sorted so the assertion does
                // not depend on storage order.
                Assert.Equal(new[] { "KEZSEiE/1/2026", "KEZSEiE/2/2026 popr." }, new XPCollection<KEZSEiE>(new Session(sesja.DataLayer)).Select(k => k.Numer).OrderBy(n => n).ToArray());
            });
        }
    }
}
