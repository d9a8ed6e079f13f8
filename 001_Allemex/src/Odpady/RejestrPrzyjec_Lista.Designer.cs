namespace Allemex.Odpady
{
    partial class RejestrPrzyjec_Lista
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
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOC = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOCX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuPowiazane = new DevExpress.XtraBars.BarSubItem();
            this.MenuPowiazane_GenerujPZ = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWyswietl = new DevExpress.XtraBars.BarSubItem();
            this.MenuWyswietl_OkresCzasu = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWyswietl_Wszystkie = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTyp_Opis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRozliczona = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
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
            this.Przycisk_Dodaj,
            this.Przycisk_Modyfikuj,
            this.Przycisk_Usun,
            this.MenuEksportuj,
            this.MenuEksportuj_XLS,
            this.MenuEksportuj_XLSX,
            this.MenuEksportuj_DOC,
            this.MenuEksportuj_DOCX,
            this.MenuEksportuj_PDF,
            this.barSubItem1,
            this.MenuDrukuj_Drukuj,
            this.MenuDrukuj_PodgladWydruku,
            this.MenuPowiazane,
            this.MenuPowiazane_GenerujPZ,
            this.MenuWyswietl,
            this.MenuWyswietl_OkresCzasu,
            this.MenuWyswietl_Wszystkie,
            this.Przycisk_Odswiez});
            this.PaskiNarzedzi.MaxItemId = 18;
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Dodaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Modyfikuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Usun),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyswietl),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuPowiazane),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj)});
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Narzędzia";
            // 
            // Przycisk_Dodaj
            // 
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Dodaj.Id = 0;
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
            // 
            // Przycisk_Modyfikuj
            // 
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Modyfikuj.Id = 1;
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
            // 
            // Przycisk_Usun
            // 
            this.Przycisk_Usun.Caption = "Usuń";
            this.Przycisk_Usun.Id = 2;
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Usun_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 3;
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOC),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOCX),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF)});
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuEksportuj_XLS
            // 
            this.MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj_XLS.Id = 4;
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            // 
            // MenuEksportuj_XLSX
            // 
            this.MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj_XLSX.Id = 5;
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            // 
            // MenuEksportuj_DOC
            // 
            this.MenuEksportuj_DOC.Caption = "DOC";
            this.MenuEksportuj_DOC.Id = 6;
            this.MenuEksportuj_DOC.Name = "MenuEksportuj_DOC";
            this.MenuEksportuj_DOC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOC_ItemClick);
            // 
            // MenuEksportuj_DOCX
            // 
            this.MenuEksportuj_DOCX.Caption = "DOCX";
            this.MenuEksportuj_DOCX.Id = 7;
            this.MenuEksportuj_DOCX.Name = "MenuEksportuj_DOCX";
            this.MenuEksportuj_DOCX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOCX_ItemClick);
            // 
            // MenuEksportuj_PDF
            // 
            this.MenuEksportuj_PDF.Caption = "PDF";
            this.MenuEksportuj_PDF.Id = 8;
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Drukuj";
            this.barSubItem1.Id = 9;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 10;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Id = 11;
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            // 
            // MenuPowiazane
            // 
            this.MenuPowiazane.Caption = "Powiązane";
            this.MenuPowiazane.Id = 12;
            this.MenuPowiazane.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuPowiazane_GenerujPZ)});
            this.MenuPowiazane.Name = "MenuPowiazane";
            // 
            // MenuPowiazane_GenerujPZ
            // 
            this.MenuPowiazane_GenerujPZ.Caption = "Generuj PZ";
            this.MenuPowiazane_GenerujPZ.Id = 13;
            this.MenuPowiazane_GenerujPZ.Name = "MenuPowiazane_GenerujPZ";
            this.MenuPowiazane_GenerujPZ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuPowiazane_GenerujPZ_ItemClick);
            // 
            // MenuWyswietl
            // 
            this.MenuWyswietl.Caption = "Wyświetl";
            this.MenuWyswietl.Id = 14;
            this.MenuWyswietl.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyswietl_OkresCzasu),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyswietl_Wszystkie)});
            this.MenuWyswietl.Name = "MenuWyswietl";
            // 
            // MenuWyswietl_OkresCzasu
            // 
            this.MenuWyswietl_OkresCzasu.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.MenuWyswietl_OkresCzasu.Caption = "Okres czasu";
            this.MenuWyswietl_OkresCzasu.Id = 15;
            this.MenuWyswietl_OkresCzasu.Name = "MenuWyswietl_OkresCzasu";
            this.MenuWyswietl_OkresCzasu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWyswietl_OkresCzasu_ItemClick);
            // 
            // MenuWyswietl_Wszystkie
            // 
            this.MenuWyswietl_Wszystkie.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.MenuWyswietl_Wszystkie.Caption = "Wszystkie";
            this.MenuWyswietl_Wszystkie.Id = 16;
            this.MenuWyswietl_Wszystkie.Name = "MenuWyswietl_Wszystkie";
            this.MenuWyswietl_Wszystkie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWyswietl_Wszystkie_ItemClick);
            // 
            // Przycisk_Odswiez
            // 
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Id = 17;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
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
            this.Dane.ObjectType = typeof(RejestrPrzyjec_Pozycja);
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTyp_Opis,
            this.colKontrahent,
            this.colData,
            this.colNazwaTowaru,
            this.colKodOdpadu,
            this.colJednostka,
            this.colNumerGrupy,
            this.colNazwaGrupy,
            this.colNumerRodzaju,
            this.colNazwaRodzaju,
            this.colIlosc,
            this.colCenaNetto,
            this.colWartoscNetto,
            this.colRozliczona});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsSelection.MultiSelect = true;
            // 
            // colTyp_Opis
            // 
            this.colTyp_Opis.Caption = "Typ";
            this.colTyp_Opis.FieldName = "Typ_Opis";
            this.colTyp_Opis.Name = "colTyp_Opis";
            this.colTyp_Opis.Visible = true;
            this.colTyp_Opis.VisibleIndex = 0;
            // 
            // colKontrahent
            // 
            this.colKontrahent.Caption = "Kontrahent";
            this.colKontrahent.FieldName = "Kontrahent";
            this.colKontrahent.Name = "colKontrahent";
            this.colKontrahent.Visible = true;
            this.colKontrahent.VisibleIndex = 1;
            // 
            // colData
            // 
            this.colData.Caption = "Data";
            this.colData.FieldName = "Data";
            this.colData.Name = "colData";
            this.colData.Visible = true;
            this.colData.VisibleIndex = 2;
            // 
            // colNazwaTowaru
            // 
            this.colNazwaTowaru.Caption = "Nazwa towaru";
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Name = "colNazwaTowaru";
            this.colNazwaTowaru.Visible = true;
            this.colNazwaTowaru.VisibleIndex = 3;
            // 
            // colKodOdpadu
            // 
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Name = "colKodOdpadu";
            this.colKodOdpadu.Visible = true;
            this.colKodOdpadu.VisibleIndex = 4;
            // 
            // colJednostka
            // 
            this.colJednostka.Caption = "Jednostka";
            this.colJednostka.FieldName = "Jednostka";
            this.colJednostka.Name = "colJednostka";
            this.colJednostka.Visible = true;
            this.colJednostka.VisibleIndex = 5;
            // 
            // colNumerGrupy
            // 
            this.colNumerGrupy.Caption = "Numer grupy";
            this.colNumerGrupy.FieldName = "NumerGrupy";
            this.colNumerGrupy.Name = "colNumerGrupy";
            this.colNumerGrupy.Visible = true;
            this.colNumerGrupy.VisibleIndex = 6;
            // 
            // colNazwaGrupy
            // 
            this.colNazwaGrupy.Caption = "Nazwa grupy";
            this.colNazwaGrupy.FieldName = "NazwaGrupy";
            this.colNazwaGrupy.Name = "colNazwaGrupy";
            this.colNazwaGrupy.Visible = true;
            this.colNazwaGrupy.VisibleIndex = 7;
            // 
            // colNumerRodzaju
            // 
            this.colNumerRodzaju.Caption = "Numer rodzaju";
            this.colNumerRodzaju.FieldName = "NumerRodzaju";
            this.colNumerRodzaju.Name = "colNumerRodzaju";
            this.colNumerRodzaju.Visible = true;
            this.colNumerRodzaju.VisibleIndex = 8;
            // 
            // colNazwaRodzaju
            // 
            this.colNazwaRodzaju.Caption = "Nazwa rodzaju";
            this.colNazwaRodzaju.FieldName = "NazwaRodzaju";
            this.colNazwaRodzaju.Name = "colNazwaRodzaju";
            this.colNazwaRodzaju.Visible = true;
            this.colNazwaRodzaju.VisibleIndex = 9;
            // 
            // colIlosc
            // 
            this.colIlosc.Caption = "Ilość";
            this.colIlosc.FieldName = "Ilosc";
            this.colIlosc.Name = "colIlosc";
            this.colIlosc.Visible = true;
            this.colIlosc.VisibleIndex = 10;
            // 
            // colCenaNetto
            // 
            this.colCenaNetto.Caption = "Cena netto";
            this.colCenaNetto.FieldName = "CenaNetto";
            this.colCenaNetto.Name = "colCenaNetto";
            this.colCenaNetto.Visible = true;
            this.colCenaNetto.VisibleIndex = 11;
            // 
            // colWartoscNetto
            // 
            this.colWartoscNetto.Caption = "Wartość netto";
            this.colWartoscNetto.FieldName = "WartoscNetto";
            this.colWartoscNetto.Name = "colWartoscNetto";
            this.colWartoscNetto.Visible = true;
            this.colWartoscNetto.VisibleIndex = 12;
            // 
            // colRozliczona
            // 
            this.colRozliczona.Caption = "Rozliczona";
            this.colRozliczona.FieldName = "Rozliczona";
            this.colRozliczona.Name = "colRozliczona";
            this.colRozliczona.Visible = true;
            this.colRozliczona.VisibleIndex = 13;
            // 
            // RejestrPrzyjec_Lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "RejestrPrzyjec_Lista";
            this.Text = "Rejestr przyjęć";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RejestrPrzyjec_Lista_FormClosing);
            this.Load += new System.EventHandler(this.RejestrPrzyjec_Lista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colTyp_Opis;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn colIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOC;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOCX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuPowiazane;
        private DevExpress.XtraBars.BarButtonItem MenuPowiazane_GenerujPZ;
        private DevExpress.XtraGrid.Columns.GridColumn colRozliczona;
        private DevExpress.XtraBars.BarSubItem MenuWyswietl;
        private DevExpress.XtraBars.BarButtonItem MenuWyswietl_OkresCzasu;
        private DevExpress.XtraBars.BarButtonItem MenuWyswietl_Wszystkie;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
    }
}
