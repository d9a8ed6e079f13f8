/*
 * Drives grids through the DataGridView that each GridControl holds. It covers the
 * vehicle-category picker's list, focus, sorting and OK result, and the setup a dsXtraForm applies
 * on Load to grids nested in its controls. It also covers a grid bound to an XPO collection and
 * the ignored-names list with refreshing and deleting selected rows. Every window is shown and
 * pumped with Application.DoEvents inside OnSta before it is checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Windows of the program that show their rows in a grid: the vehicle-category picker and the
    /// grid setup every dsXtraForm window applies on Load.
    /// </summary>
    public class GridTests
    {
        /// <summary>
        /// Returns the table inside a GridControl; Single throws unless there is exactly one.
        /// </summary>
        private static DataGridView TableOf(GridControl grid) => grid.Controls.OfType<DataGridView>().Single();

        [Fact]
        public void CategoryPickerShowsItsListAndReturnsTheRowTheUserFocused()
        {
            OnSta(() =>
            {
                using (var okno = new Allemex.DemontazPojazdow.WyborKategoriiPojazdu_Okno())
                {
                    okno.Show();
                    Application.DoEvents();
                    var lista = Field<GridControl>(okno, "Lista");
                    var widok = (GridView)lista.MainView;
                    var tabela = TableOf(lista);

                    // The seven categories must appear in both the view and the table, with two
                    // columns.
                    Assert.Equal(7, widok.RowCount);
                    Assert.Equal(7, tabela.RowCount);
                    Assert.Equal(new[] { "Kategoria", "Opis" }, tabela.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                    Assert.Equal("B+E", Convert.ToString(tabela[0, 2].Value));
                    Assert.Equal(0, widok.FocusedRowHandle);

                    // The user clicks the fourth row: the view's focus and selection follow it.
                    int zmiany = 0;
                    // FocusedRowChanged is counted so that one click can be seen to move focus
                    // exactly once.
                    widok.FocusedRowChanged += (s, e) => zmiany++;
                    // Moving the table's current cell to row 3 moves the view's focus there once
                    // and selects only that row, category C.
                    tabela.CurrentCell = tabela[1, 3];
                    Assert.Equal(3, widok.FocusedRowHandle);
                    Assert.Equal(1, zmiany);
                    Assert.Equal("C", widok.GetFocusedRowCellValue("Kategoria"));
                    Assert.Equal(new[] { 3 }, widok.GetSelectedRows());

                    // OK returns the focused category and closes the window with DialogResult.OK.
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    Assert.Equal("C", okno.Kategoria);
                    Assert.Equal(DialogResult.OK, okno.DialogResult);
                    okno.Close();
                }
            });
        }

        [Fact]
        public void CategoryPickerKeepsTheFocusedCategoryWhenTheUserSortsByAColumn()
        {
            OnSta(() =>
            {
                using (var okno = new Allemex.DemontazPojazdow.WyborKategoriiPojazdu_Okno())
                {
                    okno.Show();
                    Application.DoEvents();
                    var lista = Field<GridControl>(okno, "Lista");
                    var widok = (GridView)lista.MainView;
                    widok.FocusedRowHandle = 4;
                    Assert.Equal("D", widok.GetFocusedRowCellValue("Kategoria"));

                    var kolumna = widok.Columns.ColumnByFieldName("Kategoria");
                    // After a descending sort, D moves from handle 4 to handle 2 and stays
                    // focused. The table's first row follows the view's new order and shows T.
                    kolumna.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                    Assert.Equal(new[] { "T", "O", "D", "C", "B+E", "B", "A" },
                        Enumerable.Range(0, widok.RowCount).Select(h => (string)widok.GetRowCellValue(h, kolumna)));
                    Assert.Equal("D", widok.GetFocusedRowCellValue(kolumna));
                    Assert.Equal("T", Convert.ToString(TableOf(lista)[0, 0].Value));
                    okno.Close();
                }
            });
        }

        [Fact]
        public void CategoryPickerReturnsTheCategoryPickedAfterTheUserSortsByAColumn()
        {
            OnSta(() =>
            {
                using (var okno = new Allemex.DemontazPojazdow.WyborKategoriiPojazdu_Okno())
                {
                    okno.Show();
                    Application.DoEvents();
                    var widok = (GridView)Field<GridControl>(okno, "Lista").MainView;
                    widok.Columns.ColumnByFieldName("Kategoria").SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                    // Handle 0 holds T after the descending sort, and OK returns T, so the pick
                    // follows the sorted view.
                    widok.FocusedRowHandle = 0;
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    Assert.Equal("T", okno.Kategoria);
                }
            });
        }

        [Fact]
        public void CategoryPickerKeepsTheRowFocusedBeforeItOpens()
        {
            OnSta(() =>
            {
                using (var okno = new Allemex.DemontazPojazdow.WyborKategoriiPojazdu_Okno())
                {
                    var widok = (GridView)Field<GridControl>(okno, "Lista").MainView;
                    // Focus set before Show must survive loading, in the view and in the table's
                    // current row; handle 5 holds T.
                    widok.FocusedRowHandle = 5;
                    okno.Show();
                    Application.DoEvents();
                    Assert.Equal(5, widok.FocusedRowHandle);
                    Assert.Equal(5, TableOf(Field<GridControl>(okno, "Lista")).CurrentCell.RowIndex);
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    Assert.Equal("T", okno.Kategoria);
                    okno.Close();
                }
            });
        }

        /// <summary>
        /// Row type for OknoZSiatka: an int field, a visible string field, and one bound to a
        /// hidden column.
        /// </summary>
        private class Wiersz
        {
            public int Id { get; set; }
            public string Nazwa { get; set; }
            public string Ukryta { get; set; }
        }

        /// <summary>
        /// A dsXtraForm whose grid sits inside a Panel, so the Load setup has to reach grids below
        /// the form's direct controls.
        /// </summary>
        private class OknoZSiatka : Allemex.Dodatki.Interfejs.dsXtraForm
        {
            public readonly GridControl Lista = new GridControl { Dock = DockStyle.Fill };
            public readonly GridView Widok = new GridView();
            /// <summary>
            /// KolId gets an int Tag and KolNazwa a string Tag, so the checks can see which kind
            /// Load clears.
            /// </summary>
            public readonly GridColumn KolId = new GridColumn { FieldName = "Id", Visible = true, Tag = 5 };
            public readonly GridColumn KolNazwa = new GridColumn { FieldName = "Nazwa", Visible = true, Tag = "Pseudonim" };
            public readonly GridColumn KolUkryta = new GridColumn { FieldName = "Ukryta", Visible = false };
            public OknoZSiatka()
            {
                Lista.MainView = Widok;
                Widok.Columns.AddRange(new[] { KolId, KolNazwa, KolUkryta });
                var panel = new Panel { Dock = DockStyle.Fill };
                panel.Controls.Add(Lista);
                Controls.Add(panel);
                // Two rows with Id 1 and 2; Ukryta stays null in both.
                Lista.DataSource = new List<Wiersz> { new Wiersz { Id = 1, Nazwa = "Złom" }, new Wiersz { Id = 2, Nazwa = "Akumulator" } };
            }
        }

        [Fact]
        public void DsXtraFormSetsUpTheFilteringOfGridsNestedInItsControlsOnLoad()
        {
            OnSta(() =>
            {
                using (var okno = new OknoZSiatka())
                {
                    okno.Show();
                    Application.DoEvents();
                    // Load turns on Excel-style column filters and a find panel that filters over
                    // all columns.
                    Assert.Equal(ColumnFilterPopupMode.Excel, okno.Widok.OptionsFilter.ColumnFilterPopupMode);
                    Assert.Equal(DevExpress.XtraEditors.FindPanelBehavior.Filter, okno.Widok.OptionsFind.Behavior);
                    Assert.Equal("*", okno.Widok.OptionsFind.FindFilterColumns);
                    // Int32 columns (typed by the rows' field) and hidden columns lose filtering.
                    Assert.Equal(typeof(int), okno.KolId.ColumnType);
                    Assert.False(okno.KolId.OptionsFilter.AllowFilter);
                    Assert.False(okno.KolUkryta.OptionsFilter.AllowFilter);
                    Assert.True(okno.KolNazwa.OptionsFilter.AllowFilter);
                    // Nazwa, which keeps filtering, gets the group format {1}: {2}.
                    Assert.Equal("{1}: {2}", okno.KolNazwa.GroupFormat.FormatString);
                    // The int Tag 5 becomes an empty string, while the string Tag is kept.
                    Assert.Equal("", okno.KolId.Tag);
                    Assert.Equal("Pseudonim", okno.KolNazwa.Tag);
                    // Only the visible columns reach the table.
                    Assert.Equal(new[] { "Id", "Nazwa" }, TableOf(okno.Lista).Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                    Assert.Equal("Akumulator", okno.Widok.GetRowCellValue(1, "Nazwa"));
                    // Filtering to [Id] > 1 leaves one row, Akumulator, and focus moves onto it.
                    okno.Widok.ActiveFilterString = "[Id] > 1";
                    Assert.Equal(1, okno.Widok.RowCount);
                    Assert.Equal("Akumulator", okno.Widok.GetFocusedRowCellValue(okno.KolNazwa));
                    okno.Close();
                }
            });
        }

        [Fact]
        public void GridShowsTheObjectsOfAnXpoCollectionAndFollowsItsChanges()
        {
            // Uses a server name new for each run, with the database and its schema created on
            // first use.
            string cs = DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex");
            var warstwa = DevExpress.Xpo.XpoDefault.GetDataLayer(cs, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            // Both Komentarz rows are committed in one unit of work before the window's collection
            // reads them.
            using (var uow = new DevExpress.Xpo.UnitOfWork(warstwa))
            {
                new Allemex.Dodatki.Slowniki.Komentarz(uow) { Tresc = "pierwszy" };
                new Allemex.Dodatki.Slowniki.Komentarz(uow) { Tresc = "drugi" };
                uow.CommitChanges();
            }
            OnSta(() =>
            {
                using (var okno = new OknoZSiatka())
                {
                    var sesja = new DevExpress.Xpo.UnitOfWork(warstwa);
                    // The collection reads through a second unit of work over the same data layer.
                    var dane = new DevExpress.Xpo.XPCollection<Allemex.Dodatki.Slowniki.Komentarz>(sesja);
                    // The form's three columns are replaced by one for Tresc before the XPO
                    // collection is bound.
                    okno.Widok.Columns.Clear();
                    var kolTresc = new GridColumn { FieldName = "Tresc", Caption = "Treść", Visible = true };
                    okno.Widok.Columns.Add(kolTresc);
                    okno.Lista.DataSource = dane;
                    okno.Show();
                    Application.DoEvents();
                    Assert.Equal(2, okno.Widok.RowCount);
                    // The texts are sorted before comparing, since the collection's order is not
                    // fixed here.
                    Assert.Equal(new[] { "drugi", "pierwszy" }, Enumerable.Range(0, 2).Select(h => Convert.ToString(TableOf(okno.Lista)[0, h].Value)).OrderBy(t => t));
                    Assert.IsType<Allemex.Dodatki.Slowniki.Komentarz>(okno.Widok.GetFocusedRow());

                    // An object added to the bound collection shows in both the view and the table
                    // without a refresh.
                    dane.Add(new Allemex.Dodatki.Slowniki.Komentarz(sesja) { Tresc = "trzeci" });
                    Assert.Equal(3, okno.Widok.RowCount);
                    Assert.Equal(3, TableOf(okno.Lista).RowCount);
                    okno.Close();
                }
            });
        }

        [Fact]
        public void IgnoredNamesListShowsItsCollectionAndDeletesTheRowsTheUserSelected()
        {
            // A suffix new for each run marks this test's names, so rows that others left in the
            // default session are filtered out by EndsWith.
            string g = Guid.NewGuid().ToString("N");
            var sesja = DevExpress.Xpo.Session.DefaultSession;
            foreach (var n in new[] { "A", "B", "C" }) new Allemex.Oplaty.Pojazd_Spalanie_Ignorowane(sesja) { Nazwa = n + g }.Save();
            OnSta(() =>
            {
                using (var okno = new Allemex.Oplaty.Pojazd_Spalanie_Ignorowane_Lista())
                {
                    okno.Show();
                    Application.DoEvents();
                    var widok = Field<GridView>(okno, "WidokListy");
                    var tabela = TableOf(Field<GridControl>(okno, "Lista"));
                    // Lists the table's names carrying the suffix, sorted and read afresh at each
                    // call.
                    Func<List<string>> nazwy = () => Enumerable.Range(0, tabela.RowCount).Select(r => Convert.ToString(tabela[0, r].Value)).Where(t => t.EndsWith(g)).OrderBy(t => t).ToList();
                    Assert.Equal(new[] { "Nazwa" }, tabela.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                    Assert.Equal(new[] { "A" + g, "B" + g, "C" + g }, nazwy());

                    // A name added elsewhere shows after Odśwież.
                    new Allemex.Oplaty.Pojazd_Spalanie_Ignorowane(sesja) { Nazwa = "D" + g }.Save();
                    // The name stored after the list opened appears only once Odśwież reloads the
                    // list, giving four names.
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskOdswiez").PerformClick();
                    Assert.Equal(4, nazwy().Count);

                    // The user selects A and C, presses Usuń and answers Yes.
                    tabela.ClearSelection();
                    // Selecting rows in the table selects the same rows in the view.
                    foreach (DataGridViewRow r in tabela.Rows)
                        if (Convert.ToString(tabela[0, r.Index].Value) == "A" + g || Convert.ToString(tabela[0, r.Index].Value) == "C" + g) r.Selected = true;
                    Assert.Equal(2, widok.GetSelectedRows().Length);
                    // PerformClick on Usuń waits on a modal question. This timer ticks every 200
                    // ms inside that question's message loop, finds the first modal form other
                    // than the list and answers Yes. It stops itself first, so it answers only
                    // once.
                    var odpowiedz = new System.Windows.Forms.Timer { Interval = 200 };
                    odpowiedz.Tick += (s, e) =>
                    {
                        var pytanie = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != okno && f.Modal);
                        if (pytanie == null) return;
                        odpowiedz.Stop();
                        pytanie.DialogResult = DialogResult.Yes;
                    };
                    odpowiedz.Start();
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskUsun").PerformClick();
                    // The timer is disposed once Usuń has returned.
                    odpowiedz.Dispose();
                    // A and C are deleted, leaving B and D.
                    Assert.Equal(new[] { "B" + g, "D" + g }, nazwy());
                    okno.Close();
                }
            });
        }
    }
}
