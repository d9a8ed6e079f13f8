namespace Allemex.Odpady.GUI
{
    partial class PrzetwarzanieOdpadow_Okno
    {
        private System.ComponentModel.IContainer components = null;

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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.cmbSeria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Numer = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.DataPrzetworzenia = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbMagazynDocelowy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbMagazynZrodlowy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Wytworzone_Lista = new DevExpress.XtraGrid.GridControl();
            this.Wytworzone_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Przetwarzane_Lista = new DevExpress.XtraGrid.GridControl();
            this.Przetwarzane_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Zakladki = new DevExpress.XtraLayout.TabbedControlGroup();
            this.Zakladka_Przetwarzane = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Zakladka_Wytworzone = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Komentarz = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbOddzial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BezMagazynu = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BDO_Przeslij = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Przycisk_MetodaPrzetwarzania_Wybierz = new DevExpress.XtraEditors.SimpleButton();
            this.MetodaPrzetwarzania_Info = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Przycisk_PrzetwarzaneDodajZDokumentuPZ = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_PrzetwarzaneDodaj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_PrzetwarzaneModyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_PrzetwarzaneUsun = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_WytworzoneDodaj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_WytworzoneModyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_WytworzoneUsun = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.colWytworzoneNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWytworzoneKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWytworzoneCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWytworzoneIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWytworzoneJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWytworzoneWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWytworzoneUdzialProcentowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWytworzoneKEONumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWytworzoneZawartosc_CU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWytworzoneZawartosc_AL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWytworzoneZawartosc_FE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWytworzoneZawartosc_ZN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWytworzoneZawartosc_PB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWytworzoneZawartosc_SN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWytworzoneMagazynNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzetwarzaneNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzetwarzaneKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzetwarzaneIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzetwarzaneJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzetwarzaneKEONumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzetwarzaneNumer_DokumentuZrodlowego = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzetwarzaneMagazyn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BezEwidencji = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.PrzyciskZapiszZamknij = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.KosztMagazynowy = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Przycisk_WyliczCeneSrednia = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.WartoscNetto = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_Drukowanie = new DevExpress.XtraEditors.DropDownButton();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.MenuDrukuj = new DevExpress.XtraBars.PopupMenu(this.components);
            this.MenuDrukowanie_Zapisz = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukowanie_Drukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukowanie_Podglad = new DevExpress.XtraBars.BarSubItem();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.colPrzetwarzanePrzesortowano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzetwarzaneId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWytworzonePozycjaZrodlowaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Przycisk_PrzesortujWybrane = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_PrzesortujWybrane_Kontener = new DevExpress.XtraLayout.LayoutControlItem();
            this.Zakladka_Pliki = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Przycisk_Pliki_Pobierz = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Pliki_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Pliki_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.Pliki_Lista = new DevExpress.XtraGrid.GridControl();
            this.Pliki_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDataUtworzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtworzyl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaPliku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MenuDrukowanie_Zapisz,
            this.MenuDrukowanie_Drukuj,
            this.MenuDrukowanie_Podglad});
            this.PaskiNarzedzi.MaxItemId = 3;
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
            // MenuDrukowanie_Zapisz
            // 
            this.MenuDrukowanie_Zapisz.Caption = "Zapisz";
            this.MenuDrukowanie_Zapisz.Id = 0;
            this.MenuDrukowanie_Zapisz.Name = "MenuDrukowanie_Zapisz";
            this.MenuDrukowanie_Zapisz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_ItemClick);
            // 
            // MenuDrukowanie_Drukuj
            // 
            this.MenuDrukowanie_Drukuj.Caption = "Drukuj";
            this.MenuDrukowanie_Drukuj.Id = 1;
            this.MenuDrukowanie_Drukuj.Name = "MenuDrukowanie_Drukuj";
            this.MenuDrukowanie_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_ItemClick);
            // 
            // MenuDrukowanie_Podglad
            // 
            this.MenuDrukowanie_Podglad.Caption = "Podgląd";
            this.MenuDrukowanie_Podglad.Id = 2;
            this.MenuDrukowanie_Podglad.Name = "MenuDrukowanie_Podglad";
            this.MenuDrukowanie_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_ItemClick);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukowanie_Zapisz),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukowanie_Drukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukowanie_Podglad)});
            this.MenuDrukuj.Manager = this.PaskiNarzedzi;
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // Przyciski
            // 
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_MetodaPrzetwarzania_Wybierz.Name = "Przycisk_MetodaPrzetwarzania_Wybierz";
            this.Przycisk_MetodaPrzetwarzania_Wybierz.Text = "Wybierz";
            this.Przycisk_MetodaPrzetwarzania_Wybierz.Click += new System.EventHandler(this.Przycisk_MetodaPrzetwarzania_Wybierz_Click);
            this.Przycisk_PrzetwarzaneDodajZDokumentuPZ.Name = "Przycisk_PrzetwarzaneDodajZDokumentuPZ";
            this.Przycisk_PrzetwarzaneDodajZDokumentuPZ.Text = "Dodaj z dokumentu PZ";
            this.Przycisk_PrzetwarzaneDodajZDokumentuPZ.Click += new System.EventHandler(this.Przycisk_PrzetwarzaneDodajZDokumentuPZ_Click);
            this.Przycisk_PrzetwarzaneDodaj.Name = "Przycisk_PrzetwarzaneDodaj";
            this.Przycisk_PrzetwarzaneDodaj.Text = "Dodaj";
            this.Przycisk_PrzetwarzaneDodaj.Click += new System.EventHandler(this.Przycisk_PrzetwarzaneDodaj_Click);
            this.Przycisk_PrzetwarzaneModyfikuj.Name = "Przycisk_PrzetwarzaneModyfikuj";
            this.Przycisk_PrzetwarzaneModyfikuj.Text = "Modyfikuj";
            this.Przycisk_PrzetwarzaneModyfikuj.Click += new System.EventHandler(this.Przycisk_PrzetwarzaneModyfikuj_Click);
            this.Przycisk_PrzetwarzaneUsun.Name = "Przycisk_PrzetwarzaneUsun";
            this.Przycisk_PrzetwarzaneUsun.Text = "Usuń";
            this.Przycisk_PrzetwarzaneUsun.Click += new System.EventHandler(this.Przycisk_PrzetwarzaneUsun_Click);
            this.Przycisk_WytworzoneDodaj.Name = "Przycisk_WytworzoneDodaj";
            this.Przycisk_WytworzoneDodaj.Text = "Dodaj";
            this.Przycisk_WytworzoneDodaj.Click += new System.EventHandler(this.Przycisk_WytworzoneDodaj_Click);
            this.Przycisk_WytworzoneModyfikuj.Name = "Przycisk_WytworzoneModyfikuj";
            this.Przycisk_WytworzoneModyfikuj.Text = "Modyfikuj";
            this.Przycisk_WytworzoneModyfikuj.Click += new System.EventHandler(this.Przycisk_WytworzoneModyfikuj_Click);
            this.Przycisk_WytworzoneUsun.Name = "Przycisk_WytworzoneUsun";
            this.Przycisk_WytworzoneUsun.Text = "Usuń";
            this.Przycisk_WytworzoneUsun.Click += new System.EventHandler(this.Przycisk_WytworzoneUsun_Click);
            this.PrzyciskZapiszZamknij.Name = "PrzyciskZapiszZamknij";
            this.PrzyciskZapiszZamknij.Text = "Zapisz i zamknij";
            this.PrzyciskZapiszZamknij.Click += new System.EventHandler(this.PrzyciskZapiszZamknij_Click);
            this.Przycisk_WyliczCeneSrednia.Name = "Przycisk_WyliczCeneSrednia";
            this.Przycisk_WyliczCeneSrednia.Text = "Wylicz cenę średnią";
            this.Przycisk_WyliczCeneSrednia.Click += new System.EventHandler(this.Przycisk_WyliczCeneSrednia_Click);
            this.Przycisk_Drukowanie.Name = "Przycisk_Drukowanie";
            this.Przycisk_Drukowanie.Text = "Drukowanie";
            this.Przycisk_Drukowanie.DropDownControl = this.MenuDrukuj;
            this.Przycisk_PrzesortujWybrane.Name = "Przycisk_PrzesortujWybrane";
            this.Przycisk_PrzesortujWybrane.Text = "Przesortuj wybrane";
            this.Przycisk_PrzesortujWybrane.Click += new System.EventHandler(this.Przycisk_PrzesortujWybrane_Click);
            this.Przycisk_Pliki_Dodaj.Name = "Przycisk_Pliki_Dodaj";
            this.Przycisk_Pliki_Dodaj.Text = "Dodaj";
            this.Przycisk_Pliki_Dodaj.Click += new System.EventHandler(this.Przycisk_Pliki_Dodaj_Click);
            this.Przycisk_Pliki_Usun.Name = "Przycisk_Pliki_Usun";
            this.Przycisk_Pliki_Usun.Text = "Usuń";
            this.Przycisk_Pliki_Usun.Click += new System.EventHandler(this.Przycisk_Pliki_Usun_Click);
            this.Przycisk_Pliki_Pobierz.Name = "Przycisk_Pliki_Pobierz";
            this.Przycisk_Pliki_Pobierz.Text = "Pobierz";
            this.Przycisk_Pliki_Pobierz.Click += new System.EventHandler(this.Przycisk_Pliki_Pobierz_Click);
            // 
            // Pola edycyjne
            // 
            this.cmbSeria.Name = "cmbSeria";
            this.Numer.Name = "Numer";
            this.DataWystawienia.Name = "DataWystawienia";
            this.DataWystawienia.EditValueChanged += new System.EventHandler(this.DataWystawienia_EditValueChanged);
            this.DataPrzetworzenia.Name = "DataPrzetworzenia";
            this.cmbMagazynDocelowy.Name = "cmbMagazynDocelowy";
            this.cmbMagazynZrodlowy.Name = "cmbMagazynZrodlowy";
            this.Komentarz.Name = "Komentarz";
            this.cmbOddzial.Name = "cmbOddzial";
            this.BezMagazynu.Name = "BezMagazynu";
            this.BezMagazynu.Properties.Caption = "Bez magazynu";
            this.BDO_Przeslij.Name = "BDO_Przeslij";
            this.BDO_Przeslij.Properties.Caption = "Prześlij do BDO";
            this.MetodaPrzetwarzania_Info.Name = "MetodaPrzetwarzania_Info";
            this.BezEwidencji.Name = "BezEwidencji";
            this.BezEwidencji.Properties.Caption = "Bez ewidencji";
            this.KosztMagazynowy.Name = "KosztMagazynowy";
            this.WartoscNetto.Name = "WartoscNetto";
            // 
            // Wytworzone_Lista
            // 
            this.Wytworzone_Lista.MainView = this.Wytworzone_WidokListy;
            this.Wytworzone_Lista.Name = "Wytworzone_Lista";
            this.Wytworzone_Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Wytworzone_WidokListy});
            // 
            // Wytworzone_WidokListy
            // 
            this.Wytworzone_WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWytworzoneNazwaTowaru,
            this.colWytworzoneKodOdpadu,
            this.colWytworzoneCenaNetto,
            this.colWytworzoneIlosc,
            this.colWytworzoneJednostka,
            this.colWytworzoneWartoscNetto,
            this.colWytworzoneUdzialProcentowy,
            this.colWytworzoneKEONumer,
            this.colWytworzoneZawartosc_CU,
            this.colWytworzoneZawartosc_AL,
            this.colWytworzoneZawartosc_FE,
            this.colWytworzoneZawartosc_ZN,
            this.colWytworzoneZawartosc_PB,
            this.colWytworzoneZawartosc_SN,
            this.colWytworzoneMagazynNazwa,
            this.colWytworzonePozycjaZrodlowaId});
            this.Wytworzone_WidokListy.GridControl = this.Wytworzone_Lista;
            this.Wytworzone_WidokListy.Name = "Wytworzone_WidokListy";
            this.Wytworzone_WidokListy.DoubleClick += new System.EventHandler(this.Wytworzone_WidokListy_DoubleClick);
            this.colWytworzoneNazwaTowaru.FieldName = "NazwaTowaru";
            this.colWytworzoneNazwaTowaru.Caption = "Nazwa towaru";
            this.colWytworzoneNazwaTowaru.VisibleIndex = 0;
            this.colWytworzoneKodOdpadu.FieldName = "KodOdpadu";
            this.colWytworzoneKodOdpadu.Caption = "Kod odpadu";
            this.colWytworzoneKodOdpadu.VisibleIndex = 1;
            this.colWytworzoneCenaNetto.FieldName = "CenaNetto";
            this.colWytworzoneCenaNetto.Caption = "Cena netto";
            this.colWytworzoneCenaNetto.VisibleIndex = 2;
            this.colWytworzoneIlosc.FieldName = "Ilosc";
            this.colWytworzoneIlosc.Caption = "Ilość";
            this.colWytworzoneIlosc.VisibleIndex = 3;
            this.colWytworzoneJednostka.FieldName = "Jednostka";
            this.colWytworzoneJednostka.Caption = "J.m.";
            this.colWytworzoneJednostka.VisibleIndex = 4;
            this.colWytworzoneWartoscNetto.FieldName = "WartoscNetto";
            this.colWytworzoneWartoscNetto.Caption = "Wartość netto";
            this.colWytworzoneWartoscNetto.VisibleIndex = 5;
            this.colWytworzoneUdzialProcentowy.FieldName = "UdzialProcentowy";
            this.colWytworzoneUdzialProcentowy.Caption = "Udział %";
            this.colWytworzoneUdzialProcentowy.VisibleIndex = 6;
            this.colWytworzoneKEONumer.FieldName = "KEO.Numer";
            this.colWytworzoneKEONumer.Caption = "KEO";
            this.colWytworzoneKEONumer.VisibleIndex = 7;
            this.colWytworzoneZawartosc_CU.FieldName = "Zawartosc_CU";
            this.colWytworzoneZawartosc_CU.Caption = "Cu";
            this.colWytworzoneZawartosc_CU.VisibleIndex = 8;
            this.colWytworzoneZawartosc_AL.FieldName = "Zawartosc_AL";
            this.colWytworzoneZawartosc_AL.Caption = "Al";
            this.colWytworzoneZawartosc_AL.VisibleIndex = 9;
            this.colWytworzoneZawartosc_FE.FieldName = "Zawartosc_FE";
            this.colWytworzoneZawartosc_FE.Caption = "Fe";
            this.colWytworzoneZawartosc_FE.VisibleIndex = 10;
            this.colWytworzoneZawartosc_ZN.FieldName = "Zawartosc_ZN";
            this.colWytworzoneZawartosc_ZN.Caption = "Zn";
            this.colWytworzoneZawartosc_ZN.VisibleIndex = 11;
            this.colWytworzoneZawartosc_PB.FieldName = "Zawartosc_PB";
            this.colWytworzoneZawartosc_PB.Caption = "Pb";
            this.colWytworzoneZawartosc_PB.VisibleIndex = 12;
            this.colWytworzoneZawartosc_SN.FieldName = "Zawartosc_SN";
            this.colWytworzoneZawartosc_SN.Caption = "Sn";
            this.colWytworzoneZawartosc_SN.VisibleIndex = 13;
            this.colWytworzoneMagazynNazwa.FieldName = "Magazyn.NazwaMagazynu";
            this.colWytworzoneMagazynNazwa.Caption = "Magazyn";
            this.colWytworzoneMagazynNazwa.VisibleIndex = 14;
            // 
            // Przetwarzane_Lista
            // 
            this.Przetwarzane_Lista.MainView = this.Przetwarzane_WidokListy;
            this.Przetwarzane_Lista.Name = "Przetwarzane_Lista";
            this.Przetwarzane_Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Przetwarzane_WidokListy});
            // 
            // Przetwarzane_WidokListy
            // 
            this.Przetwarzane_WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPrzetwarzaneNazwaTowaru,
            this.colPrzetwarzaneKodOdpadu,
            this.colPrzetwarzaneIlosc,
            this.colPrzetwarzaneJednostka,
            this.colPrzetwarzaneKEONumer,
            this.colPrzetwarzaneNumer_DokumentuZrodlowego,
            this.colPrzetwarzaneMagazyn,
            this.colPrzetwarzanePrzesortowano,
            this.colPrzetwarzaneId});
            this.Przetwarzane_WidokListy.GridControl = this.Przetwarzane_Lista;
            this.Przetwarzane_WidokListy.Name = "Przetwarzane_WidokListy";
            this.Przetwarzane_WidokListy.DoubleClick += new System.EventHandler(this.Przetwarzane_WidokListy_DoubleClick);
            this.colPrzetwarzaneNazwaTowaru.FieldName = "NazwaTowaru";
            this.colPrzetwarzaneNazwaTowaru.Caption = "Nazwa towaru";
            this.colPrzetwarzaneNazwaTowaru.VisibleIndex = 0;
            this.colPrzetwarzaneKodOdpadu.FieldName = "KodOdpadu";
            this.colPrzetwarzaneKodOdpadu.Caption = "Kod odpadu";
            this.colPrzetwarzaneKodOdpadu.VisibleIndex = 1;
            this.colPrzetwarzaneIlosc.FieldName = "Ilosc";
            this.colPrzetwarzaneIlosc.Caption = "Ilość";
            this.colPrzetwarzaneIlosc.VisibleIndex = 2;
            this.colPrzetwarzaneJednostka.FieldName = "Jednostka";
            this.colPrzetwarzaneJednostka.Caption = "J.m.";
            this.colPrzetwarzaneJednostka.VisibleIndex = 3;
            this.colPrzetwarzaneKEONumer.FieldName = "KEO.Numer";
            this.colPrzetwarzaneKEONumer.Caption = "KEO";
            this.colPrzetwarzaneKEONumer.VisibleIndex = 4;
            this.colPrzetwarzaneNumer_DokumentuZrodlowego.FieldName = "Numer_DokumentuZrodlowego";
            this.colPrzetwarzaneNumer_DokumentuZrodlowego.Caption = "Dokument źródłowy";
            this.colPrzetwarzaneNumer_DokumentuZrodlowego.VisibleIndex = 5;
            this.colPrzetwarzaneMagazyn.FieldName = "Magazyn.NazwaMagazynu";
            this.colPrzetwarzaneMagazyn.Caption = "Magazyn";
            this.colPrzetwarzaneMagazyn.VisibleIndex = 6;
            this.colPrzetwarzanePrzesortowano.FieldName = "Przesortowano";
            this.colPrzetwarzanePrzesortowano.Caption = "Przesortowano";
            this.colPrzetwarzanePrzesortowano.VisibleIndex = 7;
            // 
            // Pliki_Lista
            // 
            this.Pliki_Lista.MainView = this.Pliki_WidokListy;
            this.Pliki_Lista.Name = "Pliki_Lista";
            this.Pliki_Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Pliki_WidokListy});
            // 
            // Pliki_WidokListy
            // 
            this.Pliki_WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataUtworzenia,
            this.colUtworzyl,
            this.colNazwaPliku,
            this.colKomentarz});
            this.Pliki_WidokListy.GridControl = this.Pliki_Lista;
            this.Pliki_WidokListy.Name = "Pliki_WidokListy";
            this.colDataUtworzenia.VisibleIndex = 0;
            this.colUtworzyl.VisibleIndex = 1;
            this.colNazwaPliku.VisibleIndex = 2;
            this.colKomentarz.VisibleIndex = 3;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Controls.Add(this.cmbSeria);
            this.layoutControl1.Controls.Add(this.Numer);
            this.layoutControl1.Controls.Add(this.DataWystawienia);
            this.layoutControl1.Controls.Add(this.DataPrzetworzenia);
            this.layoutControl1.Controls.Add(this.cmbMagazynDocelowy);
            this.layoutControl1.Controls.Add(this.cmbMagazynZrodlowy);
            this.layoutControl1.Controls.Add(this.Wytworzone_Lista);
            this.layoutControl1.Controls.Add(this.Przetwarzane_Lista);
            this.layoutControl1.Controls.Add(this.Komentarz);
            this.layoutControl1.Controls.Add(this.cmbOddzial);
            this.layoutControl1.Controls.Add(this.BezMagazynu);
            this.layoutControl1.Controls.Add(this.BDO_Przeslij);
            this.layoutControl1.Controls.Add(this.Przycisk_MetodaPrzetwarzania_Wybierz);
            this.layoutControl1.Controls.Add(this.MetodaPrzetwarzania_Info);
            this.layoutControl1.Controls.Add(this.Przycisk_PrzetwarzaneDodajZDokumentuPZ);
            this.layoutControl1.Controls.Add(this.Przycisk_PrzetwarzaneDodaj);
            this.layoutControl1.Controls.Add(this.Przycisk_PrzetwarzaneModyfikuj);
            this.layoutControl1.Controls.Add(this.Przycisk_PrzetwarzaneUsun);
            this.layoutControl1.Controls.Add(this.Przycisk_WytworzoneDodaj);
            this.layoutControl1.Controls.Add(this.Przycisk_WytworzoneModyfikuj);
            this.layoutControl1.Controls.Add(this.Przycisk_WytworzoneUsun);
            this.layoutControl1.Controls.Add(this.BezEwidencji);
            this.layoutControl1.Controls.Add(this.PrzyciskZapiszZamknij);
            this.layoutControl1.Controls.Add(this.KosztMagazynowy);
            this.layoutControl1.Controls.Add(this.Przycisk_WyliczCeneSrednia);
            this.layoutControl1.Controls.Add(this.WartoscNetto);
            this.layoutControl1.Controls.Add(this.Przycisk_Drukowanie);
            this.layoutControl1.Controls.Add(this.Przycisk_PrzesortujWybrane);
            this.layoutControl1.Controls.Add(this.Przycisk_Pliki_Pobierz);
            this.layoutControl1.Controls.Add(this.Przycisk_Pliki_Usun);
            this.layoutControl1.Controls.Add(this.Przycisk_Pliki_Dodaj);
            this.layoutControl1.Controls.Add(this.Pliki_Lista);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // Elementy układu
            // 
            this.layoutControlItem1.Control = this.cmbSeria;
            this.layoutControlItem2.Control = this.Numer;
            this.layoutControlItem3.Control = this.DataWystawienia;
            this.layoutControlItem4.Control = this.DataPrzetworzenia;
            this.layoutControlItem5.Control = this.cmbMagazynDocelowy;
            this.layoutControlItem6.Control = this.cmbMagazynZrodlowy;
            this.layoutControlItem7.Control = this.Przetwarzane_Lista;
            this.layoutControlItem8.Control = this.Wytworzone_Lista;
            this.layoutControlItem9.Control = this.Komentarz;
            this.layoutControlItem10.Control = this.cmbOddzial;
            this.layoutControlItem11.Control = this.BezMagazynu;
            this.layoutControlItem12.Control = this.BDO_Przeslij;
            this.layoutControlItem13.Control = this.Przycisk_MetodaPrzetwarzania_Wybierz;
            this.layoutControlItem14.Control = this.MetodaPrzetwarzania_Info;
            this.layoutControlItem16.Control = this.Przycisk_PrzetwarzaneDodajZDokumentuPZ;
            this.layoutControlItem17.Control = this.Przycisk_PrzetwarzaneDodaj;
            this.layoutControlItem18.Control = this.Przycisk_PrzetwarzaneModyfikuj;
            this.layoutControlItem19.Control = this.Przycisk_PrzetwarzaneUsun;
            this.layoutControlItem15.Control = this.Przycisk_WytworzoneDodaj;
            this.layoutControlItem20.Control = this.Przycisk_WytworzoneModyfikuj;
            this.layoutControlItem21.Control = this.Przycisk_WytworzoneUsun;
            this.layoutControlItem22.Control = this.BezEwidencji;
            this.layoutControlItem23.Control = this.PrzyciskZapiszZamknij;
            this.layoutControlItem24.Control = this.KosztMagazynowy;
            this.layoutControlItem39.Control = this.Przycisk_WyliczCeneSrednia;
            this.layoutControlItem25.Control = this.WartoscNetto;
            this.layoutControlItem26.Control = this.Przycisk_Drukowanie;
            // the header's captions
            foreach (var (Element, Tekst) in new (DevExpress.XtraLayout.LayoutControlItem, string)[] {
                (this.layoutControlItem1, "Seria:"), (this.layoutControlItem2, "Numer:"), (this.layoutControlItem3, "Data wystawienia:"), (this.layoutControlItem4, "Data przetworzenia:"),
                (this.layoutControlItem5, "Magazyn docelowy:"), (this.layoutControlItem6, "Magazyn źródłowy:"), (this.layoutControlItem10, "Oddział:"), (this.layoutControlItem9, "Komentarz:"),
                (this.layoutControlItem24, "Koszt magazynowy:"), (this.layoutControlItem25, "Wartość netto:"), (this.layoutControlItem14, "Metoda przetwarzania:") })
                Element.Text = Tekst;
            this.layoutControlItem27.Control = this.Pliki_Lista;
            this.layoutControlItem28.Control = this.Przycisk_Pliki_Dodaj;
            this.layoutControlItem29.Control = this.Przycisk_Pliki_Usun;
            this.layoutControlItem30.Control = this.Przycisk_Pliki_Pobierz;
            this.Kontener_OK.Control = this.Przycisk_OK;
            this.Kontener_Anuluj.Control = this.Przycisk_Anuluj;
            this.Przycisk_PrzesortujWybrane_Kontener.Control = this.Przycisk_PrzesortujWybrane;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AddItem(this.layoutControlItem1);
            this.layoutControlGroup2.AddItem(this.layoutControlItem2);
            this.layoutControlGroup2.AddItem(this.layoutControlItem3);
            this.layoutControlGroup2.AddItem(this.layoutControlItem4);
            this.layoutControlGroup2.AddItem(this.layoutControlItem5);
            this.layoutControlGroup2.AddItem(this.layoutControlItem6);
            this.layoutControlGroup2.AddItem(this.layoutControlItem10);
            this.layoutControlGroup2.AddItem(this.layoutControlItem9);
            this.layoutControlGroup2.AddItem(this.layoutControlItem11);
            this.layoutControlGroup2.AddItem(this.layoutControlItem12);
            this.layoutControlGroup2.AddItem(this.layoutControlItem22);
            this.layoutControlGroup2.AddItem(this.layoutControlItem24);
            this.layoutControlGroup2.AddItem(this.layoutControlItem25);
            this.layoutControlGroup2.AddItem(this.emptySpaceItem3);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.AddItem(this.layoutControlItem14);
            this.layoutControlGroup5.AddItem(this.layoutControlItem13);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.AddItem(this.layoutControlItem16);
            this.layoutControlGroup6.AddItem(this.layoutControlItem17);
            this.layoutControlGroup6.AddItem(this.layoutControlItem18);
            this.layoutControlGroup6.AddItem(this.layoutControlItem19);
            this.layoutControlGroup6.AddItem(this.Przycisk_PrzesortujWybrane_Kontener);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            // 
            // Zakladka_Przetwarzane
            // 
            this.Zakladka_Przetwarzane.AddItem(this.layoutControlItem7);
            this.Zakladka_Przetwarzane.AddItem(this.layoutControlGroup6);
            this.Zakladka_Przetwarzane.AddItem(this.emptySpaceItem1);
            this.Zakladka_Przetwarzane.Name = "Zakladka_Przetwarzane";
            this.Zakladka_Przetwarzane.Text = "Przetwarzane";
            // 
            // Zakladka_Wytworzone
            // 
            this.Zakladka_Wytworzone.AddItem(this.layoutControlItem8);
            this.Zakladka_Wytworzone.AddItem(this.layoutControlItem15);
            this.Zakladka_Wytworzone.AddItem(this.layoutControlItem20);
            this.Zakladka_Wytworzone.AddItem(this.layoutControlItem21);
            this.Zakladka_Wytworzone.AddItem(this.layoutControlItem39);
            this.Zakladka_Wytworzone.AddItem(this.emptySpaceItem2);
            this.Zakladka_Wytworzone.AddItem(this.emptySpaceItem4);
            this.Zakladka_Wytworzone.AddItem(this.emptySpaceItem6);
            this.Zakladka_Wytworzone.Name = "Zakladka_Wytworzone";
            this.Zakladka_Wytworzone.Text = "Wytworzone";
            // 
            // Zakladka_Pliki
            // 
            this.Zakladka_Pliki.AddItem(this.layoutControlItem27);
            this.Zakladka_Pliki.AddItem(this.layoutControlItem28);
            this.Zakladka_Pliki.AddItem(this.layoutControlItem29);
            this.Zakladka_Pliki.AddItem(this.layoutControlItem30);
            this.Zakladka_Pliki.AddItem(this.emptySpaceItem7);
            this.Zakladka_Pliki.Name = "Zakladka_Pliki";
            this.Zakladka_Pliki.Text = "Pliki";
            // 
            // Zakladki
            // 
            this.Zakladki.Name = "Zakladki";
            this.Zakladki.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Zakladka_Przetwarzane,
            this.Zakladka_Wytworzone,
            this.Zakladka_Pliki});
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AddItem(this.layoutControlGroup2);
            this.layoutControlGroup1.AddItem(this.layoutControlGroup5);
            this.layoutControlGroup1.AddItem(this.Zakladki);
            this.layoutControlGroup1.AddItem(this.layoutControlItem26);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem5);
            this.layoutControlGroup1.AddItem(this.Kontener_Pusty);
            this.layoutControlGroup1.AddItem(this.layoutControlItem23);
            this.layoutControlGroup1.AddItem(this.Kontener_OK);
            this.layoutControlGroup1.AddItem(this.Kontener_Anuluj);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // PrzetwarzanieOdpadow_Okno
            // 
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.ClientSize = new System.Drawing.Size(1000, 760);
            this.Name = "PrzetwarzanieOdpadow_Okno";
            this.Text = "Przetwarzanie odpadów";
            this.Load += new System.EventHandler(this.PrzetwarzanieOdpadow_Okno_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PrzetwarzanieOdpadow_Okno_FormClosing);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.DateEdit DataWystawienia;
        private DevExpress.XtraEditors.DateEdit DataPrzetworzenia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazynDocelowy;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazynZrodlowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.GridControl Wytworzone_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Wytworzone_WidokListy;
        private DevExpress.XtraGrid.GridControl Przetwarzane_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Przetwarzane_WidokListy;
        private DevExpress.XtraLayout.TabbedControlGroup Zakladki;
        private DevExpress.XtraLayout.LayoutControlGroup Zakladka_Przetwarzane;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup Zakladka_Wytworzone;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.TextEdit Komentarz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOddzial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.CheckEdit BezMagazynu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.CheckEdit BDO_Przeslij;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.SimpleButton Przycisk_MetodaPrzetwarzania_Wybierz;
        private DevExpress.XtraEditors.TextEdit MetodaPrzetwarzania_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PrzetwarzaneDodajZDokumentuPZ;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PrzetwarzaneDodaj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PrzetwarzaneModyfikuj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PrzetwarzaneUsun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.SimpleButton Przycisk_WytworzoneDodaj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_WytworzoneModyfikuj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_WytworzoneUsun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colWytworzoneNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colWytworzoneKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colWytworzoneCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colWytworzoneIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn colWytworzoneJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colWytworzoneWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colWytworzoneUdzialProcentowy;
        private DevExpress.XtraGrid.Columns.GridColumn colWytworzoneKEONumer;
        private DevExpress.XtraGrid.Columns.GridColumn colWytworzoneZawartosc_CU;
        private DevExpress.XtraGrid.Columns.GridColumn colWytworzoneZawartosc_AL;
        private DevExpress.XtraGrid.Columns.GridColumn colWytworzoneZawartosc_FE;
        private DevExpress.XtraGrid.Columns.GridColumn colWytworzoneZawartosc_ZN;
        private DevExpress.XtraGrid.Columns.GridColumn colWytworzoneZawartosc_PB;
        private DevExpress.XtraGrid.Columns.GridColumn colWytworzoneZawartosc_SN;
        private DevExpress.XtraGrid.Columns.GridColumn colWytworzoneMagazynNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzetwarzaneNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzetwarzaneKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzetwarzaneIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzetwarzaneJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzetwarzaneKEONumer;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzetwarzaneNumer_DokumentuZrodlowego;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzetwarzaneMagazyn;
        private DevExpress.XtraEditors.CheckEdit BezEwidencji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZapiszZamknij;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.CalcEdit KosztMagazynowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.SimpleButton Przycisk_WyliczCeneSrednia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.CalcEdit WartoscNetto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.DropDownButton Przycisk_Drukowanie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraBars.PopupMenu MenuDrukuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie_Zapisz;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie_Drukuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie_Podglad;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzetwarzanePrzesortowano;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzetwarzaneId;
        private DevExpress.XtraGrid.Columns.GridColumn colWytworzonePozycjaZrodlowaId;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PrzesortujWybrane;
        private DevExpress.XtraLayout.LayoutControlItem Przycisk_PrzesortujWybrane_Kontener;
        private DevExpress.XtraLayout.LayoutControlGroup Zakladka_Pliki;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Pliki_Pobierz;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Pliki_Usun;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Pliki_Dodaj;
        private DevExpress.XtraGrid.GridControl Pliki_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Pliki_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn colDataUtworzenia;
        private DevExpress.XtraGrid.Columns.GridColumn colUtworzyl;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaPliku;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraGrid.Columns.GridColumn colKomentarz;
    }
}
