namespace Allemex.Akcyza
{
    partial class SwiadectwoJakosciPaliw_Lista
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerFaktury = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajPaliwaStalego = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.bar1.BarName = "bar1";
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Usun.Caption = "Usuń";
            this.MenuEksportuj.Caption = "Eksportuj";
            foreach (DevExpress.XtraBars.BarItem item in new DevExpress.XtraBars.BarItem[] { this.Przycisk_Odswiez, this.Przycisk_Dodaj, this.Przycisk_Modyfikuj, this.Przycisk_Usun, this.MenuEksportuj })
            {
                this.PaskiNarzedzi.Items.Add(item);
                this.bar1.AddItem(item);
            }
            this.Dane.ObjectType = typeof(Allemex.Akcyza.SwiadectwoJakosciPaliwStalych);
            this.colNumer.FieldName = "Numer";
            this.colNumer.Caption = "Numer";
            this.colNumer.Visible = true;
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Caption = "Data wystawienia";
            this.colDataWystawienia.Visible = true;
            this.colNumerFaktury.FieldName = "NumerFaktury";
            this.colNumerFaktury.Caption = "Numer faktury";
            this.colNumerFaktury.Visible = true;
            this.gridColumn1.FieldName = "Kontrahent.Nazwa";
            this.gridColumn1.Caption = "Kontrahent";
            this.gridColumn1.Visible = true;
            this.colRodzajPaliwaStalego.FieldName = "RodzajPaliwaStalego";
            this.colRodzajPaliwaStalego.Caption = "Rodzaj paliwa stałego";
            this.colRodzajPaliwaStalego.Visible = true;
            this.gridColumn2.FieldName = "SystemCertyfikacji";
            this.gridColumn2.Caption = "System certyfikacji";
            this.gridColumn2.Visible = true;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNumer, this.colDataWystawienia, this.colNumerFaktury, this.gridColumn1, this.colRodzajPaliwaStalego, this.gridColumn2 });
            this.WidokListy.GridControl = this.Lista;
            this.Lista.Name = "Lista";
            this.Lista.MainView = this.WidokListy;
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.Lista);
            this.Load += this.SwiadectwoJakosciPaliw_Lista_Load;
            this.FormClosing += this.SwiadectwoJakosciPaliw_Lista_FormClosing;
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.Przycisk_Dodaj.ItemClick += this.Przycisk_Dodaj_ItemClick;
            this.Przycisk_Modyfikuj.ItemClick += this.Przycisk_Modyfikuj_ItemClick;
            this.Przycisk_Usun.ItemClick += this.Przycisk_Usun_ItemClick;
            this.WidokListy.DoubleClick += this.WidokListy_DoubleClick;
            this.Name = "SwiadectwoJakosciPaliw_Lista";
            this.Text = "Świadectwa jakości paliw stałych";
            this.ResumeLayout(false);
        }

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
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerFaktury;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajPaliwaStalego;
    }
}
