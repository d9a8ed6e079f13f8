/*
 * Lists stored report definitions in a grid bound to an XPO collection, and a toolbar acts on the
 * focused row. Adding and editing open DefinicjaRaportu_Okno modally in a unit of work of its own,
 * and the collection reloads after a confirmed dialog or a delete. Generating runs the focused
 * definition's query and opens the result on a tab, as a pivot table or a plain grid. The view's
 * layout is restored from the definition and saved back into it when the tab closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;

namespace Allemex.Dodatki.Raporty
{
    /// <summary>Tworzy formę z listą definicji raportów.</summary>
    public class DefinicjaRaportu_Lista : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// Holds the DefinicjaRaportu objects in its own session and is the grid's data source, so
        /// changes committed by another unit of work show up here only after Reload.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.Xpo.UnitOfWork SesjaGlowna;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colDataUtworzenia;
        private DevExpress.XtraGrid.Columns.GridColumn colDataModyfikacji;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuGenerujRaport_Pivot;
        private DevExpress.XtraBars.BarButtonItem MenuGenerujRaport_Grid;

        public DefinicjaRaportu_Lista()
        {
    InitializeComponent();
}

        private void DefinicjaRaportu_Lista_Load(object sender, EventArgs e)
        {
        }

        private void DefinicjaRaportu_Lista_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dane.Reload();
        }

        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Otworz(null);
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Does nothing when no row is focused, since the type pattern fails on null.
            if (WidokListy.GetFocusedRow() is DefinicjaRaportu x) Otworz(x);
        }

        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Stops unless a definition is focused and the user answers Yes; the definition's name
            // goes into the question so the user sees which one will be removed.
            if (!(WidokListy.GetFocusedRow() is DefinicjaRaportu x) || XtraMessageBox.Show("Czy usunąć raport " + x.Nazwa + "?", "Potwierdź", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            x.Delete();
            Dane.Reload();
        }

        private void MenuGenerujRaport_Pivot_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Generuj(true);
        }

        private void MenuGenerujRaport_Grid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Generuj(false);
        }

        /// <summary>
        /// Runs the focused definition's query on the program's database and shows its rows on a tab
        /// named after the definition, in a pivot table or a list laid out as the definition keeps
        /// them; closing the tab keeps its layout in the definition. A query that fails (no database
        /// server) stops here with its error.
        /// </summary>
        private void Generuj(bool Przestawna)
        {
            if (!(WidokListy.GetFocusedRow() is DefinicjaRaportu x)) return;
            System.Data.DataTable Wynik = Allemex.Odpady.SQL.Table(x.Zapytanie);
            XtraForm Okno = new XtraForm { Text = x.Nazwa };
            if (Przestawna)
            {
                DevExpress.XtraPivotGrid.PivotGridControl Tabela = new DevExpress.XtraPivotGrid.PivotGridControl { Dock = DockStyle.Fill, DataSource = Wynik };
                // Creates one field per column of Wynik; this has to happen before the saved
                // layout is applied, because that layout refers to those fields.
                Tabela.RetrieveFields();
                x.ZaladujUstawienia_PivotGrid(Tabela);
                // The handler keeps x and the control alive until the tab closes, then writes the
                // current layout into x and saves x in the session of the list's collection.
                Okno.FormClosed += (s, e) => { x.ZapiszUstawienia_PivotGrid(Tabela); x.Save(); };
                Okno.Controls.Add(Tabela);
            }
            else
            {
                DevExpress.XtraGrid.Views.Grid.GridView Widok = new DevExpress.XtraGrid.Views.Grid.GridView();
                DevExpress.XtraGrid.GridControl Siatka = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill, MainView = Widok, DataSource = Wynik };
                // Builds the columns from Wynik, which the saved layout on the next line then
                // rearranges.
                Widok.PopulateColumns();
                x.ZaladujUstawienia_GridView(Widok);
                Okno.FormClosed += (s, e) => { x.ZapiszUstawienia_GridView(Widok); x.Save(); };
                Okno.Controls.Add(Siatka);
            }
            Allemex.Program.OtworzOknoNaKarcie(Okno);
        }

        /// <summary>The report definition editor on a new definition (x null) or on x, in a unit of work of its own.</summary>
        private void Otworz(DefinicjaRaportu x)
        {
            // The separate unit of work keeps unsaved edits away from the list's objects: an
            // existing row is loaded again by Id into that unit of work, and only the editor's
            // commit writes anything; Reload runs only after OK so the list shows the committed
            // result.
            using (var sesja = new UnitOfWork(Dane.Session.DataLayer))
            using (var okno = new DefinicjaRaportu_Okno { Sesja = sesja, xModel = x == null ? new DefinicjaRaportu(sesja) : sesja.GetObjectByKey<DefinicjaRaportu>(x.Id) })
                if (okno.ShowDialog() == DialogResult.OK) Dane.Reload();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar (refresh, add, edit, delete, an export menu and a generate menu with
        /// pivot and list entries) and a grid with five columns bound by field name to
        /// DefinicjaRaportu properties, then hooks up the handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane = new DevExpress.Xpo.XPCollection(typeof(DefinicjaRaportu));
            this.Lista.DataSource = this.Dane;
            this.SesjaGlowna = new DevExpress.Xpo.UnitOfWork();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataUtworzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataModyfikacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuGenerujRaport_Pivot = new DevExpress.XtraBars.BarButtonItem();
            this.MenuGenerujRaport_Grid = new DevExpress.XtraBars.BarButtonItem();
            this.SuspendLayout();
            this.bar1.BarName = "bar1";
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.Caption = "Usuń";
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.Lista.Name = "Lista";
            this.WidokListy.Name = "WidokListy";
            this.colId.Name = "colId";
            this.colId.FieldName = "Id";
            this.colId.Caption = "Id";
            this.colId.Visible = true;
            this.colDataUtworzenia.Name = "colDataUtworzenia";
            this.colDataUtworzenia.FieldName = "DataUtworzenia";
            this.colDataUtworzenia.Caption = "Data utworzenia";
            this.colDataUtworzenia.Visible = true;
            this.colDataModyfikacji.Name = "colDataModyfikacji";
            this.colDataModyfikacji.FieldName = "DataModyfikacji";
            this.colDataModyfikacji.Caption = "Data modyfikacji";
            this.colDataModyfikacji.Visible = true;
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.Visible = true;
            this.colOpis.Name = "colOpis";
            this.colOpis.FieldName = "Opis";
            this.colOpis.Caption = "Opis";
            this.colOpis.Visible = true;
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.Caption = "Generuj raport";
            this.MenuGenerujRaport_Pivot.Name = "MenuGenerujRaport_Pivot";
            this.MenuGenerujRaport_Pivot.Caption = "Tabela przestawna";
            this.MenuGenerujRaport_Grid.Name = "MenuGenerujRaport_Grid";
            this.MenuGenerujRaport_Grid.Caption = "Lista";
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.Columns.Add(this.colId);
            this.WidokListy.Columns.Add(this.colDataUtworzenia);
            this.WidokListy.Columns.Add(this.colDataModyfikacji);
            this.WidokListy.Columns.Add(this.colNazwa);
            this.WidokListy.Columns.Add(this.colOpis);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Odswiez);
            this.bar1.AddItem(this.Przycisk_Odswiez);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Dodaj);
            this.bar1.AddItem(this.Przycisk_Dodaj);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Modyfikuj);
            this.bar1.AddItem(this.Przycisk_Modyfikuj);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Usun);
            this.bar1.AddItem(this.Przycisk_Usun);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj);
            this.bar1.AddItem(this.MenuEksportuj);
            this.PaskiNarzedzi.Items.Add(this.barSubItem1);
            this.bar1.AddItem(this.barSubItem1);
            this.PaskiNarzedzi.Items.Add(this.MenuGenerujRaport_Pivot);
            this.barSubItem1.AddItem(this.MenuGenerujRaport_Pivot);
            this.PaskiNarzedzi.Items.Add(this.MenuGenerujRaport_Grid);
            this.barSubItem1.AddItem(this.MenuGenerujRaport_Grid);
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.Lista);
            this.Load += new System.EventHandler(this.DefinicjaRaportu_Lista_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DefinicjaRaportu_Lista_FormClosing);
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.Przycisk_Dodaj.ItemClick += this.Przycisk_Dodaj_ItemClick;
            this.Przycisk_Modyfikuj.ItemClick += this.Przycisk_Modyfikuj_ItemClick;
            this.Przycisk_Usun.ItemClick += this.Przycisk_Usun_ItemClick;
            this.MenuGenerujRaport_Pivot.ItemClick += this.MenuGenerujRaport_Pivot_ItemClick;
            this.MenuGenerujRaport_Grid.ItemClick += this.MenuGenerujRaport_Grid_ItemClick;
            this.Name = "DefinicjaRaportu_Lista";
            this.Text = "Generator raportów";
            this.ResumeLayout(false);
        }
    }
}
