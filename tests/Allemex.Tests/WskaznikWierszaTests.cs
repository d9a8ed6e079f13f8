/*
 * Saves two contractors, opens their list from the main menu and focuses the row that is not Beta
 * Recykling. The test then sends a mouse-down to Beta's row header and runs Modyfikuj. The edit
 * dialog must open for Beta, which shows that the indicator click moved the focus.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Kontrahenci;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;
using static Allemex.Tests.ListyDodatkiDemontazTests;

namespace Allemex.Tests
{
    /// <summary>
    /// A list opened from the main window: a click on a row's indicator focuses that row,
    /// so Modyfikuj opens the record the user pointed at.
    /// </summary>
    public class WskaznikWierszaTests : KeepsXpoDefaults
    {
        [Fact]
        public void ModifyOpensTheContractorWhoseRowIndicatorWasClicked()
        {
            NaSesji(sesja =>
            {
                new xKontrahent(sesja) { Nazwa = "Firma Alfa" }.Save();
                new xKontrahent(sesja) { Nazwa = "Beta Recykling" }.Save();
                ZMenu<ListaKontrahentow_Okno>("GrupaKontrahenci_Lista_LinkClicked", lista =>
                {
                    lista.Show();
                    Application.DoEvents();
                    // The table is taken to be the DataGridView holding exactly the two saved
                    // contractors.
                    var tabela = All(lista).OfType<DataGridView>().First(t => t.RowCount == 2);
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                    // The row order is not fixed, so the test looks up which row holds Beta.
                    int wiersz = ((xKontrahent)widok.GetRow(0)).Nazwa == "Beta Recykling" ? 0 : 1;
                    // 1 − wiersz is the other row, so the later click has to move the focus to
                    // reach Beta.
                    widok.FocusedRowHandle = 1 - wiersz;
                    // Column index −1 is the row header, which holds the row indicator.
                    var wskaznik = tabela.GetCellDisplayRectangle(-1, wiersz, false);
                    typeof(DataGridView).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(tabela, new object[] { new MouseEventArgs(MouseButtons.Left, 1, wskaznik.X + 2, wskaznik.Y + 2, 0) });
                    string otwarty = null;
                    // The dialog is cancelled right after its contractor id is recorded.
                    using (Gdy<Allemex.Odpady.xKontrahent_Zmien>(okno => { otwarty = okno.IdKontrahenta.ToString(); okno.DialogResult = DialogResult.Cancel; }))
                        Obsluz(lista, "PrzyciskModyfikujKontrahenta_ItemClick");
                    Assert.Equal(new XPCollection<xKontrahent>(sesja).Single(k => k.Nazwa == "Beta Recykling").Id.ToString(), otwarty);
                });
            });
        }
    }
}
