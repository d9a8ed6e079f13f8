namespace Allemex.Akcyza
{
    partial class DokumentDostawy_Lista
    {
        private DevExpress.XtraEditors.LabelControl Info;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_SzablonPelny;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_SzablonPelny_Podglad;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Info = new DevExpress.XtraEditors.LabelControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Zatwierdz = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_SzablonPelny = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_SzablonPelny_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_SzablonUproszczony = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_SzablonUproszczony_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuRaporty_Miesieczne_Opole = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia_ResetujListe = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PrzypiszKontrahenta = new DevExpress.XtraBars.BarButtonItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.colTypDokumentu_Opis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWysylki = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataOdbioru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZatwierdzony = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUproszczony = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbOddzial = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            this.SuspendLayout();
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
                this.Przycisk_Zatwierdz,
                this.MenuDrukuj,
                this.MenuDrukuj_Drukuj,
                this.MenuDrukuj_PodgladWydruku,
                this.MenuDrukuj_SzablonPelny,
                this.MenuDrukuj_SzablonPelny_Podglad,
                this.MenuDrukuj_SzablonUproszczony,
                this.MenuDrukuj_SzablonUproszczony_Podglad,
                this.MenuEksportuj,
                this.MenuEksportuj_XLS,
                this.MenuEksportuj_XLSX,
                this.MenuEksportuj_PDF,
                this.barSubItem1,
                this.MenuRaporty_Miesieczne_Opole,
                this.MenuUstawienia,
                this.MenuUstawienia_ResetujListe,
                this.MenuSpecjalne_PrzypiszKontrahenta});
            this.PaskiNarzedzi.MainMenu = this.bar1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Menu";
            this.bar1.AddItems(new DevExpress.XtraBars.BarItem[] {
                this.PrzyciskOdswiez,
                this.PrzyciskDodaj,
                this.PrzyciskModyfikuj,
                this.PrzyciskUsun,
                this.Przycisk_Zatwierdz,
                this.MenuDrukuj,
                this.MenuEksportuj,
                this.barSubItem1,
                this.MenuUstawienia});
            // 
            // Info
            // 
            this.Info.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Info.Name = "Info";
            // 
            // menu items
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            this.Przycisk_Zatwierdz.Caption = "Zmień na uproszczony";
            this.Przycisk_Zatwierdz.Name = "Przycisk_Zatwierdz";
            this.Przycisk_Zatwierdz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Zatwierdz_ItemClick);
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuDrukuj.AddItems(new DevExpress.XtraBars.BarItem[] {
                this.MenuDrukuj_Drukuj,
                this.MenuDrukuj_PodgladWydruku,
                this.MenuDrukuj_SzablonPelny,
                this.MenuDrukuj_SzablonPelny_Podglad,
                this.MenuDrukuj_SzablonUproszczony,
                this.MenuDrukuj_SzablonUproszczony_Podglad});
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            this.MenuDrukuj_SzablonPelny.Caption = "Szablon pełny";
            this.MenuDrukuj_SzablonPelny.Name = "MenuDrukuj_SzablonPelny";
            this.MenuDrukuj_SzablonPelny.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_SzablonPelny_ItemClick);
            this.MenuDrukuj_SzablonPelny_Podglad.Caption = "Szablon pełny - podgląd";
            this.MenuDrukuj_SzablonPelny_Podglad.Name = "MenuDrukuj_SzablonPelny_Podglad";
            this.MenuDrukuj_SzablonPelny_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_SzablonPelny_Podglad_ItemClick);
            this.MenuDrukuj_SzablonUproszczony.Caption = "Szablon uproszczony";
            this.MenuDrukuj_SzablonUproszczony.Name = "MenuDrukuj_SzablonUproszczony";
            this.MenuDrukuj_SzablonUproszczony.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_SzablonUproszczony_ItemClick);
            this.MenuDrukuj_SzablonUproszczony_Podglad.Caption = "Szablon uproszczony - podgląd";
            this.MenuDrukuj_SzablonUproszczony_Podglad.Name = "MenuDrukuj_SzablonUproszczony_Podglad";
            this.MenuDrukuj_SzablonUproszczony_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_SzablonUproszczony_Podglad_ItemClick);
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj.AddItems(new DevExpress.XtraBars.BarItem[] {
                this.MenuEksportuj_XLS,
                this.MenuEksportuj_XLSX,
                this.MenuEksportuj_PDF});
            this.MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            this.MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            this.MenuEksportuj_PDF.Caption = "PDF";
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
            this.barSubItem1.Caption = "Raporty";
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.AddItems(new DevExpress.XtraBars.BarItem[] {
                this.MenuRaporty_Miesieczne_Opole});
            this.MenuRaporty_Miesieczne_Opole.Caption = "Miesięczny wykaz dostaw (opolskie)";
            this.MenuRaporty_Miesieczne_Opole.Name = "MenuRaporty_Miesieczne_Opole";
            this.MenuRaporty_Miesieczne_Opole.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuRaporty_Miesieczne_Opole_ItemClick);
            this.MenuUstawienia.Caption = "Ustawienia";
            this.MenuUstawienia.Name = "MenuUstawienia";
            this.MenuUstawienia.AddItems(new DevExpress.XtraBars.BarItem[] {
                this.MenuUstawienia_ResetujListe});
            this.MenuUstawienia_ResetujListe.Caption = "Resetuj listę";
            this.MenuUstawienia_ResetujListe.Name = "MenuUstawienia_ResetujListe";
            this.MenuUstawienia_ResetujListe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_ResetujListe_ItemClick);
            this.MenuSpecjalne_PrzypiszKontrahenta.Caption = "Przypisz kontrahenta";
            this.MenuSpecjalne_PrzypiszKontrahenta.Name = "MenuSpecjalne_PrzypiszKontrahenta";
            // 
            // barDockControls
            // 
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
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.WidokListy});
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(Allemex.Akcyza.DokumentDostawy);
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colTypDokumentu_Opis,
                this.gridColumn1,
                this.colNumer,
                this.colDataWystawienia,
                this.colDataWysylki,
                this.colDataOdbioru,
                this.colZatwierdzony,
                this.colUproszczony,
                this.cmbOddzial});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.WidokListy_CustomColumnSort);
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            this.colTypDokumentu_Opis.Caption = "Typ dokumentu";
            this.colTypDokumentu_Opis.FieldName = "TypDokumentu_Opis";
            this.colTypDokumentu_Opis.Name = "colTypDokumentu_Opis";
            this.colTypDokumentu_Opis.Visible = true;
            this.colTypDokumentu_Opis.VisibleIndex = 0;
            this.gridColumn1.Caption = "Rodzaj dokumentu";
            this.gridColumn1.FieldName = "RodzajDokumentu.Nazwa";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.colNumer.Caption = "Numer";
            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 2;
            this.colDataWystawienia.Caption = "Data wystawienia";
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.Visible = true;
            this.colDataWystawienia.VisibleIndex = 3;
            this.colDataWysylki.Caption = "Data wysyłki";
            this.colDataWysylki.FieldName = "DataWysylki";
            this.colDataWysylki.Name = "colDataWysylki";
            this.colDataWysylki.Visible = true;
            this.colDataWysylki.VisibleIndex = 4;
            this.colDataOdbioru.Caption = "Data odbioru";
            this.colDataOdbioru.FieldName = "DataOdbioru";
            this.colDataOdbioru.Name = "colDataOdbioru";
            this.colDataOdbioru.Visible = true;
            this.colDataOdbioru.VisibleIndex = 5;
            this.colZatwierdzony.Caption = "Zatwierdzony";
            this.colZatwierdzony.FieldName = "Zatwierdzony";
            this.colZatwierdzony.Name = "colZatwierdzony";
            this.colZatwierdzony.Visible = true;
            this.colZatwierdzony.VisibleIndex = 6;
            this.colUproszczony.Caption = "Uproszczony";
            this.colUproszczony.FieldName = "Uproszczony";
            this.colUproszczony.Name = "colUproszczony";
            this.colUproszczony.Visible = true;
            this.colUproszczony.VisibleIndex = 7;
            this.cmbOddzial.Caption = "Oddział";
            this.cmbOddzial.FieldName = "Oddzial";
            this.cmbOddzial.Name = "cmbOddzial";
            this.cmbOddzial.Visible = true;
            this.cmbOddzial.VisibleIndex = 8;
            // 
            // DokumentDostawy_Lista
            // 
            this.ClientSize = new System.Drawing.Size(904, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.Info);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "DokumentDostawy_Lista";
            this.Text = "Dokumenty dostawy";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DokumentDostawy_Lista_FormClosing);
            this.Load += new System.EventHandler(this.DokumentDostawy_Lista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
