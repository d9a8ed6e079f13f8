namespace Allemex.Odpady
   {
    partial class KPOLista_PozycjeKPOOdpady_Okno
       {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn KPOLista_PozycjeKPOOdpady_Okno_Numer;
        private DevExpress.XtraGrid.Columns.GridColumn KPOLista_PozycjeKPOOdpady_Okno_DataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn KPOLista_PozycjeKPOOdpady_Okno_KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn KPOLista_PozycjeKPOOdpady_Okno_NazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn KPOLista_PozycjeKPOOdpady_Okno_NumerFVAT;
        private DevExpress.XtraGrid.Columns.GridColumn KPOLista_PozycjeKPOOdpady_Okno_CenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn KPOLista_PozycjeKPOOdpady_Okno_MasaOdpadow;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarButtonItem PrzyciskPokaz_BezNumeruFVAT;
        private DevExpress.XtraBars.BarButtonItem PrzyciskPokazWszystkie;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraGrid.Columns.GridColumn KPOLista_PozycjeKPOOdpady_Okno_KartaEwidencji;
        private DevExpress.XtraGrid.Columns.GridColumn KPOLista_PozycjeKPOOdpady_Okno_Kontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn KPOLista_PozycjeKPOOdpady_Okno_TypOperacji;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn KPOLista_PozycjeKPOOdpady_Okno_Magazyn;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_BezWydan;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn KPOLista_PozycjeKPOOdpady_Jednostka;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestracyjny;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colNotatka;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuUstawienia;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Resetuj;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerObcy;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colKosztMagazynowy;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszGrupe;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupaKontrahentow;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaZrodlowa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colKwitWagowy_Numer;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerDokumentuZrodlowego;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colZrodlowaGrupaSprzetu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_Ewidencja_Przyjeto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn colSuchaMasa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWytworzenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_KEO_Pozycja;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_KEOK_Pozycja;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_KEP_UUID;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_KEZSEiE_UUID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszGrupeZSEiE;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraBars.BarButtonItem Przycisk_OtworzDokument;
        private DevExpress.XtraGrid.Columns.GridColumn colOpisTowaru;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;

        //================================================================================================================
        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }
        //================================================================================================================
        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.KPOLista_PozycjeKPOOdpady_Okno_Numer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KPOLista_PozycjeKPOOdpady_Okno_DataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KPOLista_PozycjeKPOOdpady_Okno_KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KPOLista_PozycjeKPOOdpady_Okno_NazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KPOLista_PozycjeKPOOdpady_Okno_NumerFVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KPOLista_PozycjeKPOOdpady_Okno_CenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KPOLista_PozycjeKPOOdpady_Okno_MasaOdpadow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KPOLista_PozycjeKPOOdpady_Okno_KartaEwidencji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KPOLista_PozycjeKPOOdpady_Okno_Kontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KPOLista_PozycjeKPOOdpady_Okno_TypOperacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KPOLista_PozycjeKPOOdpady_Okno_Magazyn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KPOLista_PozycjeKPOOdpady_Jednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerRejestracyjny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotatka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerObcy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKosztMagazynowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrupaKontrahentow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaZrodlowa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKwitWagowy_Numer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerDokumentuZrodlowego = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZrodlowaGrupaSprzetu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBDO_Ewidencja_Przyjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSuchaMasa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWytworzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBDO_KEO_Pozycja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBDO_KEOK_Pozycja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBDO_KEP_UUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBDO_KEZSEiE_UUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpisTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.Dane = new DevExpress.Xpo.XPCollection();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskPokaz_BezNumeruFVAT = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskPokazWszystkie = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_BezWydan = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PrzypiszGrupe = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PrzypiszGrupeZSEiE = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia_Resetuj = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.Przycisk_OtworzDokument = new DevExpress.XtraBars.BarButtonItem();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            //-----------------------------------------
            // Lista
            //-----------------------------------------
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemMemoEdit1});
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.WidokListy,
                this.gridView2});
            //-----------------------------------------
            // WidokListy
            //-----------------------------------------
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.KPOLista_PozycjeKPOOdpady_Okno_Numer,
                this.KPOLista_PozycjeKPOOdpady_Okno_DataWystawienia,
                this.KPOLista_PozycjeKPOOdpady_Okno_KodOdpadu,
                this.KPOLista_PozycjeKPOOdpady_Okno_NazwaTowaru,
                this.KPOLista_PozycjeKPOOdpady_Okno_NumerFVAT,
                this.KPOLista_PozycjeKPOOdpady_Okno_CenaNetto,
                this.KPOLista_PozycjeKPOOdpady_Okno_MasaOdpadow,
                this.KPOLista_PozycjeKPOOdpady_Okno_KartaEwidencji,
                this.KPOLista_PozycjeKPOOdpady_Okno_Kontrahent,
                this.KPOLista_PozycjeKPOOdpady_Okno_TypOperacji,
                this.KPOLista_PozycjeKPOOdpady_Okno_Magazyn,
                this.KPOLista_PozycjeKPOOdpady_Jednostka,
                this.gridColumn1,
                this.gridColumn2,
                this.colNumerRejestracyjny,
                this.gridColumn3,
                this.colNotatka,
                this.colNumerObcy,
                this.colWartoscNetto,
                this.colKosztMagazynowy,
                this.colGrupaKontrahentow,
                this.colData,
                this.colCenaZrodlowa,
                this.gridColumn4,
                this.colKwitWagowy_Numer,
                this.colNumerDokumentuZrodlowego,
                this.gridColumn5,
                this.colZrodlowaGrupaSprzetu,
                this.gridColumn6,
                this.gridColumn7,
                this.gridColumn8,
                this.gridColumn9,
                this.gridColumn10,
                this.gridColumn11,
                this.gridColumn12,
                this.colBDO_Ewidencja_Przyjeto,
                this.gridColumn13,
                this.gridColumn14,
                this.gridColumn15,
                this.gridColumn16,
                this.gridColumn17,
                this.colSuchaMasa,
                this.gridColumn18,
                this.colDataWytworzenia,
                this.gridColumn19,
                this.colBDO_KEO_Pozycja,
                this.colBDO_KEOK_Pozycja,
                this.colBDO_KEP_UUID,
                this.colBDO_KEZSEiE_UUID,
                this.gridColumn20,
                this.gridColumn21,
                this.gridColumn22,
                this.colOpisTowaru});
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsSelection.MultiSelect = true;
            // The KPO cards' waste lines (Dane) and the columns that show them.
            this.Dane.ObjectType = typeof(xKPO_Odpady);
            foreach (var (kolumna, pole, napis) in new[] {
                (this.KPOLista_PozycjeKPOOdpady_Okno_Numer, "Dokument.Numer", "Numer KPO"),
                (this.KPOLista_PozycjeKPOOdpady_Okno_DataWystawienia, "Dokument.DataWystawienia", "Data wystawienia"),
                (this.KPOLista_PozycjeKPOOdpady_Okno_KodOdpadu, "KodOdpadu", "Kod odpadu"),
                (this.KPOLista_PozycjeKPOOdpady_Okno_NazwaTowaru, "NazwaTowaru", "Towar"),
                (this.KPOLista_PozycjeKPOOdpady_Okno_NumerFVAT, "NumerFVAT", "Numer FVAT"),
                (this.KPOLista_PozycjeKPOOdpady_Okno_CenaNetto, "CenaNetto", "Cena netto"),
                (this.KPOLista_PozycjeKPOOdpady_Okno_MasaOdpadow, "MasaOdpadow", "Masa"),
                (this.KPOLista_PozycjeKPOOdpady_Jednostka, "Jednostka", "Jm"),
                (this.colWartoscNetto, "WartoscNetto", "Wartość netto"),
                (this.KPOLista_PozycjeKPOOdpady_Okno_KartaEwidencji, "KartaEwidencji", "Karta ewidencji"),
                (this.KPOLista_PozycjeKPOOdpady_Okno_Kontrahent, "Dokument.KontrahentSouD.Nazwa", "Kontrahent"),
                (this.KPOLista_PozycjeKPOOdpady_Okno_Magazyn, "Magazyn_Nazwa", "Magazyn"),
                (this.colNumerRejestracyjny, "NumerRejestracyjny", "Nr rejestracyjny"),
                (this.colKwitWagowy_Numer, "KwitWagowy_Numer", "Kwit wagowy"),
                (this.colZrodlowaGrupaSprzetu, "ZrodlowaGrupaSprzetu", "Grupa ZSEiE"),
                (this.gridColumn1, "GrupaTowaru", "Grupa towaru"),
                (this.colOpisTowaru, "OpisTowaru", "Opis towaru") })
            {
                kolumna.FieldName = pole;
                kolumna.Caption = napis;
                kolumna.Visible = true;
                kolumna.VisibleIndex = this.WidokListy.VisibleColumns.Count;
            }
            //-----------------------------------------
            // gridView2
            //-----------------------------------------
            this.gridView2.GridControl = this.Lista;
            this.gridView2.Name = "gridView2";
            //-----------------------------------------
            // PaskiNarzedzi
            //-----------------------------------------
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
                this.bar1});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.PrzyciskOdswiez,
                this.PrzyciskPokaz_BezNumeruFVAT,
                this.PrzyciskPokazWszystkie,
                this.barButtonItem1,
                this.barSubItem1,
                this.MenuDrukuj,
                this.MenuDrukuj_Drukuj,
                this.MenuDrukuj_PodgladWydruku,
                this.MenuSpecjalne,
                this.MenuSpecjalne_BezWydan,
                this.MenuSpecjalne_PrzypiszGrupe,
                this.MenuSpecjalne_PrzypiszGrupeZSEiE,
                this.MenuEksportuj,
                this.MenuUstawienia,
                this.MenuUstawienia_Resetuj,
                this.barSubItem2,
                this.Przycisk_OtworzDokument,
                this.DataOd,
                this.DataDo});
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemDateEdit1,
                this.repositoryItemDateEdit2});
            //-----------------------------------------
            // bar1
            //-----------------------------------------
            this.bar1.BarName = "bar1";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
                new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskPokazWszystkie),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskPokaz_BezNumeruFVAT),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_OtworzDokument),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia)});
            this.bar1.Text = "Narzędzia";
            //-----------------------------------------
            // bar dock controls
            //-----------------------------------------
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            //-----------------------------------------
            // menu items
            //-----------------------------------------
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            this.PrzyciskPokazWszystkie.Caption = "Pokaż wszystkie";
            this.PrzyciskPokazWszystkie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskPokazWszystkie_ItemClick);
            this.PrzyciskPokaz_BezNumeruFVAT.Caption = "Pokaż bez numeru FVAT";
            this.PrzyciskPokaz_BezNumeruFVAT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskPokaz_BezNumeruFVAT_ItemClick);
            this.barButtonItem1.Caption = "Przypisz FVAT";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskPrzypiszFVAT_ItemClick);
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku)});
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            this.MenuSpecjalne.Caption = "Specjalne";
            this.MenuSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_BezWydan),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzypiszGrupe),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzypiszGrupeZSEiE)});
            this.MenuSpecjalne_BezWydan.Caption = "Bez wydań";
            this.MenuSpecjalne_PrzypiszGrupe.Caption = "Przypisz grupę";
            this.MenuSpecjalne_PrzypiszGrupe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszGrupe_ItemClick);
            this.MenuSpecjalne_PrzypiszGrupeZSEiE.Caption = "Przypisz grupę ZSEiE";
            this.MenuSpecjalne_PrzypiszGrupeZSEiE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszGrupeZSEiE_ItemClick);
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuUstawienia.Caption = "Ustawienia";
            this.MenuUstawienia.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Resetuj)});
            this.MenuUstawienia_Resetuj.Caption = "Resetuj";
            this.MenuUstawienia_Resetuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Resetuj_ItemClick);
            this.Przycisk_OtworzDokument.Caption = "Otwórz dokument";
            this.Przycisk_OtworzDokument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_OtworzDokument_ItemClick);
            this.DataOd.Caption = "Od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataDo.Caption = "Do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            //-----------------------------------------
            // layoutControl1
            //-----------------------------------------
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            //-----------------------------------------
            // Przycisk_OK / Przycisk_Anuluj
            //-----------------------------------------
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            //-----------------------------------------
            // layoutControlGroup1
            //-----------------------------------------
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem1,
                this.Kontener_Pusty,
                this.Kontener_OK,
                this.Kontener_Anuluj});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.Kontener_OK.Control = this.Przycisk_OK;
            this.Kontener_OK.Name = "Kontener_OK";
            this.Kontener_OK.TextVisible = false;
            this.Kontener_Anuluj.Control = this.Przycisk_Anuluj;
            this.Kontener_Anuluj.Name = "Kontener_Anuluj";
            this.Kontener_Anuluj.TextVisible = false;
            //-----------------------------------------
            // KPOLista_PozycjeKPOOdpady_Okno
            //-----------------------------------------
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "KPOLista_PozycjeKPOOdpady_Okno";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KPOLista_PozycjeKPOOdpady_Okno_FormClosing);
            this.Load += new System.EventHandler(this.KPOLista_PozycjeKPOOdpady_Okno_Load);
            this.Shown += new System.EventHandler(this.KPOLista_PozycjeKPOOdpady_Okno_Shown);
            }
        //================================================================================================================
        }
    }
