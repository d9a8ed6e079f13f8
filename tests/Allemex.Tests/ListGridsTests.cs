/*
 * Opens four lists through their main-window menu handlers and drives each one through its grid.
 * The DataGridView hosted inside the list's GridControl is what the user sees, while the GridView
 * read by Field supplies row handles and selection. Each test first stores rows in the session
 * NaSesji supplies, then works inside the window ZMenu opens. Results are read back through a new
 * Session or from the form the command opened. Row handles from LocateByValue are used directly as
 * DataGridView row indexes, so the grid's rows must follow the view's order.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;
using static Allemex.Tests.ListyDodatkiDemontazTests;

namespace Allemex.Tests
{
    /// <summary>
    /// Lists opened from the main window as the program opens them: the grid shows the list's own
    /// view, read-only lists open the double-clicked row, a click selects the clicked row, and the
    /// print preview shows the list.
    /// </summary>
    public class ListGridsTests
    {
        /// <summary>
        /// Single throws when the GridControl holds no DataGridView or more than one, so a layout
        /// change fails here rather than in a later assertion.
        /// </summary>
        static DataGridView TabelaOf(GridControl siatka) => siatka.Controls.OfType<DataGridView>().Single();

        [Fact]
        public void BranchListShowsItsOwnViewAndDeletesTheBranchTheUserClicked()
        {
            NaSesji(sesja =>
            {
                foreach (var nazwa in new[] { "Kraków", "Gdańsk" }) new Allemex.Kontrahenci.DefinicjaOddzialu(sesja) { Nazwa = nazwa }.Save();
                ZMenu<Allemex.Kontrahenci.ListaOddzialowOkno>("MenuSlowniki_OddzialyFirmy_ItemClick", lista =>
                {
                    var siatka = Field<GridControl>(lista, "Lista");
                    var widok = Field<GridView>(lista, "WidokListy");
                    var tabela = TabelaOf(siatka);
                    // The designer attaches a second view after WidokListy: the grid still shows WidokListy.
                    Assert.Same(widok, siatka.MainView);
                    // Captions must match header texts in order, and only the view's visible
                    // columns count, so a hidden view column must not appear as a grid column.
                    Assert.Equal(widok.VisibleColumns.Select(c => c.Caption), tabela.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                    Assert.Equal(2, tabela.RowCount);
                    // Making the Gdańsk row current through the DataGridView is how a user click
                    // lands; the delete must follow it and not the view's first row, Kraków.
                    tabela.CurrentCell = tabela[0, widok.LocateByValue("Nazwa", "Gdańsk")];
                    using (Tak()) Obsluz(lista, "PrzyciskUsun_ItemClick");
                    // A new Session on the same data layer loads what the delete stored, not the
                    // objects still cached in sesja.
                    Assert.Equal(new[] { "Kraków" }, new XPCollection<Allemex.Kontrahenci.DefinicjaOddzialu>(new Session(sesja.DataLayer)).Select(o => o.Nazwa));
                });
            });
        }

        [Fact]
        public void PartIssueListIsReadOnlyAndADoubleClickOpensTheDocumentUnderTheMouse()
        {
            NaSesji(sesja =>
            {
                // One document is created and saved; its key is what the opened window must show.
                var wz = new Allemex.DemontazPojazdow.DarUnit(Allemex.DemontazPojazdow.DarUnit.TypMagazynu.Pojazdy).MagazynPojazdy.AddNewWZCzesci();
                wz.Save();
                ZMenu<Allemex.DemontazPojazdow.WZCzesci_ListaOkno>("GrupaCzesci_WZCzesciLista_LinkClicked", lista =>
                {
                    // Pending messages run first so the list has loaded and laid out its rows
                    // before the grid is read.
                    Application.DoEvents();
                    var tabela = TabelaOf(Field<GridControl>(lista, "Lista"));
                    Assert.Equal(1, tabela.RowCount);
                    Assert.All(tabela.Columns.Cast<DataGridViewColumn>(), c => Assert.True(c.ReadOnly));
                    // The point lies 5 pixels inside the left edge and halfway down the first
                    // cell; the cursor goes there because the document under the mouse is what
                    // must open, not merely the current row.
                    var komorka = tabela.GetCellDisplayRectangle(0, 0, false);
                    var punkt = new System.Drawing.Point(komorka.X + 5, komorka.Y + komorka.Height / 2);
                    Cursor.Position = tabela.PointToScreen(punkt);
                    // OnMouseDoubleClick is protected, so reflection calls it on the grid to raise
                    // MouseDoubleClick at the same client coordinates.
                    typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(tabela, new object[] { new MouseEventArgs(MouseButtons.Left, 2, punkt.X, punkt.Y, 0) });
                    // The last open WZCzesci_Okno is taken as the one the double-click opened, and
                    // disposing it closes it; keys are compared because the window's document
                    // belongs to its own session and is a different object.
                    using (var okno = Application.OpenForms.OfType<Allemex.DemontazPojazdow.WZCzesci_Okno>().Last())
                        Assert.Equal(wz.Session.GetKeyValue(wz), okno.Dokument.Session.GetKeyValue(okno.Dokument));
                });
            });
        }

        [Fact]
        public void KeoListSelectsTheCardTheUserClickedAfterTheCodeFocusedAnother()
        {
            NaSesji(sesja =>
            {
                foreach (var numer in new[] { "KEO/1", "KEO/2" }) new Allemex.Odpady.xKEO(sesja) { Numer = numer }.Save();
                ZMenu<Allemex.Odpady.ListaKEO_Okno>("GrupaEwidencjaOdpadow_KEO_LinkClicked", lista =>
                {
                    Application.DoEvents();
                    var widok = Field<GridView>(lista, "WidokListy");
                    var tabela = TabelaOf(Field<GridControl>(lista, "Lista"));
                    // As after a new card: the list focuses it.
                    widok.FocusedRowHandle = widok.LocateByValue("Numer", "KEO/2");
                    Assert.Equal(new[] { widok.FocusedRowHandle }, widok.GetSelectedRows());
                    int pierwsza = widok.LocateByValue("Numer", "KEO/1");
                    // The current cell moves first, then the protected OnCellMouseClick is invoked
                    // through reflection with column 0, the KEO/1 row and a single left click at
                    // 5,5.
                    tabela.CurrentCell = tabela[0, pierwsza];
                    typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(tabela, new object[] { new DataGridViewCellMouseEventArgs(0, pierwsza, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
                    // Both the view and the DataGridView must hold KEO/1 alone, so the selection
                    // left from KEO/2 has to be dropped on the click.
                    Assert.Equal(new[] { pierwsza }, widok.GetSelectedRows());
                    Assert.Equal(new[] { pierwsza }, tabela.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
                });
            });
        }

        [Fact]
        public void WasteCatalogPreviewShowsTheListsColumnsAndRows()
        {
            NaSesji(sesja =>
            {
                new Allemex.Odpady.xKodOdpadu(sesja) { Kod = "16 01 06", Rodzaj = "Wycofane z eksploatacji pojazdy" }.Save();
                ZMenu<Allemex.Odpady.KatalogOdpadow_Okno>("MenuSlowniki_KatalogOdpadow_ItemClick", lista =>
                {
                    Application.DoEvents();
                    Obsluz(lista, "MenuDrukuj_Podglad_ItemClick");
                    // The preview is found as the last open form other than the list that is
                    // visible, belongs to this thread and contains a TextBox.
                    var podglad = Application.OpenForms.Cast<Form>().Last(f => f != lista && f.Visible && !f.InvokeRequired && All(f).OfType<TextBox>().Any());
                    string tekst = All(podglad).OfType<TextBox>().Single().Text;
                    // The preview closes before the assertions so a failing one does not leave it
                    // open.
                    podglad.Close();
                    // The preview text puts " | " between columns: the header holds the captions,
                    // and the stored code and type appear as one row.
                    Assert.Contains("Kod | Rodzaj odpadu", tekst);
                    Assert.Contains("16 01 06 | Wycofane z eksploatacji pojazdy", tekst);
                });
            });
        }
    }
}
