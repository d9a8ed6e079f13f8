/*
 * Shows all containers in a read-only grid bound to an XPO collection and lets the user add, edit,
 * copy, delete, print and bulk-reassign them. Adding and editing each open a fresh UnitOfWork on
 * the list's data layer and pass it to the container window, so changes reach the database only
 * when that window returns OK. Delete, copy and the bulk reassignments instead change the objects
 * the list already holds and save them at once. Every action that changes data ends by reloading
 * the collection. The same form can also serve as a picker: OK closes it only while a row is
 * focused, and the caller reads the choice from xModel.
 */
using System;
using System.Linq;




using System.ComponentModel;



using System.Windows.Forms;


using System.Data.SqlClient;



using DevExpress.Xpo;

using DevExpress.Xpo.DB;

using DevExpress.Data.Filtering;

using DevExpress.XtraBars;

using DevExpress.XtraEditors;

using DevExpress.XtraEditors.Controls;

using DevExpress.XtraGrid;

using DevExpress.XtraGrid.Views.Base;

using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraGrid.Columns;

using DevExpress.XtraPrinting;

using DevExpress.XtraReports;

using DevExpress.XtraReports.UI;

using DevExpress.XtraLayout;


using DevExpress.Spreadsheet;

using DevExpress.XtraTab;

using DevExpress.Utils;

using DevExpress.Drawing;

using ICSharpCode.SharpZipLib.Zip;


using Newtonsoft.Json;

namespace Allemex.Odpady
{
    public class ListaKontenerow_Okno : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerEwidencyjny;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis;
        private DevExpress.XtraGrid.Columns.GridColumn colPojemnosc;
        private DevExpress.XtraGrid.Columns.GridColumn colWystawiony;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraGrid.Columns.GridColumn colTara;
        private DevExpress.XtraBars.BarSubItem MenuImportuj;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_WybranaBaza;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraGrid.Columns.GridColumn colLokalizacja_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colLokalizacja_Ulica;
        private DevExpress.XtraGrid.Columns.GridColumn colLokalizacja_Miasto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszOddzial;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie_Specjalne;
        private DevExpress.XtraBars.BarButtonItem MenuDrukowanie_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukowanie_Podglad;
        private DevExpress.XtraGrid.Columns.GridColumn colTara_CzasWazenia;
        private DevExpress.XtraGrid.Columns.GridColumn colTara_Uzytkownik;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKreskowy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Kopia;

        public ListaKontenerow_Okno()
        {
            InitializeComponent();
        }

        /// <summary>Prints the list as it is shown (Podgląd previews it).</summary>
        private void Wydruk_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The drukuj and podgląd items share this handler, and the item that was clicked picks
            // the mode: the podgląd item passes true, the drukuj item passes false.
            Allemex.Wydruki.Drukowanie.DrukujListe(e.Item == MenuDrukowanie_Podglad, Lista, Text, "");
        }

        /// <summary>
        /// Otwiera okno w zależności od możliwości użytkownika
        /// </summary>
        public void Otworz()
        {
        }

        /// <summary>
        /// Przekazuje wskazujący znacznik na dokument w bazie danych
        /// </summary>
        public Kontener xModel
        {
            get
            {
                // Null when no row has focus, for example on an empty list. Each action below that
                // needs a row checks for this first.
                return WidokListy.GetFocusedRow() as Kontener;
            }
        }

        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A separate unit of work on the same data layer keeps the new container apart from
            // the list's own session until it is committed.
            UnitOfWork Sesja = new UnitOfWork(Dane.Session.DataLayer);
            PokazKontener(Sesja, new Kontener(Sesja));
        }

        /// <summary>
        /// Shows the container window on the container in its unit of work, then stores what the
        /// window changed when it closed with OK (the window itself saves nothing) and reloads the
        /// list.
        /// </summary>
        private void PokazKontener(UnitOfWork Sesja, Kontener Kontener)
        {
            // The using block disposes the window whatever it returned. On any result but OK the
            // unit of work is never committed, so the edits are dropped with it.
            using (KontenerOkno Okno = new KontenerOkno { Sesja = Sesja, xModel = Kontener })
                if (Okno.ShowDialog(this) == DialogResult.OK)
                    Sesja.CommitChanges();
            // Reloads after both OK and cancel, so the grid shows the stored state either way.
            Dane.Reload();
        }
        /// <summary>
        /// Modyfikuje istniejący dokument w bazie danych
        /// </summary>
        public void Modyfikuj()
        {
            // Does nothing when no row is focused, so a double-click on an empty grid is ignored.
            if (xModel == null) return;
            UnitOfWork Sesja = new UnitOfWork(Dane.Session.DataLayer);
            // Loads the focused container again by Id inside the new unit of work, so the window
            // edits that copy and not the object shown in the grid.
            PokazKontener(Sesja, Sesja.GetObjectByKey<Kontener>(xModel.Id));
        }

        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (xModel == null) return;
            // Only an explicit Yes deletes; No or closing the message box leaves the container
            // untouched.
            if (XtraMessageBox.Show("Czy na pewno usunąć zaznaczony kontener?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Deletes the object in the list's own session, without a separate unit of work, and
            // the reload after it refreshes the grid.
            xModel.Delete();
            Dane.Reload();
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Modyfikuj();
        }

        private void ListaKontenerow_Okno_Shown(object sender, EventArgs e)
        {
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // As a picker the focused container is the answer (xModel).
            if (xModel != null)
                DialogResult = DialogResult.OK;
        }

        private void MenuImportuj_WybranaBaza_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            Modyfikuj();
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dane.Reload();
        }

        private void MenuSpecjalne_PrzypiszOddzial_ItemClick(object sender, ItemClickEventArgs e)
        {
            var NowyOddzial = wKoddzialy_Wyszukaj_Okno.UruchomOkno(0, true, true);
            // A null result means the picker was closed without a choice, and nothing changes.
            if (NowyOddzial == null) return;
            // The branch is looked up again by Id in each container's own session, because XPO
            // only lets an object refer to objects from the same session.
            ZmienWybrane(x => x.Oddzial = x.Session.GetObjectByKey<Allemex.Kontrahenci.DefinicjaOddzialu>(NowyOddzial.Id));
        }

        /// <summary>The selected containers go to the contractor picked.</summary>
        private void MenuSpecjalne_PrzypiszKontrahenta_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Kontrahenci.xKontrahent Kontrahent = SI.WybierzKontrahenta();
            // Null means no contractor was chosen, and the handler stops before changing anything.
            if (Kontrahent == null) return;
            // As with the branch, the contractor is fetched by Id into each container's session
            // before it is assigned.
            ZmienWybrane(x => x.Kontrahent = x.Session.GetObjectByKey<Allemex.Kontrahenci.xKontrahent>(Kontrahent.Id));
        }

        /// <summary>Changes each selected container, stores it and reloads the list.</summary>
        private void ZmienWybrane(Action<Kontener> Zmiana)
        {
            // Each container is changed and saved one at a time, and the list is reloaded only
            // once, after the last save. An empty selection with no focused row just reloads.
            foreach (Kontener x in Wybrane())
            {
                Zmiana(x);
                x.Save();
            }
            Dane.Reload();
        }

        /// <summary>The selected containers (the focused one when none is selected).</summary>
        private System.Collections.Generic.List<Kontener> Wybrane()
        {
            // OfType drops handles that do not map to a Kontener, such as group rows, which GetRow
            // does not return as data objects.
            var Wynik = WidokListy.GetSelectedRows().Select(r => WidokListy.GetRow(r)).OfType<Kontener>().ToList();
            // Falls back to the focused row, so a single action works even when nothing is
            // multi-selected.
            if (Wynik.Count == 0 && xModel != null) Wynik.Add(xModel);
            return Wynik;
        }

        private void ListaKontenerow_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void ListaKontenerow_Okno_Load(object sender, EventArgs e)
        {
        }

        private void WidokListy_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
        }

        private void Przycisk_Kopia_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (xModel == null) return;
            // The copy from Program.ZrobKopie is saved straight away, and the reload then shows it
            // as a new row.
            Allemex.Program.ZrobKopie(xModel, false).Save();
            Dane.Reload();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The component container owns the XPO collection and the bar manager, because both
            // were created with it, so disposing it releases them too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            PaskiNarzedzi = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            MenuDrukowanie = new DevExpress.XtraBars.BarSubItem();
            MenuDrukowanie_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            MenuDrukowanie_Podglad = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            Lista = new DevExpress.XtraGrid.GridControl();
            Dane = new DevExpress.Xpo.XPCollection(components);
            WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            colNumerEwidencyjny = new DevExpress.XtraGrid.Columns.GridColumn();
            colPojemnosc = new DevExpress.XtraGrid.Columns.GridColumn();
            colWystawiony = new DevExpress.XtraGrid.Columns.GridColumn();
            Przycisk_Kopia = new DevExpress.XtraBars.BarButtonItem();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            MenuSpecjalne_PrzypiszKontrahenta = new DevExpress.XtraBars.BarButtonItem();
            MenuSpecjalne_PrzypiszOddzial = new DevExpress.XtraBars.BarButtonItem();
            PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();

            PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            PaskiNarzedzi.DockControls.Add(barDockControlTop);
            PaskiNarzedzi.DockControls.Add(barDockControlBottom);
            PaskiNarzedzi.DockControls.Add(barDockControlLeft);
            PaskiNarzedzi.DockControls.Add(barDockControlRight);
            PaskiNarzedzi.Form = this;
            PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, Przycisk_Odswiez, MenuDrukowanie, MenuDrukowanie_Drukuj, MenuDrukowanie_Podglad, Przycisk_Kopia, barSubItem1, MenuSpecjalne_PrzypiszKontrahenta, MenuSpecjalne_PrzypiszOddzial });
            PaskiNarzedzi.MainMenu = bar1;
            bar1.BarName = "Kontenery";
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(PrzyciskDodaj),
                new DevExpress.XtraBars.LinkPersistInfo(PrzyciskModyfikuj),
                new DevExpress.XtraBars.LinkPersistInfo(PrzyciskUsun),
                new DevExpress.XtraBars.LinkPersistInfo(Przycisk_Kopia),
                new DevExpress.XtraBars.LinkPersistInfo(Przycisk_Odswiez, true),
                new DevExpress.XtraBars.LinkPersistInfo(MenuDrukowanie, true),
                new DevExpress.XtraBars.LinkPersistInfo(barSubItem1) });
            Przycisk_Kopia.Caption = "Kopia";
            Przycisk_Kopia.Name = "Przycisk_Kopia";
            Przycisk_Kopia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(Przycisk_Kopia_ItemClick);
            barSubItem1.Caption = "Specjalne";
            barSubItem1.Name = "barSubItem1";
            barSubItem1.AddItems(new DevExpress.XtraBars.BarItem[] { MenuSpecjalne_PrzypiszKontrahenta, MenuSpecjalne_PrzypiszOddzial });
            MenuSpecjalne_PrzypiszKontrahenta.Caption = "Przypisz kontrahenta";
            MenuSpecjalne_PrzypiszKontrahenta.Name = "MenuSpecjalne_PrzypiszKontrahenta";
            MenuSpecjalne_PrzypiszKontrahenta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(MenuSpecjalne_PrzypiszKontrahenta_ItemClick);
            MenuSpecjalne_PrzypiszOddzial.Caption = "Przypisz oddział";
            MenuSpecjalne_PrzypiszOddzial.Name = "MenuSpecjalne_PrzypiszOddzial";
            MenuSpecjalne_PrzypiszOddzial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(MenuSpecjalne_PrzypiszOddzial_ItemClick);
            PrzyciskOK.Name = "PrzyciskOK";
            PrzyciskOK.Text = "OK";
            PrzyciskOK.Dock = System.Windows.Forms.DockStyle.Right;
            PrzyciskOK.Click += new System.EventHandler(PrzyciskOK_Click);
            PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            PrzyciskAnuluj.Text = "Anuluj";
            PrzyciskAnuluj.Dock = System.Windows.Forms.DockStyle.Right;
            PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            var Przyciski = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Bottom, Height = 28 };
            Przyciski.Controls.Add(PrzyciskOK);
            Przyciski.Controls.Add(PrzyciskAnuluj);
            bar1.Text = "Kontenery";
            PrzyciskDodaj.Caption = "Dodaj";
            PrzyciskDodaj.Name = "PrzyciskDodaj";
            PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(PrzyciskDodaj_ItemClick);
            PrzyciskModyfikuj.Caption = "Modyfikuj";
            PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(PrzyciskModyfikuj_ItemClick);
            PrzyciskUsun.Caption = "Usuń";
            PrzyciskUsun.Name = "PrzyciskUsun";
            PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(PrzyciskUsun_ItemClick);
            Przycisk_Odswiez.Caption = "Odśwież";
            Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(Przycisk_Odswiez_ItemClick);
            MenuDrukowanie.Caption = "Drukowanie";
            MenuDrukowanie.Name = "MenuDrukowanie";
            MenuDrukowanie.AddItems(new DevExpress.XtraBars.BarItem[] { MenuDrukowanie_Drukuj, MenuDrukowanie_Podglad });
            MenuDrukowanie_Drukuj.Caption = "Drukuj";
            MenuDrukowanie_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(Wydruk_Lista_ItemClick);
            MenuDrukowanie_Podglad.Caption = "Podgląd";
            MenuDrukowanie_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(Wydruk_Lista_ItemClick);
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;

            Dane.ObjectType = typeof(Kontener);
            Lista.DataSource = Dane;
            Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            Lista.MainView = WidokListy;
            Lista.Name = "Lista";
            Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { WidokListy });
            WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colNazwa, colNumerEwidencyjny, colPojemnosc, colWystawiony, gridColumn1 });
            WidokListy.GridControl = Lista;
            WidokListy.Name = "WidokListy";
            WidokListy.OptionsBehavior.Editable = false;
            WidokListy.DoubleClick += new System.EventHandler(WidokListy_DoubleClick);
            colNazwa.Caption = "Nazwa";
            colNazwa.FieldName = "Nazwa";
            colNazwa.Visible = true;
            colNazwa.VisibleIndex = 0;
            colNumerEwidencyjny.Caption = "Numer ewidencyjny";
            colNumerEwidencyjny.FieldName = "NumerEwidencyjny";
            colNumerEwidencyjny.Visible = true;
            colNumerEwidencyjny.VisibleIndex = 1;
            colPojemnosc.Caption = "Pojemność";
            colPojemnosc.FieldName = "Pojemnosc";
            colPojemnosc.Visible = true;
            colPojemnosc.VisibleIndex = 2;
            colWystawiony.Caption = "Wystawiony";
            colWystawiony.FieldName = "Wystawiony";
            colWystawiony.Visible = true;
            colWystawiony.VisibleIndex = 3;
            gridColumn1.Caption = "Kontrahent";
            gridColumn1.FieldName = "Kontrahent.Nazwa";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 4;

            ClientSize = new System.Drawing.Size(820, 511);
            Controls.Add(Lista);
            Controls.Add(Przyciski);
            CancelButton = PrzyciskAnuluj;
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "ListaKontenerow_Okno";
            Text = "Lista kontenerów";
        }

        #endregion

    }
}
