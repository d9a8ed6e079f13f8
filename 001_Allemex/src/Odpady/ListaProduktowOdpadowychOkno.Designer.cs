namespace Allemex.Odpady
{
    partial class ListaProduktowOdpadowychOkno
    {
        private DevExpress.Xpo.UnitOfWork SesjaGlowna;
        private DevExpress.XtraEditors.ComboBoxEdit ListyDanych;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_ListyDanych;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ListyDanych = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomyslny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Kontener_ListyDanych = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_PrzyciskOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_PrzyciskAnuluj = new DevExpress.XtraLayout.LayoutControlItem();
            this.SesjaGlowna = new DevExpress.Xpo.UnitOfWork(this.components);
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.PasekNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.PasekNarzedzi_Glowne = new DevExpress.XtraBars.Bar();
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuImportuj_WybranaBaza = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SesjaGlowna)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasekNarzedzi)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            //
            // Dane
            //
            this.Dane.ObjectType = typeof(xKody);
            this.Dane.Session = this.SesjaGlowna;
            //
            // layoutControl1
            //
            this.layoutControl1.Controls.Add(this.ListyDanych);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            //
            // layoutControlGroup1
            //
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Kontener_ListyDanych,
            this.layoutControlItem1,
            this.Kontener_Pusty,
            this.Kontener_PrzyciskOK,
            this.Kontener_PrzyciskAnuluj});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            //
            // ListyDanych
            //
            this.ListyDanych.Name = "ListyDanych";
            this.Kontener_ListyDanych.Control = this.ListyDanych;
            this.Kontener_ListyDanych.Name = "Kontener_ListyDanych";
            this.Kontener_ListyDanych.Text = "Lista produktów";
            //
            // Lista
            //
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            //
            // WidokListy
            //
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwa,
            this.colDomyslny});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            this.colDomyslny.Caption = "Domyślny";
            this.colDomyslny.FieldName = "Domyslny";
            this.colDomyslny.Name = "colDomyslny";
            this.colDomyslny.Visible = true;
            this.colDomyslny.VisibleIndex = 1;
            //
            // przyciski
            //
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.PrzyciskOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.Kontener_PrzyciskOK.Control = this.PrzyciskOK;
            this.Kontener_PrzyciskOK.Name = "Kontener_PrzyciskOK";
            this.Kontener_PrzyciskOK.TextVisible = false;
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.Kontener_PrzyciskAnuluj.Control = this.PrzyciskAnuluj;
            this.Kontener_PrzyciskAnuluj.Name = "Kontener_PrzyciskAnuluj";
            this.Kontener_PrzyciskAnuluj.TextVisible = false;
            //
            // PasekNarzedzi
            //
            this.PasekNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.PasekNarzedzi_Glowne});
            this.PasekNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PasekNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PasekNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PasekNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PasekNarzedzi.Form = this;
            this.PasekNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.Przycisk_Dodaj,
            this.Przycisk_Modyfikuj,
            this.PrzyciskUsun,
            this.PrzyciskOdswiez,
            this.MenuImportuj,
            this.MenuImportuj_WybranaBaza,
            this.barStaticItem1});
            //
            // PasekNarzedzi_Glowne
            //
            this.PasekNarzedzi_Glowne.BarName = "Narzedzia";
            this.PasekNarzedzi_Glowne.DockCol = 0;
            this.PasekNarzedzi_Glowne.DockRow = 0;
            this.PasekNarzedzi_Glowne.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.PasekNarzedzi_Glowne.Text = "Narzędzia";
            this.PasekNarzedzi_Glowne.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.Przycisk_Dodaj,
            this.Przycisk_Modyfikuj,
            this.PrzyciskUsun,
            this.PrzyciskOdswiez,
            this.MenuImportuj,
            this.barStaticItem1});
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            this.MenuImportuj.Caption = "Importuj";
            this.MenuImportuj.Name = "MenuImportuj";
            this.MenuImportuj.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.MenuImportuj_WybranaBaza});
            this.MenuImportuj_WybranaBaza.Caption = "Z wybranej bazy";
            this.MenuImportuj_WybranaBaza.Name = "MenuImportuj_WybranaBaza";
            this.MenuImportuj_WybranaBaza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_WybranaBaza_ItemClick);
            this.barStaticItem1.Name = "barStaticItem1";
            //
            // ListaProduktowOdpadowychOkno
            //
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(520, 480);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ListaProduktowOdpadowychOkno";
            this.Text = "Produkty odpadowe";
            this.Shown += new System.EventHandler(this.ListaProduktowOdpadowychOkno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SesjaGlowna)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasekNarzedzi)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
