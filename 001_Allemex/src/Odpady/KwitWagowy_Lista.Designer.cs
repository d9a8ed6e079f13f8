// The shortest InitializeComponent of the weighing ticket list: the bars, the tree of tickets and the
// OK/Cancel buttons its code uses, wired to the handlers of KwitWagowy_Lista.cs.
namespace Allemex.Odpady
{
    public partial class KwitWagowy_Lista
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_Wszystkie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_BezArchiwum = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_TylkoArchiwum = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_OkresCzasu = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_OsobyFizyczne = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_Firmy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_BezDokumentuMagazynowego = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_DrukujListe = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydrukuListy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Etykieta = new DevExpress.XtraBars.BarButtonItem();
            this.MenuRaporty_RaportWazenia = new DevExpress.XtraBars.BarButtonItem();
            this.MenuRaporty_WazenieDlaWybranejGrupyKontrahenta = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_Wybrany_CSV = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_CSV_Symfonia = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_WybranaBaza = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia_MiernikWagowy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia_Resetuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Podlacz = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Odlacz = new DevExpress.XtraBars.BarButtonItem();
            this.MenuPowiazane_Generuj_KPO = new DevExpress.XtraBars.BarButtonItem();
            this.MenuPrzycisk_Monitor = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_PrzetworzZSEiE = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_UstawFlage = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_UsunFlage = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_WKPO = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_GenerujKPO = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_DodajKopie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuArchiwum_Przenies = new DevExpress.XtraBars.BarButtonItem();
            this.MenuArchiwum_Przywroc = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuRaporty = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_Wybrany = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuPowiazane = new DevExpress.XtraBars.BarSubItem();
            this.MenuArchiwum = new DevExpress.XtraBars.BarSubItem();
            this.MenuKontekstowe = new DevExpress.XtraBars.PopupMenu(this.components);
            this.WidokDrzewa = new DevExpress.XtraTreeList.TreeList();
            this.colNumer1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDataWystawienia1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNumerRejestracyjny1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colKodOdpadu = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colKodTowaru = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colMasaBrutto1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colMasaTara1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colMasaNetto1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colJednostka1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colLiczbaPozycji1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNumerDostawy1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDataDostawy = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colTransportujacy = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colMiasto = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNazwaKierowcy = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colOsobaWazaca = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colOddzial = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn11 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colTypDokumentu_Opis1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn17 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDokumentyMagazynowy_Typ = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDokumentMagazynowy_Numer = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDokumentMagazynowy_Data = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNumerPlomby = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNumerBookingu = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colKrajPrzeznaczenia = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNazwaStatku = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDataDoplyniecia = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colKomentarz = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colKPO1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colWKPO = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPrzetworzony1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFlaga = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colArchiwum1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokDrzewa)).BeginInit();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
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
            this.MenuWidok_Wszystkie,
            this.MenuWidok_BezArchiwum,
            this.MenuWidok_TylkoArchiwum,
            this.MenuWidok_OkresCzasu,
            this.MenuWidok_OsobyFizyczne,
            this.MenuWidok_Firmy,
            this.MenuWidok_BezDokumentuMagazynowego,
            this.MenuDrukuj_DrukujListe,
            this.MenuDrukuj_PodgladWydrukuListy,
            this.MenuDrukuj_Etykieta,
            this.MenuRaporty_RaportWazenia,
            this.MenuRaporty_WazenieDlaWybranejGrupyKontrahenta,
            this.MenuEksportuj_Wybrany_CSV,
            this.MenuEksportuj_CSV_Symfonia,
            this.MenuImportuj_WybranaBaza,
            this.MenuUstawienia_MiernikWagowy,
            this.MenuUstawienia_Resetuj,
            this.MenuSpecjalne_Podlacz,
            this.MenuSpecjalne_Odlacz,
            this.MenuPowiazane_Generuj_KPO,
            this.MenuPrzycisk_Monitor,
            this.Przycisk_PrzetworzZSEiE,
            this.Przycisk_UstawFlage,
            this.Przycisk_UsunFlage,
            this.Przycisk_WKPO,
            this.Przycisk_GenerujKPO,
            this.Przycisk_DodajKopie,
            this.MenuArchiwum_Przenies,
            this.MenuArchiwum_Przywroc,
            this.MenuWidok,
            this.MenuDrukuj,
            this.MenuRaporty,
            this.MenuEksportuj_Wybrany,
            this.MenuEksportuj,
            this.barSubItem2,
            this.MenuUstawienia,
            this.MenuSpecjalne,
            this.MenuPowiazane,
            this.MenuArchiwum});
            this.PaskiNarzedzi.MainMenu = this.bar1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Menu";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuRaporty),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuPowiazane),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuPrzycisk_Monitor)});
            this.bar1.Text = "Menu";
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 1;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // PrzyciskDodaj
            // 
            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PrzyciskDodaj.Id = 2;
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
            // 
            // PrzyciskModyfikuj
            // 
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.Id = 3;
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            // 
            // PrzyciskUsun
            // 
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Id = 4;
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            // 
            // MenuWidok_Wszystkie
            // 
            this.MenuWidok_Wszystkie.Caption = "Wszystkie";
            this.MenuWidok_Wszystkie.Id = 5;
            this.MenuWidok_Wszystkie.Name = "MenuWidok_Wszystkie";
            this.MenuWidok_Wszystkie.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.MenuWidok_Wszystkie.GroupIndex = 1;
            this.MenuWidok_Wszystkie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_Wszystkie_ItemClick);
            // 
            // MenuWidok_BezArchiwum
            // 
            this.MenuWidok_BezArchiwum.Caption = "Bez archiwum";
            this.MenuWidok_BezArchiwum.Id = 6;
            this.MenuWidok_BezArchiwum.Name = "MenuWidok_BezArchiwum";
            this.MenuWidok_BezArchiwum.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.MenuWidok_BezArchiwum.GroupIndex = 1;
            this.MenuWidok_BezArchiwum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_BezArchiwum_ItemClick);
            // 
            // MenuWidok_TylkoArchiwum
            // 
            this.MenuWidok_TylkoArchiwum.Caption = "Tylko archiwum";
            this.MenuWidok_TylkoArchiwum.Id = 7;
            this.MenuWidok_TylkoArchiwum.Name = "MenuWidok_TylkoArchiwum";
            this.MenuWidok_TylkoArchiwum.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.MenuWidok_TylkoArchiwum.GroupIndex = 1;
            this.MenuWidok_TylkoArchiwum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_TylkoArchiwum_ItemClick);
            // 
            // MenuWidok_OkresCzasu
            // 
            this.MenuWidok_OkresCzasu.Caption = "Okres czasu";
            this.MenuWidok_OkresCzasu.Id = 8;
            this.MenuWidok_OkresCzasu.Name = "MenuWidok_OkresCzasu";
            this.MenuWidok_OkresCzasu.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.MenuWidok_OkresCzasu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_OkresCzasu_ItemClick);
            // 
            // MenuWidok_OsobyFizyczne
            // 
            this.MenuWidok_OsobyFizyczne.Caption = "Osoby fizyczne";
            this.MenuWidok_OsobyFizyczne.Id = 9;
            this.MenuWidok_OsobyFizyczne.Name = "MenuWidok_OsobyFizyczne";
            this.MenuWidok_OsobyFizyczne.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.MenuWidok_OsobyFizyczne.GroupIndex = 2;
            this.MenuWidok_OsobyFizyczne.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_OsobyFizyczne_ItemClick);
            // 
            // MenuWidok_Firmy
            // 
            this.MenuWidok_Firmy.Caption = "Firmy";
            this.MenuWidok_Firmy.Id = 10;
            this.MenuWidok_Firmy.Name = "MenuWidok_Firmy";
            this.MenuWidok_Firmy.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.MenuWidok_Firmy.GroupIndex = 2;
            this.MenuWidok_Firmy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_Firmy_ItemClick);
            // 
            // MenuWidok_BezDokumentuMagazynowego
            // 
            this.MenuWidok_BezDokumentuMagazynowego.Caption = "Bez dokumentu magazynowego";
            this.MenuWidok_BezDokumentuMagazynowego.Id = 11;
            this.MenuWidok_BezDokumentuMagazynowego.Name = "MenuWidok_BezDokumentuMagazynowego";
            this.MenuWidok_BezDokumentuMagazynowego.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.MenuWidok_BezDokumentuMagazynowego.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_BezDokumentuMagazynowego_ItemClick);
            // 
            // MenuDrukuj_DrukujListe
            // 
            this.MenuDrukuj_DrukujListe.Caption = "Drukuj listę";
            this.MenuDrukuj_DrukujListe.Id = 12;
            this.MenuDrukuj_DrukujListe.Name = "MenuDrukuj_DrukujListe";
            this.MenuDrukuj_DrukujListe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_DrukujListe_ItemClick);
            // 
            // MenuDrukuj_PodgladWydrukuListy
            // 
            this.MenuDrukuj_PodgladWydrukuListy.Caption = "Podgląd wydruku listy";
            this.MenuDrukuj_PodgladWydrukuListy.Id = 13;
            this.MenuDrukuj_PodgladWydrukuListy.Name = "MenuDrukuj_PodgladWydrukuListy";
            this.MenuDrukuj_PodgladWydrukuListy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydrukuListy_ItemClick);
            // 
            // MenuDrukuj_Etykieta
            // 
            this.MenuDrukuj_Etykieta.Caption = "Etykieta";
            this.MenuDrukuj_Etykieta.Id = 14;
            this.MenuDrukuj_Etykieta.Name = "MenuDrukuj_Etykieta";
            this.MenuDrukuj_Etykieta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Etykieta_ItemClick);
            // 
            // MenuRaporty_RaportWazenia
            // 
            this.MenuRaporty_RaportWazenia.Caption = "Raport ważenia (dzienny)";
            this.MenuRaporty_RaportWazenia.Id = 15;
            this.MenuRaporty_RaportWazenia.Name = "MenuRaporty_RaportWazenia";
            this.MenuRaporty_RaportWazenia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuRaporty_WazenieDzienne_ItemClick);
            // 
            // MenuRaporty_WazenieDlaWybranejGrupyKontrahenta
            // 
            this.MenuRaporty_WazenieDlaWybranejGrupyKontrahenta.Caption = "Ważenie dla wybranej grupy kontrahentów";
            this.MenuRaporty_WazenieDlaWybranejGrupyKontrahenta.Id = 16;
            this.MenuRaporty_WazenieDlaWybranejGrupyKontrahenta.Name = "MenuRaporty_WazenieDlaWybranejGrupyKontrahenta";
            this.MenuRaporty_WazenieDlaWybranejGrupyKontrahenta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuRaporty_WazenieDlaWybranejGrupyKontrahenta_ItemClick);
            // 
            // MenuEksportuj_Wybrany_CSV
            // 
            this.MenuEksportuj_Wybrany_CSV.Caption = "CSV";
            this.MenuEksportuj_Wybrany_CSV.Id = 17;
            this.MenuEksportuj_Wybrany_CSV.Name = "MenuEksportuj_Wybrany_CSV";
            this.MenuEksportuj_Wybrany_CSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_Wybrany_CSV_ItemClick);
            // 
            // MenuEksportuj_CSV_Symfonia
            // 
            this.MenuEksportuj_CSV_Symfonia.Caption = "CSV (Symfonia)";
            this.MenuEksportuj_CSV_Symfonia.Id = 18;
            this.MenuEksportuj_CSV_Symfonia.Name = "MenuEksportuj_CSV_Symfonia";
            this.MenuEksportuj_CSV_Symfonia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_CSV_Symfonia_ItemClick);
            // 
            // MenuImportuj_WybranaBaza
            // 
            this.MenuImportuj_WybranaBaza.Caption = "Z wybranej bazy";
            this.MenuImportuj_WybranaBaza.Id = 19;
            this.MenuImportuj_WybranaBaza.Name = "MenuImportuj_WybranaBaza";
            this.MenuImportuj_WybranaBaza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_WybranaBaza_ItemClick);
            // 
            // MenuUstawienia_MiernikWagowy
            // 
            this.MenuUstawienia_MiernikWagowy.Caption = "Miernik wagowy";
            this.MenuUstawienia_MiernikWagowy.Id = 20;
            this.MenuUstawienia_MiernikWagowy.Name = "MenuUstawienia_MiernikWagowy";
            this.MenuUstawienia_MiernikWagowy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_MiernikWagowy_ItemClick);
            // 
            // MenuUstawienia_Resetuj
            // 
            this.MenuUstawienia_Resetuj.Caption = "Resetuj układ listy";
            this.MenuUstawienia_Resetuj.Id = 21;
            this.MenuUstawienia_Resetuj.Name = "MenuUstawienia_Resetuj";
            this.MenuUstawienia_Resetuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Resetuj_ItemClick);
            // 
            // MenuSpecjalne_Podlacz
            // 
            this.MenuSpecjalne_Podlacz.Caption = "Podłącz kwity wagowe";
            this.MenuSpecjalne_Podlacz.Id = 22;
            this.MenuSpecjalne_Podlacz.Name = "MenuSpecjalne_Podlacz";
            this.MenuSpecjalne_Podlacz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Podlacz_ItemClick);
            // 
            // MenuSpecjalne_Odlacz
            // 
            this.MenuSpecjalne_Odlacz.Caption = "Odłącz kontrahentów kont jednorazowych";
            this.MenuSpecjalne_Odlacz.Id = 23;
            this.MenuSpecjalne_Odlacz.Name = "MenuSpecjalne_Odlacz";
            this.MenuSpecjalne_Odlacz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Odlacz_ItemClick);
            // 
            // MenuPowiazane_Generuj_KPO
            // 
            this.MenuPowiazane_Generuj_KPO.Caption = "Generuj WZ (odpady)";
            this.MenuPowiazane_Generuj_KPO.Id = 24;
            this.MenuPowiazane_Generuj_KPO.Name = "MenuPowiazane_Generuj_KPO";
            this.MenuPowiazane_Generuj_KPO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuPowiazane_Generuj_WZOdpady_ItemClick);
            // 
            // MenuPrzycisk_Monitor
            // 
            this.MenuPrzycisk_Monitor.Caption = "Monitor";
            this.MenuPrzycisk_Monitor.Id = 25;
            this.MenuPrzycisk_Monitor.Name = "MenuPrzycisk_Monitor";
            this.MenuPrzycisk_Monitor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuPrzycisk_Monitor_ItemClick);
            // 
            // Przycisk_PrzetworzZSEiE
            // 
            this.Przycisk_PrzetworzZSEiE.Caption = "Przetwórz ZSEiE";
            this.Przycisk_PrzetworzZSEiE.Id = 26;
            this.Przycisk_PrzetworzZSEiE.Name = "Przycisk_PrzetworzZSEiE";
            this.Przycisk_PrzetworzZSEiE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_PrzetworzZSEiE_ItemClick);
            // 
            // Przycisk_UstawFlage
            // 
            this.Przycisk_UstawFlage.Caption = "Ustaw flagę";
            this.Przycisk_UstawFlage.Id = 27;
            this.Przycisk_UstawFlage.Name = "Przycisk_UstawFlage";
            this.Przycisk_UstawFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UstawFlage_ItemClick);
            // 
            // Przycisk_UsunFlage
            // 
            this.Przycisk_UsunFlage.Caption = "Usuń flagę";
            this.Przycisk_UsunFlage.Id = 28;
            this.Przycisk_UsunFlage.Name = "Przycisk_UsunFlage";
            this.Przycisk_UsunFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UsunFlage_ItemClick);
            // 
            // Przycisk_WKPO
            // 
            this.Przycisk_WKPO.Caption = "Anuluj status w KPO";
            this.Przycisk_WKPO.Id = 29;
            this.Przycisk_WKPO.Name = "Przycisk_WKPO";
            this.Przycisk_WKPO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_WKPO_ItemClick);
            // 
            // Przycisk_GenerujKPO
            // 
            this.Przycisk_GenerujKPO.Caption = "Generuj KPO";
            this.Przycisk_GenerujKPO.Id = 30;
            this.Przycisk_GenerujKPO.Name = "Przycisk_GenerujKPO";
            this.Przycisk_GenerujKPO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_GenerujKPO_ItemClick);
            // 
            // Przycisk_DodajKopie
            // 
            this.Przycisk_DodajKopie.Caption = "Dodaj kopię";
            this.Przycisk_DodajKopie.Id = 31;
            this.Przycisk_DodajKopie.Name = "Przycisk_DodajKopie";
            this.Przycisk_DodajKopie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_DodajKopie_ItemClick);
            // 
            // MenuArchiwum_Przenies
            // 
            this.MenuArchiwum_Przenies.Caption = "Przenieś do archiwum";
            this.MenuArchiwum_Przenies.Id = 32;
            this.MenuArchiwum_Przenies.Name = "MenuArchiwum_Przenies";
            this.MenuArchiwum_Przenies.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuArchiwum_Przenies_ItemClick);
            // 
            // MenuArchiwum_Przywroc
            // 
            this.MenuArchiwum_Przywroc.Caption = "Przywróć z archiwum";
            this.MenuArchiwum_Przywroc.Id = 33;
            this.MenuArchiwum_Przywroc.Name = "MenuArchiwum_Przywroc";
            this.MenuArchiwum_Przywroc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuArchiwum_Przywroc_ItemClick);
            // 
            // MenuWidok
            // 
            this.MenuWidok.Caption = "Widok";
            this.MenuWidok.Id = 34;
            this.MenuWidok.Name = "MenuWidok";
            this.MenuWidok.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_Wszystkie),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_BezArchiwum),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_TylkoArchiwum),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_OkresCzasu),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_OsobyFizyczne),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_Firmy),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_BezDokumentuMagazynowego)});
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 35;
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_DrukujListe),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydrukuListy),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Etykieta)});
            // 
            // MenuRaporty
            // 
            this.MenuRaporty.Caption = "Raporty";
            this.MenuRaporty.Id = 36;
            this.MenuRaporty.Name = "MenuRaporty";
            this.MenuRaporty.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuRaporty_RaportWazenia),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuRaporty_WazenieDlaWybranejGrupyKontrahenta)});
            // 
            // MenuEksportuj_Wybrany
            // 
            this.MenuEksportuj_Wybrany.Caption = "Wybrany";
            this.MenuEksportuj_Wybrany.Id = 37;
            this.MenuEksportuj_Wybrany.Name = "MenuEksportuj_Wybrany";
            this.MenuEksportuj_Wybrany.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_Wybrany_CSV)});
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 38;
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_Wybrany),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_CSV_Symfonia)});
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Importuj";
            this.barSubItem2.Id = 39;
            this.barSubItem2.Name = "barSubItem2";
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_WybranaBaza)});
            // 
            // MenuUstawienia
            // 
            this.MenuUstawienia.Caption = "Ustawienia";
            this.MenuUstawienia.Id = 40;
            this.MenuUstawienia.Name = "MenuUstawienia";
            this.MenuUstawienia.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_MiernikWagowy),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Resetuj)});
            // 
            // MenuSpecjalne
            // 
            this.MenuSpecjalne.Caption = "Specjalne";
            this.MenuSpecjalne.Id = 41;
            this.MenuSpecjalne.Name = "MenuSpecjalne";
            this.MenuSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Podlacz),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Odlacz)});
            // 
            // MenuPowiazane
            // 
            this.MenuPowiazane.Caption = "Powiązane";
            this.MenuPowiazane.Id = 42;
            this.MenuPowiazane.Name = "MenuPowiazane";
            this.MenuPowiazane.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuPowiazane_Generuj_KPO)});
            // 
            // MenuArchiwum
            // 
            this.MenuArchiwum.Caption = "Archiwum";
            this.MenuArchiwum.Id = 43;
            this.MenuArchiwum.Name = "MenuArchiwum";
            this.MenuArchiwum.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuArchiwum_Przenies),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuArchiwum_Przywroc)});
            this.PaskiNarzedzi.MaxItemId = 44;
            this.MenuWidok_BezArchiwum.Down = true;
            // 
            // MenuKontekstowe
            // 
            this.MenuKontekstowe.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_DodajKopie),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UstawFlage),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UsunFlage),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_WKPO),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_GenerujKPO),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_PrzetworzZSEiE),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuArchiwum)});
            this.MenuKontekstowe.Manager = this.PaskiNarzedzi;
            this.MenuKontekstowe.Name = "MenuKontekstowe";
            // 
            // WidokDrzewa
            // 
            this.WidokDrzewa.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colNumer1,
            this.colDataWystawienia1,
            this.treeListColumn1,
            this.colNumerRejestracyjny1,
            this.colKodOdpadu,
            this.colKodTowaru,
            this.colMasaBrutto1,
            this.colMasaTara1,
            this.colMasaNetto1,
            this.colJednostka1,
            this.colLiczbaPozycji1,
            this.colNumerDostawy1,
            this.colDataDostawy,
            this.colTransportujacy,
            this.colMiasto,
            this.colNazwaKierowcy,
            this.colOsobaWazaca,
            this.colOddzial,
            this.treeListColumn11,
            this.colTypDokumentu_Opis1,
            this.treeListColumn17,
            this.colDokumentyMagazynowy_Typ,
            this.colDokumentMagazynowy_Numer,
            this.colDokumentMagazynowy_Data,
            this.colNumerPlomby,
            this.colNumerBookingu,
            this.colKrajPrzeznaczenia,
            this.colNazwaStatku,
            this.colDataDoplyniecia,
            this.colKomentarz,
            this.colKPO1,
            this.colWKPO,
            this.colPrzetworzony1,
            this.colFlaga,
            this.colArchiwum1});
            this.WidokDrzewa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WidokDrzewa.KeyFieldName = "Id";
            this.WidokDrzewa.ParentFieldName = "Nadrzedny.Id";
            this.WidokDrzewa.Name = "WidokDrzewa";
            this.WidokDrzewa.OptionsBehavior.Editable = false;
            this.WidokDrzewa.OptionsSelection.MultiSelect = true;
            this.WidokDrzewa.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.WidokDrzewa_NodeCellStyle);
            this.WidokDrzewa.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.WidokDrzewa_PopupMenuShowing);
            this.WidokDrzewa.CompareNodeValues += new DevExpress.XtraTreeList.CompareNodeValuesEventHandler(this.WidokDrzewa_CompareNodeValues);
            this.WidokDrzewa.DoubleClick += new System.EventHandler(this.WidokDrzewa_DoubleClick);
            // 
            // colNumer1
            // 
            this.colNumer1.Caption = "Numer";
            this.colNumer1.FieldName = "Numer";
            this.colNumer1.Name = "colNumer1";
            this.colNumer1.VisibleIndex = 0;
            // 
            // colDataWystawienia1
            // 
            this.colDataWystawienia1.Caption = "Data wystawienia";
            this.colDataWystawienia1.FieldName = "DataWystawienia";
            this.colDataWystawienia1.Name = "colDataWystawienia1";
            this.colDataWystawienia1.VisibleIndex = 1;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Kontrahent";
            this.treeListColumn1.FieldName = "Kontrahent.Nazwa";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.VisibleIndex = 2;
            // 
            // colNumerRejestracyjny1
            // 
            this.colNumerRejestracyjny1.Caption = "Numer rejestracyjny";
            this.colNumerRejestracyjny1.FieldName = "NumerRejestracyjny";
            this.colNumerRejestracyjny1.Name = "colNumerRejestracyjny1";
            this.colNumerRejestracyjny1.VisibleIndex = 3;
            // 
            // colKodOdpadu
            // 
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Name = "colKodOdpadu";
            this.colKodOdpadu.VisibleIndex = 4;
            // 
            // colKodTowaru
            // 
            this.colKodTowaru.Caption = "Kod towaru";
            this.colKodTowaru.FieldName = "KodTowaru";
            this.colKodTowaru.Name = "colKodTowaru";
            // 
            // colMasaBrutto1
            // 
            this.colMasaBrutto1.Caption = "Masa brutto";
            this.colMasaBrutto1.FieldName = "MasaBrutto";
            this.colMasaBrutto1.Name = "colMasaBrutto1";
            this.colMasaBrutto1.VisibleIndex = 5;
            // 
            // colMasaTara1
            // 
            this.colMasaTara1.Caption = "Masa tara";
            this.colMasaTara1.FieldName = "MasaTara";
            this.colMasaTara1.Name = "colMasaTara1";
            this.colMasaTara1.VisibleIndex = 6;
            // 
            // colMasaNetto1
            // 
            this.colMasaNetto1.Caption = "Masa netto";
            this.colMasaNetto1.FieldName = "MasaNetto";
            this.colMasaNetto1.Name = "colMasaNetto1";
            this.colMasaNetto1.VisibleIndex = 7;
            // 
            // colJednostka1
            // 
            this.colJednostka1.Caption = "Jm.";
            this.colJednostka1.FieldName = "Jednostka";
            this.colJednostka1.Name = "colJednostka1";
            this.colJednostka1.VisibleIndex = 8;
            // 
            // colLiczbaPozycji1
            // 
            this.colLiczbaPozycji1.Caption = "Liczba pozycji";
            this.colLiczbaPozycji1.FieldName = "LiczbaPozycji";
            this.colLiczbaPozycji1.Name = "colLiczbaPozycji1";
            // 
            // colNumerDostawy1
            // 
            this.colNumerDostawy1.Caption = "Numer dostawy";
            this.colNumerDostawy1.FieldName = "NumerDostawy";
            this.colNumerDostawy1.Name = "colNumerDostawy1";
            // 
            // colDataDostawy
            // 
            this.colDataDostawy.Caption = "Data dostawy";
            this.colDataDostawy.FieldName = "DataDostawy";
            this.colDataDostawy.Name = "colDataDostawy";
            // 
            // colTransportujacy
            // 
            this.colTransportujacy.Caption = "Transportujący";
            this.colTransportujacy.FieldName = "Transportujacy.Nazwa";
            this.colTransportujacy.Name = "colTransportujacy";
            // 
            // colMiasto
            // 
            this.colMiasto.Caption = "Miasto";
            this.colMiasto.FieldName = "Kontrahent.Miasto";
            this.colMiasto.Name = "colMiasto";
            // 
            // colNazwaKierowcy
            // 
            this.colNazwaKierowcy.Caption = "Kierowca";
            this.colNazwaKierowcy.FieldName = "NazwaKierowcy";
            this.colNazwaKierowcy.Name = "colNazwaKierowcy";
            // 
            // colOsobaWazaca
            // 
            this.colOsobaWazaca.Caption = "Osoba ważąca";
            this.colOsobaWazaca.FieldName = "OsobaWazaca.Nazwa";
            this.colOsobaWazaca.Name = "colOsobaWazaca";
            // 
            // colOddzial
            // 
            this.colOddzial.Caption = "Oddział";
            this.colOddzial.FieldName = "Oddzial.Nazwa";
            this.colOddzial.Name = "colOddzial";
            // 
            // treeListColumn11
            // 
            this.treeListColumn11.Caption = "Typ dokumentu (nr)";
            this.treeListColumn11.FieldName = "TypDokumentu";
            this.treeListColumn11.Name = "treeListColumn11";
            // 
            // colTypDokumentu_Opis1
            // 
            this.colTypDokumentu_Opis1.Caption = "Typ dokumentu";
            this.colTypDokumentu_Opis1.FieldName = "TypDokumentu_Opis";
            this.colTypDokumentu_Opis1.Name = "colTypDokumentu_Opis1";
            this.colTypDokumentu_Opis1.VisibleIndex = 9;
            // 
            // treeListColumn17
            // 
            this.treeListColumn17.Caption = "Dokument magazynowy";
            this.treeListColumn17.FieldName = "DokumentMagazynowy";
            this.treeListColumn17.Name = "treeListColumn17";
            this.treeListColumn17.VisibleIndex = 10;
            // 
            // colDokumentyMagazynowy_Typ
            // 
            this.colDokumentyMagazynowy_Typ.Caption = "Typ dok. magazynowego";
            this.colDokumentyMagazynowy_Typ.FieldName = "DokumentyMagazynowy_Typ";
            this.colDokumentyMagazynowy_Typ.Name = "colDokumentyMagazynowy_Typ";
            // 
            // colDokumentMagazynowy_Numer
            // 
            this.colDokumentMagazynowy_Numer.Caption = "Numer dok. magazynowego";
            this.colDokumentMagazynowy_Numer.FieldName = "DokumentMagazynowy_Numer";
            this.colDokumentMagazynowy_Numer.Name = "colDokumentMagazynowy_Numer";
            // 
            // colDokumentMagazynowy_Data
            // 
            this.colDokumentMagazynowy_Data.Caption = "Data dok. magazynowego";
            this.colDokumentMagazynowy_Data.FieldName = "DokumentMagazynowy_Data";
            this.colDokumentMagazynowy_Data.Name = "colDokumentMagazynowy_Data";
            // 
            // colNumerPlomby
            // 
            this.colNumerPlomby.Caption = "Numer plomby";
            this.colNumerPlomby.FieldName = "NumerPlomby";
            this.colNumerPlomby.Name = "colNumerPlomby";
            // 
            // colNumerBookingu
            // 
            this.colNumerBookingu.Caption = "Numer bookingu";
            this.colNumerBookingu.FieldName = "NumerBookingu";
            this.colNumerBookingu.Name = "colNumerBookingu";
            // 
            // colKrajPrzeznaczenia
            // 
            this.colKrajPrzeznaczenia.Caption = "Kraj przeznaczenia";
            this.colKrajPrzeznaczenia.FieldName = "KrajPrzeznaczenia";
            this.colKrajPrzeznaczenia.Name = "colKrajPrzeznaczenia";
            // 
            // colNazwaStatku
            // 
            this.colNazwaStatku.Caption = "Nazwa statku";
            this.colNazwaStatku.FieldName = "NazwaStatku";
            this.colNazwaStatku.Name = "colNazwaStatku";
            // 
            // colDataDoplyniecia
            // 
            this.colDataDoplyniecia.Caption = "Data dopłynięcia";
            this.colDataDoplyniecia.FieldName = "DataDoplyniecia";
            this.colDataDoplyniecia.Name = "colDataDoplyniecia";
            // 
            // colKomentarz
            // 
            this.colKomentarz.Caption = "Komentarz";
            this.colKomentarz.FieldName = "Komentarz";
            this.colKomentarz.Name = "colKomentarz";
            this.colKomentarz.VisibleIndex = 11;
            // 
            // colKPO1
            // 
            this.colKPO1.Caption = "KPO";
            this.colKPO1.FieldName = "KPO";
            this.colKPO1.Name = "colKPO1";
            // 
            // colWKPO
            // 
            this.colWKPO.Caption = "W KPO";
            this.colWKPO.FieldName = "WKPO";
            this.colWKPO.Name = "colWKPO";
            // 
            // colPrzetworzony1
            // 
            this.colPrzetworzony1.Caption = "Przetworzony";
            this.colPrzetworzony1.FieldName = "Przetworzony";
            this.colPrzetworzony1.Name = "colPrzetworzony1";
            // 
            // colFlaga
            // 
            this.colFlaga.Caption = "Flaga";
            this.colFlaga.FieldName = "Flaga";
            this.colFlaga.Name = "colFlaga";
            this.colFlaga.VisibleIndex = 12;
            // 
            // colArchiwum1
            // 
            this.colArchiwum1.Caption = "Archiwum";
            this.colArchiwum1.FieldName = "Archiwum";
            this.colArchiwum1.Name = "colArchiwum1";
            this.colArchiwum1.VisibleIndex = 13;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Size = new System.Drawing.Size(1100, 34);
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.Location = new System.Drawing.Point(880, 6);
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Size = new System.Drawing.Size(100, 22);
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            // 
            // Przycisk_Anuluj
            // 
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Location = new System.Drawing.Point(990, 6);
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Size = new System.Drawing.Size(100, 22);
            this.Przycisk_Anuluj.Text = "Anuluj";
            // 
            // KwitWagowy_Lista
            // 
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Controls.Add(this.WidokDrzewa);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "KwitWagowy_Lista";
            this.Text = "Kwity wagowe";
            this.Load += new System.EventHandler(this.KwitWagowy_Lista_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KwitWagowy_Lista_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokDrzewa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
