/*
 * Shows every stored ZrodloPowstania object (aliased here as Dokument_Oplaty_ZrodlaPowstania) in a
 * read-only grid bound to the Dane XPCollection, with a toolbar to refresh, add, modify, delete,
 * report, print and export. Add and modify both open a modal Dokument_Okno on an object and then
 * reload Dane, whatever the dialog returned, so the grid is re-read after each edit. Deletion,
 * reports, printing and export all go through AllemexDialogi, which receives the grid, the
 * collection's session or a table adapter as each call requires.
 */
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using System;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using Dokument_Oplaty_ZrodlaPowstania = Allemex.Oplaty.ZrodloPowstania;

namespace Allemex.Oplaty
{
    public class Lista_ZrodelPowstania : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// Besides feeding the grid, Dane's Session is the session new objects are created in and
        /// the one handed to deletion and to the report, so every action of this form works in that
        /// single session.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarManager Narzedzia;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem MenuOdswiez;
        private DevExpress.XtraBars.BarButtonItem MenuDodaj;
        private DevExpress.XtraBars.BarButtonItem MenuModyfikuj;
        private DevExpress.XtraBars.BarButtonItem MenuUsun;
        private DevExpress.XtraGrid.Columns.GridColumn colAdres;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajInstalacji;
        private DevExpress.XtraGrid.Columns.GridColumn colMocCieplna;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajUrzadzenia;
        private DevExpress.XtraGrid.Columns.GridColumn colPozwolenie;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminObowiazywania;
        private DevExpress.XtraGrid.Columns.GridColumn colZuzycieSurowcow;
        private DevExpress.XtraBars.BarButtonItem MenuRaport;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        public Lista_ZrodelPowstania()
        {
            InitializeComponent();
        }

        private void MenuDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dokument_Okno ro = new Dokument_Okno();
            // The new object is created in Dane's session, so it belongs to the same session the
            // list reloads from.
            ro.Dokument = new Dokument_Oplaty_ZrodlaPowstania(Dane.Session);
            ro.ShowDialog();
            // Reload runs whether the dialog was confirmed or cancelled.
            Dane.Reload();
        }

        private void MenuOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dane.Reload();
        }

        private void MenuModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Negative handles (no focus, group rows) and handles at or past RowCount are
            // rejected, so the cast below only ever sees a data row.
            if (WidokListy.FocusedRowHandle < 0 || WidokListy.FocusedRowHandle >= WidokListy.RowCount) return;
            Dokument_Oplaty_ZrodlaPowstania r = (Dokument_Oplaty_ZrodlaPowstania)WidokListy.GetRow(WidokListy.FocusedRowHandle);
            Dokument_Okno ro = new Dokument_Okno();
            ro.Dokument = r;
            ro.ShowDialog();
            Dane.Reload();
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // The modify handler ignores its sender and arguments, so passing null from the
            // double-click is harmless.
            MenuModyfikuj_ItemClick(null, null);
        }

        private void MenuUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The question is asked before the focus check, so with no row focused it still
            // appears and answering Yes then does nothing.
            if (XtraMessageBox.Show("Czy na pewno chcesz usunąć zaznaczony wpis?", "Allemex - usuwanie", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return;
            if (WidokListy.FocusedRowHandle < 0 || WidokListy.FocusedRowHandle >= WidokListy.RowCount) return;

            ZrodlaPowstaniaZanieczyszczenDataSetTableAdapters.ZrodlaPowstaniaZanieczyszczenTableAdapter tapi = new ZrodlaPowstaniaZanieczyszczenDataSetTableAdapters.ZrodlaPowstaniaZanieczyszczenTableAdapter();
            // A fresh table adapter is pointed at the shared AllemexDialogi.DatabaseConnection
            // before it is handed to UsunRekord with the session and the object.
            tapi.Connection = AllemexDialogi.DatabaseConnection;
            Dokument_Oplaty_ZrodlaPowstania r = (Dokument_Oplaty_ZrodlaPowstania)WidokListy.GetRow(WidokListy.FocusedRowHandle);
            // The list is reloaded only when UsunRekord returns true; otherwise the grid keeps its
            // current rows.
            if (AllemexDialogi.UsunRekord(Dane.Session, r, tapi))
            {
                Dane.Reload(); // odświeżanie listy
            }
        }

        private void Lista_ZrodelPowstania_Load(object sender, EventArgs e)
        {
            Dane.Reload();
        }

        private void MenuRaport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The report is chosen by its string name and receives Dane's session.
            AllemexDialogi.WyswietlRaport("ZrodlaPowstaniaZanieczyszczen_Lista", Dane.Session);
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The bool selects direct printing (false) or a print preview (true); both calls use
            // the same title.
            AllemexDialogi.DrukujLista(Lista, false, "Lista źródeł powstania zanieczyszczeń");
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AllemexDialogi.DrukujLista(Lista, true, "Lista źródeł powstania zanieczyszczeń");
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each export item passes the matching AllemexDialogi file setting together with the
            // corresponding ExportFormat value and this form.
            AllemexDialogi.EksportujLista(Lista, AllemexDialogi.AppFileXLS, this, AllemexDialogi.ExportFormat.XLS);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AllemexDialogi.EksportujLista(Lista, AllemexDialogi.AppFileXLSX, this, AllemexDialogi.ExportFormat.XLSX);
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AllemexDialogi.EksportujLista(Lista, AllemexDialogi.AppFilePDF, this, AllemexDialogi.ExportFormat.PDF);
        }

        private void Lista_ZrodelPowstania_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components is the container Dane and Narzedzia were created with, so both are
            // disposed together with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the UI in code: Dane is bound to the listed object type, the bar manager gets one
        /// top toolbar whose Wydruki submenu nests Raport, Drukuj and Eksportuj, and the eight
        /// read-only grid columns bind by FieldName to properties of that type. Lista is added to
        /// Controls before the four bar dock controls, so the edge docks are laid out first and the
        /// Fill grid takes the remaining area.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.Narzedzia = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUsun = new DevExpress.XtraBars.BarButtonItem();
            this.MenuRaport = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.colAdres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajInstalacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMocCieplna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajUrzadzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPozwolenie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerminObowiazywania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZuzycieSurowcow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();

            // Dane
            this.Dane.ObjectType = typeof(Dokument_Oplaty_ZrodlaPowstania);

            // Narzedzia
            this.Narzedzia.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar2 });
            this.Narzedzia.DockControls.Add(this.barDockControlTop);
            this.Narzedzia.DockControls.Add(this.barDockControlBottom);
            this.Narzedzia.DockControls.Add(this.barDockControlLeft);
            this.Narzedzia.DockControls.Add(this.barDockControlRight);
            this.Narzedzia.Form = this;
            this.Narzedzia.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.MenuOdswiez,
                this.MenuDodaj,
                this.MenuModyfikuj,
                this.MenuUsun,
                this.MenuRaport,
                this.barSubItem1,
                this.MenuDrukuj,
                this.MenuEksportuj,
                this.MenuDrukuj_Drukuj,
                this.MenuDrukuj_PodgladWydruku,
                this.MenuEksportuj_XLS,
                this.MenuEksportuj_XLSX,
                this.MenuEksportuj_PDF});

            // elementy menu
            this.MenuOdswiez.Caption = "Odśwież";
            this.MenuOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuOdswiez_ItemClick);
            this.MenuDodaj.Caption = "Dodaj";
            this.MenuDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDodaj_ItemClick);
            this.MenuModyfikuj.Caption = "Modyfikuj";
            this.MenuModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuModyfikuj_ItemClick);
            this.MenuUsun.Caption = "Usuń";
            this.MenuUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUsun_ItemClick);
            this.MenuRaport.Caption = "Raport";
            this.MenuRaport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuRaport_ItemClick);
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            this.MenuDrukuj.ItemLinks.Add(this.MenuDrukuj_Drukuj);
            this.MenuDrukuj.ItemLinks.Add(this.MenuDrukuj_PodgladWydruku);
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            this.MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            this.MenuEksportuj_PDF.Caption = "PDF";
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
            this.MenuEksportuj.ItemLinks.Add(this.MenuEksportuj_XLS);
            this.MenuEksportuj.ItemLinks.Add(this.MenuEksportuj_XLSX);
            this.MenuEksportuj.ItemLinks.Add(this.MenuEksportuj_PDF);
            this.barSubItem1.Caption = "Wydruki";
            this.barSubItem1.ItemLinks.Add(this.MenuRaport);
            this.barSubItem1.ItemLinks.Add(this.MenuDrukuj);
            this.barSubItem1.ItemLinks.Add(this.MenuEksportuj);

            // bar2
            this.bar2.BarName = "Narzędzia";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.Text = "Narzędzia";
            this.bar2.ItemLinks.Add(this.MenuOdswiez);
            this.bar2.ItemLinks.Add(this.MenuDodaj);
            this.bar2.ItemLinks.Add(this.MenuModyfikuj);
            this.bar2.ItemLinks.Add(this.MenuUsun);
            this.bar2.ItemLinks.Add(this.barSubItem1);

            // dokowanie
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.Narzedzia;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.Narzedzia;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.Narzedzia;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.Narzedzia;

            // Lista
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.Narzedzia;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });

            // WidokListy
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumn1,
                this.colAdres,
                this.colRodzajInstalacji,
                this.colMocCieplna,
                this.colRodzajUrzadzenia,
                this.colPozwolenie,
                this.colTerminObowiazywania,
                this.colZuzycieSurowcow});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.DoubleClick += new EventHandler(this.WidokListy_DoubleClick);

            // kolumny
            this.gridColumn1.Caption = "Nazwa";
            this.gridColumn1.FieldName = "Nazwa";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.colAdres.Caption = "Adres";
            this.colAdres.FieldName = "Adres";
            this.colAdres.Visible = true;
            this.colAdres.VisibleIndex = 1;
            this.colRodzajInstalacji.Caption = "Rodzaj instalacji";
            this.colRodzajInstalacji.FieldName = "RodzajInstalacji";
            this.colRodzajInstalacji.Visible = true;
            this.colRodzajInstalacji.VisibleIndex = 2;
            this.colMocCieplna.Caption = "Moc cieplna";
            this.colMocCieplna.FieldName = "MocCieplna";
            this.colMocCieplna.Visible = true;
            this.colMocCieplna.VisibleIndex = 3;
            this.colRodzajUrzadzenia.Caption = "Rodzaj urządzenia";
            this.colRodzajUrzadzenia.FieldName = "RodzajUrzadzenia";
            this.colRodzajUrzadzenia.Visible = true;
            this.colRodzajUrzadzenia.VisibleIndex = 4;
            this.colPozwolenie.Caption = "Pozwolenie";
            this.colPozwolenie.FieldName = "Pozwolenie";
            this.colPozwolenie.Visible = true;
            this.colPozwolenie.VisibleIndex = 5;
            this.colTerminObowiazywania.Caption = "Termin obowiązywania";
            this.colTerminObowiazywania.FieldName = "TerminObowiazywania";
            this.colTerminObowiazywania.Visible = true;
            this.colTerminObowiazywania.VisibleIndex = 6;
            this.colZuzycieSurowcow.Caption = "Zużycie surowców";
            this.colZuzycieSurowcow.FieldName = "ZuzycieSurowcow";
            this.colZuzycieSurowcow.Visible = true;
            this.colZuzycieSurowcow.VisibleIndex = 7;

            // Lista_ZrodelPowstania
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Text = "Lista źródeł powstania zanieczyszczeń";
            this.Load += new EventHandler(this.Lista_ZrodelPowstania_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Lista_ZrodelPowstania_FormClosing);
        }
    }
}
