/*
 * Lists Instalacja records from an XPO collection in a grid, lets the user add, edit, delete and
 * import them, and also works as a chooser: OK stores the focused installation in xModel and
 * closes the dialog. The caller sets IdOddzialu before showing the form. When the form is shown, a
 * positive value loads only that branch's installations and any other value loads all of them.
 * Each successful edit, delete or import is followed by reloading Dane, so the grid reads the
 * stored state again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Allemex.Dodatki;

namespace Allemex.Odpady
{
    public class Instalacja_Lista : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn ListaUrzadzen_KolumnaNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn ListaUrzadzen_KolumnaOpis;
        private DevExpress.XtraGrid.Columns.GridColumn ListaUrzadzen_KolumnaRodzajInstalacji;
        private DevExpress.XtraGrid.Columns.GridColumn ListaUrzadzen_KolumnaMoc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarSubItem MenuImportuj;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_WybranaBaza;
        /// <summary>
        /// Data source of the grid. Its Criteria holds the branch filter set by the refresh and
        /// show-all handlers, and each Reload re-reads Instalacja objects under that filter.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colTypPrzetwarzania;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_PokazWszystkie;

        public Instalacja_Lista()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once the form is visible, so an IdOddzialu set by the caller between construction
        /// and ShowDialog decides whether the first load is filtered.
        /// </summary>
        private void OnShown(object sender, EventArgs e)
        {
            if (IdOddzialu > 0)
                PrzyciskOdswiez_ItemClick(null, null);
            else
                Przycisk_PokazWszystkie_ItemClick(null, null);
        }

        /// <summary>
        /// Within this form it is set only by the OK handler; after Cancel it keeps whatever value
        /// it had before the dialog.
        /// </summary>
        public Instalacja xModel { get; set; }

        /// <summary>
        /// Branch key used as the filter. 0 or a negative value means no filter, and the show-all
        /// button sets it back to 0 so a later refresh stays unfiltered.
        /// </summary>
        public int IdOddzialu { get; set; }

        public void Dodaj()
        {
            this.Cursor = Cursors.WaitCursor;

            var xObiekt = new Instalacja(PodstawowySession.SessionKonfiguracja);

            // A new installation created while a branch filter is active is pre-assigned to that
            // branch, looked up in the new object's session by the same key the filter uses.
            if (IdOddzialu > 0)
                xObiekt.Oddzial = xObiekt.Session.GetObjectByKey<Kontrahenci.DefinicjaOddzialu>(IdOddzialu);

            // The list is reloaded only when the edit window returns OK; any other result leaves
            // it as it is.
            if (Instalacja_Edycja.UruchomOkno(ref xObiekt, eTryOkna.Dodaj) == DialogResult.OK)
            {
                Dane.Reload();
                WidokListy.RefreshData();
            }


            this.Cursor = Cursors.Default;
        }

        public void Modyfikuj()
        {
            // An empty grid has no focused row to edit, so the method stops before changing the
            // cursor.
            if (this.WidokListy.RowCount <= 0)
                return; //Brak danych
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // ObiektPodstawowy.PobierzObiekt turns the focused grid row into an Instalacja. An
                // exception here or in the edit window is logged and the list is left unchanged.
                Instalacja xObiektEdycji = (Instalacja)ObiektPodstawowy.PobierzObiekt(typeof(Instalacja), WidokListy.GetFocusedRow());
                // Here the reload follows a Yes result from the edit window, while Dodaj reloads
                // on OK.
                if (Instalacja_Edycja.UruchomOkno(ref xObiektEdycji, eTryOkna.Edycja) == DialogResult.Yes)
                {
                    Dane.Reload();
                    WidokListy.RefreshData();
                }
            }
            catch (Exception aEx)
            {
                Simple.tblLogujException(aEx);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>Shows the list as a dialog (as the BO waste list opens); with OK the focused installation is in xModel.</summary>
        public void Otworz()
        {
            ShowDialog();
        }

        public void Usun()
        {
            if (this.WidokListy.RowCount <= 0)
                return; //Brak danych
            this.Cursor = Cursors.WaitCursor;
            try
            {
                Instalacja xObiektEdycji = (Instalacja)ObiektPodstawowy.PobierzObiekt(typeof(Instalacja), WidokListy.GetFocusedRow());
                // UsunPytaj asks the user and deletes; the list is reloaded only when it returns
                // Yes.
                if (Instalacja_Usun.UsunPytaj(ref xObiektEdycji) == DialogResult.Yes)
                {
                    Dane.Reload();
                    WidokListy.RefreshData();
                }
            }
            catch (Exception)
            {
                // Any exception from the lookup or the deletion is reported with this one fixed
                // message, whatever its cause.
                okDialog.Okno_Info("UWAGA ", "Instalacji nie można usunąć, ponieważ są do niej przypisane ŹPO albo jest jedną z podstawowych instalacji programu.");
            }

            this.Cursor = Cursors.Default;
        }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // IdOddzialu 5 gives the criterion Oddzial.Id = 5, so only installations of that
            // branch load; 0 gives null criteria and every installation loads.
            Dane.Criteria = IdOddzialu > 0 ? new DevExpress.Data.Filtering.BinaryOperator("Oddzial.Id", IdOddzialu) : null;
            Dane.Reload();
            WidokListy.RefreshData();
            this.Cursor = Cursors.Default;
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Modyfikuj();
        }

        private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dodaj();
        }

        private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Usun();
        }

        private void ListaUrzadzen_Okno_Shown(object sender, EventArgs e)
        {
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            if (this.WidokListy.RowCount <= 0)
                return; //Brak danych

            // Takes the same path as the Modyfikuj button, and Modyfikuj repeats the empty-grid
            // check.
            Modyfikuj();
        }

        private void MenuImportuj_WybranaBaza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // Import errors are logged. Dane is reloaded after the try block whether or not
                // the import succeeded, but the view itself is not refreshed here.
                Importuj.TextFile_Instalacja xImport = new Importuj.TextFile_Instalacja();

                ((AlleMex.Importuje.Projekt.Importuj_UI)xImport).ImportDanychStart(false);
                xImport.OdswiezListe();
            }
            catch (Exception aEx)
            {
                Simple.tblLogujException(aEx);
            }

            Dane.Reload();

            this.Cursor = Cursors.Default;
        }

        private void ListaUrzadzen_Okno_Load(object sender, EventArgs e)
        {
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // With no focused row the cast yields null, so xModel becomes null while the dialog
            // still closes with OK, because setting DialogResult on a modal form closes it.
            xModel = (Instalacja)WidokListy.GetFocusedRow();

            this.DialogResult = DialogResult.OK;
        }

        private void Przycisk_PokazWszystkie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clears both the branch key and the criteria, so later refreshes also show every
            // installation. Only Dane is reloaded; the view is not refreshed here.
            IdOddzialu = 0;
            Dane.Criteria = null;
            Dane.Reload();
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
        /// Builds the layout: the grid bound to Dane fills the upper area and OK and Anuluj sit
        /// below it. Anuluj is the form's CancelButton, so Esc closes the dialog with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ListaUrzadzen_KolumnaNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaUrzadzen_KolumnaOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaUrzadzen_KolumnaRodzajInstalacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaUrzadzen_KolumnaMoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypPrzetwarzania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.MenuImportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuImportuj_WybranaBaza = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_PokazWszystkie = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy,
            this.gridView2});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ListaUrzadzen_KolumnaNazwa,
            this.ListaUrzadzen_KolumnaOpis,
            this.ListaUrzadzen_KolumnaRodzajInstalacji,
            this.ListaUrzadzen_KolumnaMoc,
            this.colTypPrzetwarzania,
            this.gridColumn1,
            this.gridColumn2});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.Lista;
            this.gridView2.Name = "gridView2";
            // 
            // ListaUrzadzen_KolumnaNazwa
            // 
            this.ListaUrzadzen_KolumnaNazwa.Caption = "Nazwa";
            this.ListaUrzadzen_KolumnaNazwa.Name = "ListaUrzadzen_KolumnaNazwa";
            this.ListaUrzadzen_KolumnaNazwa.FieldName = "Nazwa";
            this.ListaUrzadzen_KolumnaNazwa.Visible = true;
            this.ListaUrzadzen_KolumnaNazwa.VisibleIndex = 0;
            // 
            // ListaUrzadzen_KolumnaOpis
            // 
            this.ListaUrzadzen_KolumnaOpis.Caption = "Opis";
            this.ListaUrzadzen_KolumnaOpis.Name = "ListaUrzadzen_KolumnaOpis";
            this.ListaUrzadzen_KolumnaOpis.FieldName = "Opis";
            this.ListaUrzadzen_KolumnaOpis.Visible = true;
            this.ListaUrzadzen_KolumnaOpis.VisibleIndex = 1;
            // 
            // ListaUrzadzen_KolumnaRodzajInstalacji
            // 
            this.ListaUrzadzen_KolumnaRodzajInstalacji.Caption = "Rodzaj instalacji";
            this.ListaUrzadzen_KolumnaRodzajInstalacji.Name = "ListaUrzadzen_KolumnaRodzajInstalacji";
            this.ListaUrzadzen_KolumnaRodzajInstalacji.FieldName = "RodzajInstalacji";
            this.ListaUrzadzen_KolumnaRodzajInstalacji.Visible = true;
            this.ListaUrzadzen_KolumnaRodzajInstalacji.VisibleIndex = 2;
            // 
            // ListaUrzadzen_KolumnaMoc
            // 
            this.ListaUrzadzen_KolumnaMoc.Caption = "Moc";
            this.ListaUrzadzen_KolumnaMoc.Name = "ListaUrzadzen_KolumnaMoc";
            this.ListaUrzadzen_KolumnaMoc.FieldName = "MocPrzerobowa";
            this.ListaUrzadzen_KolumnaMoc.Visible = true;
            this.ListaUrzadzen_KolumnaMoc.VisibleIndex = 3;
            // 
            // colTypPrzetwarzania
            // 
            this.colTypPrzetwarzania.Caption = "Typ przetwarzania";
            this.colTypPrzetwarzania.FieldName = "TypPrzetwarzania";
            this.colTypPrzetwarzania.Name = "colTypPrzetwarzania";
            this.colTypPrzetwarzania.Visible = true;
            this.colTypPrzetwarzania.VisibleIndex = 4;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 6;
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.Kontener_Pusty,
            this.Kontener_OK,
            this.Kontener_Anuluj});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.Lista;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(780, 400);
            this.layoutControlItem3.TextVisible = false;
            // 
            // Kontener_Pusty
            // 
            this.Kontener_Pusty.AllowHotTrack = false;
            this.Kontener_Pusty.Location = new System.Drawing.Point(0, 400);
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.Kontener_Pusty.Size = new System.Drawing.Size(560, 26);
            // 
            // Kontener_OK
            // 
            this.Kontener_OK.Control = this.PrzyciskOK;
            this.Kontener_OK.Location = new System.Drawing.Point(560, 400);
            this.Kontener_OK.Name = "Kontener_OK";
            this.Kontener_OK.Size = new System.Drawing.Size(110, 26);
            this.Kontener_OK.TextVisible = false;
            // 
            // Kontener_Anuluj
            // 
            this.Kontener_Anuluj.Control = this.PrzyciskAnuluj;
            this.Kontener_Anuluj.Location = new System.Drawing.Point(670, 400);
            this.Kontener_Anuluj.Name = "Kontener_Anuluj";
            this.Kontener_Anuluj.Size = new System.Drawing.Size(110, 26);
            this.Kontener_Anuluj.TextVisible = false;
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.PrzyciskOdswiez,
            this.PrzyciskDodaj,
            this.PrzyciskModyfikuj,
            this.PrzyciskUsun,
            this.barStaticItem1,
            this.MenuImportuj,
            this.MenuImportuj_WybranaBaza,
            this.Przycisk_PokazWszystkie});
            this.PaskiNarzedzi.MaxItemId = 8;
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_PokazWszystkie),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodaj, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj, true)});
            this.bar1.Text = "Narzędzia";
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 0;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // PrzyciskDodaj
            // 
            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PrzyciskDodaj.Id = 1;
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
            // 
            // PrzyciskModyfikuj
            // 
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.Id = 2;
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            // 
            // PrzyciskUsun
            // 
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Id = 3;
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Id = 4;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // MenuImportuj
            // 
            this.MenuImportuj.Caption = "Importuj";
            this.MenuImportuj.Id = 5;
            this.MenuImportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_WybranaBaza)});
            this.MenuImportuj.Name = "MenuImportuj";
            // 
            // MenuImportuj_WybranaBaza
            // 
            this.MenuImportuj_WybranaBaza.Caption = "Wybrana baza";
            this.MenuImportuj_WybranaBaza.Id = 6;
            this.MenuImportuj_WybranaBaza.Name = "MenuImportuj_WybranaBaza";
            this.MenuImportuj_WybranaBaza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_WybranaBaza_ItemClick);
            // 
            // Przycisk_PokazWszystkie
            // 
            this.Przycisk_PokazWszystkie.Caption = "Pokaż wszystkie";
            this.Przycisk_PokazWszystkie.Id = 7;
            this.Przycisk_PokazWszystkie.Name = "Przycisk_PokazWszystkie";
            this.Przycisk_PokazWszystkie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_PokazWszystkie_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(Instalacja);
            // 
            // Instalacja_Lista
            // 
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Instalacja_Lista";
            this.Text = "Lista instalacji";
            this.Load += new System.EventHandler(this.ListaUrzadzen_Okno_Load);
            this.Shown += new System.EventHandler(this.OnShown);
            this.Shown += new System.EventHandler(this.ListaUrzadzen_Okno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
