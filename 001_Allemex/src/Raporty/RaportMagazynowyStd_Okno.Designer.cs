namespace Allemex.Raporty
{
    public partial class RaportMagazynowyStd_Okno
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ListaOdpady = new DevExpress.XtraGrid.GridControl();
            this.WidokListyOdpady = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Odpady_KolumnaNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Odpady_KolumnaKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Odpady_KolumnaGrupa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Odpady_KolumnaStanPoczatkowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Odpady_KolumnaPrzyjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Odpady_KolumnaWydano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Odpady_KolumnaStan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaSprzet = new DevExpress.XtraGrid.GridControl();
            this.WidokListySprzet = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.KolumnaNazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolumnaNazwaRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolumnaSprzet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolumnaSprzetPrzyjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolumnaSprzetWydano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ZakladkaSprzet = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.cmbMagazyn = new DevExpress.XtraBars.BarEditItem();
            this.Edytor_Magazyn = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Przycisk_UtworzRaport = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.cmbMagazyn, this.DataOd, this.DataDo, this.Przycisk_UtworzRaport, this.MenuDrukuj, this.MenuDrukuj_Drukuj, this.MenuDrukuj_PodgladWydruku });
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.Edytor_Magazyn, this.repositoryItemDateEdit1, this.repositoryItemDateEdit2 });
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.cmbMagazyn), new DevExpress.XtraBars.LinkPersistInfo(this.DataOd), new DevExpress.XtraBars.LinkPersistInfo(this.DataDo), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UtworzRaport), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj) });
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku) });
            this.cmbMagazyn.Caption = "Magazyn";
            this.cmbMagazyn.Edit = this.Edytor_Magazyn;
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditValue = System.DateTime.Today;
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditValue = System.DateTime.Today;
            this.Przycisk_UtworzRaport.Caption = "Utwórz raport";
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.ListaOdpady.MainView = this.WidokListyOdpady;
            this.ListaOdpady.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListyOdpady });
            this.WidokListyOdpady.GridControl = this.ListaOdpady;
            this.WidokListyOdpady.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.Odpady_KolumnaNazwaTowaru, this.Odpady_KolumnaKodOdpadu, this.Odpady_KolumnaGrupa, this.Odpady_KolumnaStanPoczatkowy, this.Odpady_KolumnaPrzyjeto, this.Odpady_KolumnaWydano, this.Odpady_KolumnaStan });
            Kolumna(this.Odpady_KolumnaNazwaTowaru, "Nazwa towaru", "NazwaTowaru", 0);
            Kolumna(this.Odpady_KolumnaKodOdpadu, "Kod odpadu", "KodOdpadu", 1);
            Kolumna(this.Odpady_KolumnaGrupa, "Grupa", "GrupaTowaru", 2);
            Kolumna(this.Odpady_KolumnaStanPoczatkowy, "Stan początkowy", "StanPoczatkowy", 3);
            Kolumna(this.Odpady_KolumnaPrzyjeto, "Przyjęto", "Przyjeto", 4);
            Kolumna(this.Odpady_KolumnaWydano, "Wydano", "Wydano", 5);
            Kolumna(this.Odpady_KolumnaStan, "Stan", "Stan", 6);
            this.ListaSprzet.MainView = this.WidokListySprzet;
            this.ListaSprzet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListySprzet });
            this.WidokListySprzet.GridControl = this.ListaSprzet;
            this.WidokListySprzet.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.KolumnaNazwaGrupy, this.KolumnaNazwaRodzaju, this.KolumnaSprzet, this.gridColumn1, this.KolumnaSprzetPrzyjeto, this.KolumnaSprzetWydano });
            Kolumna(this.KolumnaNazwaGrupy, "Grupa", "NazwaGrupy", 0);
            Kolumna(this.KolumnaNazwaRodzaju, "Rodzaj", "NazwaRodzaju", 1);
            Kolumna(this.KolumnaSprzet, "Sprzęt", "Nazwa", 2);
            Kolumna(this.gridColumn1, "Stan początkowy", "StanPoczatkowy", 3);
            Kolumna(this.KolumnaSprzetPrzyjeto, "Przyjęto", "Przyjeto", 4);
            Kolumna(this.KolumnaSprzetWydano, "Wydano", "Wydano", 5);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Controls.Add(this.ListaOdpady);
            this.layoutControl1.Controls.Add(this.ListaSprzet);
            this.layoutControlItem1.Control = this.ListaOdpady;
            this.layoutControlItem2.Control = this.ListaSprzet;
            this.layoutControlGroup2.Text = "Odpady";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem1 });
            this.ZakladkaSprzet.Text = "Sprzęt";
            this.ZakladkaSprzet.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem2 });
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.LayoutControlGroup[] { this.layoutControlGroup2, this.ZakladkaSprzet });
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.tabbedControlGroup1 });
            this.Shown += this.RaportMagazynowyStd_Okno_Shown;
            this.FormClosing += this.RaportMagazynowyStd_Okno_FormClosing;
            this.Przycisk_UtworzRaport.ItemClick += this.Przycisk_UtworzRaport_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
            this.WidokListySprzet.CustomColumnSort += this.WidokListySprzet_CustomColumnSort;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.layoutControl1, this.barDockControlTop, this.barDockControlBottom, this.barDockControlLeft, this.barDockControlRight });
            this.Text = "Raport magazynowy";
        }

        private static void Kolumna(DevExpress.XtraGrid.Columns.GridColumn Kolumna, string Tytul, string Pole, int Indeks)
        {
            Kolumna.Caption = Tytul;
            Kolumna.FieldName = Pole;
            Kolumna.Visible = true;
            Kolumna.VisibleIndex = Indeks;
        }
    }
}
