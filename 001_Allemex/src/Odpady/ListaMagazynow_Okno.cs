/*
 * Lists Magazyn warehouses from the XPO collection Dane in a grid and lets the user add, edit and
 * delete them. The window can also serve as a picker: OK closes it with DialogResult.OK and Anuluj
 * with Cancel. Adding and editing go through the shared TworzOkienkoEdycyjne helper, which gets
 * the session, its data layer and the toolbar buttons. The list is read again after adding and
 * after deleting.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    public class ListaMagazynow_Okno : DevExpress.XtraEditors.XtraForm
    {
        public ListaMagazynow_Okno()
        {
            InitializeComponent();
           
          
        }
        public Magazyn xModel { get; }
        //-------------------------------------------------------------------------
        /// <summary>The focused warehouse in the warehouse lists' edit window; saved on OK.</summary>
        private void ModyfikujMagazyn()
        {
            // Unlike the call in DodajMagazyn, this overload also gets the grid view and the OK
            // button, and the list is not reloaded here afterwards.
            Allemex.DemontazPojazdow.Szablony.Okienka.TworzOkienkoEdycyjne(Dane.Session, WidokListy, typeof(Magazyn), Dane.Session.DataLayer, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, PrzyciskOK);
        }
        /// <summary>A new warehouse in the warehouse lists' edit window; saved on OK and listed.</summary>
        public void DodajMagazyn()
        {
            Allemex.DemontazPojazdow.Szablony.Okienka.TworzOkienkoEdycyjne(Dane.Session, typeof(Magazyn), Dane.Session.DataLayer, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun);
            // The refresh handler is called directly with a null event argument, which is possible
            // because it uses neither argument.
            PrzyciskOdswiez_ItemClick(this, null);
        }

        private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DodajMagazyn();
        }

        private void Lista_DoubleClick(object sender, EventArgs e)
        {
            ModyfikujMagazyn();
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ModyfikujMagazyn();
        }

        private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The row check runs first, so no question is asked when no warehouse is focused; the
            // warehouse is deleted only when the answer is yes.
            if (WidokListy.GetFocusedRow() is Magazyn magazyn && okDialog.Okno_PytanieTak("USUNĄĆ ?", "Czy na pewno usunąć magazyn ?"))
            {
                magazyn.Delete();
                PrzyciskOdswiez_ItemClick(sender, e);
            }
        }

        
        //-------------------------------------------------------------------------
       
        private void ListaMagazynow_Okno_Shown(object sender, EventArgs e)
        {
        }

        private void MenuImportuj_WybranaBaza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
      

        }

        /// <summary>Picker mode: the focused warehouse is chosen.</summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the window when it was opened with ShowDialog.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reload reads the warehouses again and RefreshData redraws the grid from them.
            Dane.Reload();
            WidokListy.RefreshData();
        }

        //-------------------------------------------------------------------------
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn ListaMagazynow_KolumnaNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn ListaMagazynow_KolumnaOpis;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarSubItem MenuImportuj;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_WybranaBaza;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        /// <summary>
        /// PrzyciskOK sets OK in its Click handler, while PrzyciskAnuluj closes with Cancel through
        /// its own DialogResult.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        /// <summary>
        /// The XPO collection of Magazyn behind the grid Lista; its session is passed to the edit
        /// helper.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        /// <summary>
        /// Shows the Domyslny property next to the name and description.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colDomyslny;

        /// <summary>
        /// The components container holds the bar manager and Dane, so they are disposed with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar (Dodaj, Modyfikuj, Usuń, Odśwież and the Importuj submenu), places
        /// the grid and the OK and Anuluj buttons in a layout control, and binds the grid to Dane.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuImportuj_WybranaBaza = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ListaMagazynow_KolumnaNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaMagazynow_KolumnaOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomyslny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // PaskiNarzedzi
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.PrzyciskDodaj, this.PrzyciskModyfikuj, this.PrzyciskUsun, this.PrzyciskOdswiez,
                this.MenuImportuj, this.MenuImportuj_WybranaBaza, this.barStaticItem1, this.barButtonItem1 });
            this.PaskiNarzedzi.MaxItemId = 8;
            // bar1
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodaj),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj) });
            this.bar1.Text = "Narzędzia";
            // przyciski
            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PrzyciskDodaj.Id = 0;
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.Id = 1;
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Id = 2;
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 3;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            this.MenuImportuj.Caption = "Importuj";
            this.MenuImportuj.Id = 4;
            this.MenuImportuj.Name = "MenuImportuj";
            this.MenuImportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_WybranaBaza) });
            this.MenuImportuj_WybranaBaza.Caption = "Z wybranej bazy";
            this.MenuImportuj_WybranaBaza.Id = 5;
            this.MenuImportuj_WybranaBaza.Name = "MenuImportuj_WybranaBaza";
            this.MenuImportuj_WybranaBaza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_WybranaBaza_ItemClick);
            this.barStaticItem1.Id = 6;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.Name = "barButtonItem1";
            // dock controls
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // Dane
            this.Dane.ObjectType = typeof(Magazyn);
            // Lista
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.Lista.DoubleClick += new System.EventHandler(this.Lista_DoubleClick);
            // WidokListy
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.ListaMagazynow_KolumnaNazwa, this.ListaMagazynow_KolumnaOpis, this.colDomyslny });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            // kolumny
            this.ListaMagazynow_KolumnaNazwa.Caption = "Nazwa";
            this.ListaMagazynow_KolumnaNazwa.Name = "ListaMagazynow_KolumnaNazwa";
            this.ListaMagazynow_KolumnaNazwa.FieldName = "NazwaMagazynu";
            this.ListaMagazynow_KolumnaNazwa.Visible = true;
            this.ListaMagazynow_KolumnaNazwa.VisibleIndex = 0;
            this.ListaMagazynow_KolumnaOpis.Caption = "Opis";
            this.ListaMagazynow_KolumnaOpis.Name = "ListaMagazynow_KolumnaOpis";
            this.ListaMagazynow_KolumnaOpis.FieldName = "OpisMagazynu";
            this.ListaMagazynow_KolumnaOpis.Visible = true;
            this.ListaMagazynow_KolumnaOpis.VisibleIndex = 1;
            this.colDomyslny.Caption = "Domyślny";
            this.colDomyslny.Name = "colDomyslny";
            this.colDomyslny.FieldName = "Domyslny";
            this.colDomyslny.Visible = true;
            this.colDomyslny.VisibleIndex = 2;
            // PrzyciskOK
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            // PrzyciskAnuluj
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // layoutControl1
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // layoutControlGroup1
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem1, this.Kontener_Pusty, this.Kontener_OK, this.Kontener_Anuluj });
            // layoutControlItem1
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            // Kontener_Pusty
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            // Kontener_OK
            this.Kontener_OK.Control = this.PrzyciskOK;
            this.Kontener_OK.Name = "Kontener_OK";
            this.Kontener_OK.TextVisible = false;
            // Kontener_Anuluj
            this.Kontener_Anuluj.Control = this.PrzyciskAnuluj;
            this.Kontener_Anuluj.Name = "Kontener_Anuluj";
            this.Kontener_Anuluj.TextVisible = false;
            // ListaMagazynow_Okno
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ListaMagazynow_Okno";
            this.Text = "Lista magazynów";
            this.Shown += new System.EventHandler(this.ListaMagazynow_Okno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
#pragma warning restore CS0219 // Variable is assigned but its value is never used
#pragma warning restore CS0168
