namespace Allemex.Odpady
{
    public partial class ListaKEO_Okno
    {
        private DevExpress.XtraGrid.Columns.GridColumn colID;

        /// <summary>
        /// Inicjowanie kontrolek okna
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_WybraneDokumenty = new DevExpress.XtraBars.BarSubItem();
            this.MenuImportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuWyswietl = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuBDO = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia = new DevExpress.XtraBars.BarSubItem();
            this.PrzyciskWystawDokument = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikujDokument = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsunDokument = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskOdśwież = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskWyliczDostepnaMase = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskPodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDrukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_WybraneDokumenty_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_WybraneDokumenty_DrukujUproszczona = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_WybranaBaza = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PlikiPDF = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_Wybrane_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_Dzial_XIII_Tabela7 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWyswietl_KPOData = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWyswietl_Raport_KEO_Sprzet = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWyswietl_KPOOkres = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_Wszystkie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_TylkoAktywne = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_BezOddzialu = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_UstawFlage = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_UsunFlage = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_UtworzBilans = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_ZweryfikujKEO = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PrzypiszStanChwilowy_Decyzja = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PrzepiszNumeryBDO = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PrzepiszBilans = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Archiwalne_Oznacz = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Archiwalna_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.MenuBDO_Importuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuBDO_ImportujZawartosc = new DevExpress.XtraBars.BarButtonItem();
            this.MenuBDO_Importuj_Podsumowania = new DevExpress.XtraBars.BarButtonItem();
            this.MenuBDO_UtworzKEO = new DevExpress.XtraBars.BarButtonItem();
            this.MenuBDO_PowiazWybrane = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia_Przywroc = new DevExpress.XtraBars.BarButtonItem();
            this.LiczbaDokumentowTekst = new DevExpress.XtraBars.BarStaticItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SesjaGlowna = new DevExpress.Xpo.UnitOfWork();
            this.Dane = new DevExpress.Xpo.XPCollection();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaKEO_KolumnaNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRokKalendarzowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaKEO_KolumnaDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaKEO_KolumnaKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaKEO_KolumnaRodzajOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaKEO_KolumnaDostepnaMasa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBDO_Numer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArchiwalna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaKEO_KolumnaKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();

            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1, this.bar2 });
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.barSubItem1,
                this.MenuDrukuj_WybraneDokumenty,
                this.MenuImportuj,
                this.MenuEksportuj,
                this.MenuWyswietl,
                this.MenuSpecjalne,
                this.MenuBDO,
                this.MenuUstawienia,
                this.PrzyciskWystawDokument,
                this.PrzyciskModyfikujDokument,
                this.PrzyciskUsunDokument,
                this.PrzyciskOdśwież,
                this.PrzyciskWyliczDostepnaMase,
                this.PrzyciskPodgladWydruku,
                this.PrzyciskDrukuj,
                this.MenuDrukuj_WybraneDokumenty_Drukuj,
                this.MenuDrukuj_WybraneDokumenty_DrukujUproszczona,
                this.MenuImportuj_WybranaBaza,
                this.MenuEksportuj_PlikiPDF,
                this.MenuEksportuj_Wybrane_XLS,
                this.MenuEksportuj_Dzial_XIII_Tabela7,
                this.MenuWyswietl_KPOData,
                this.MenuWyswietl_Raport_KEO_Sprzet,
                this.MenuWyswietl_KPOOkres,
                this.MenuWidok_Wszystkie,
                this.MenuWidok_TylkoAktywne,
                this.MenuWidok_BezOddzialu,
                this.Przycisk_UstawFlage,
                this.Przycisk_UsunFlage,
                this.MenuSpecjalne_UtworzBilans,
                this.MenuSpecjalne_ZweryfikujKEO,
                this.MenuSpecjalne_PrzypiszStanChwilowy_Decyzja,
                this.MenuSpecjalne_PrzepiszNumeryBDO,
                this.MenuSpecjalne_PrzepiszBilans,
                this.MenuSpecjalne_Archiwalne_Oznacz,
                this.MenuSpecjalne_Archiwalna_Usun,
                this.MenuBDO_Importuj,
                this.MenuBDO_ImportujZawartosc,
                this.MenuBDO_Importuj_Podsumowania,
                this.MenuBDO_UtworzKEO,
                this.MenuBDO_PowiazWybrane,
                this.MenuUstawienia_Przywroc,
                this.LiczbaDokumentowTekst});
            this.PaskiNarzedzi.StatusBar = this.bar2;

            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskWystawDokument),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikujDokument),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsunDokument),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdśwież),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskWyliczDostepnaMase),
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyswietl),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuBDO),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia)});

            this.barSubItem1.Caption = "Drukuj";
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskPodgladWydruku),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDrukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_WybraneDokumenty)});

            this.MenuDrukuj_WybraneDokumenty.Caption = "Wybrane dokumenty";
            this.MenuDrukuj_WybraneDokumenty.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_WybraneDokumenty_Drukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_WybraneDokumenty_DrukujUproszczona)});

            this.MenuImportuj.Caption = "Importuj";
            this.MenuImportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_WybranaBaza)});

            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PlikiPDF),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_Wybrane_XLS),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_Dzial_XIII_Tabela7)});

            this.MenuWyswietl.Caption = "Wyświetl";
            this.MenuWyswietl.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyswietl_KPOData),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyswietl_Raport_KEO_Sprzet),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyswietl_KPOOkres),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_Wszystkie),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_TylkoAktywne),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_BezOddzialu)});

            this.MenuSpecjalne.Caption = "Specjalne";
            this.MenuSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UstawFlage),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UsunFlage),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_UtworzBilans),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_ZweryfikujKEO),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzypiszStanChwilowy_Decyzja),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzepiszNumeryBDO),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzepiszBilans),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Archiwalne_Oznacz),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Archiwalna_Usun)});

            this.MenuBDO.Caption = "BDO";
            this.MenuBDO.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuBDO_Importuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuBDO_ImportujZawartosc),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuBDO_Importuj_Podsumowania),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuBDO_UtworzKEO),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuBDO_PowiazWybrane)});

            this.MenuUstawienia.Caption = "Ustawienia";
            this.MenuUstawienia.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Przywroc)});
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.LiczbaDokumentowTekst)});
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;

            this.PrzyciskWystawDokument.Caption = "Wystaw";
            this.PrzyciskWystawDokument.Name = "PrzyciskWystawDokument";
            this.PrzyciskWystawDokument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskWystawDokument_ItemClick);
            this.PrzyciskModyfikujDokument.Caption = "Modyfikuj";
            this.PrzyciskModyfikujDokument.Name = "PrzyciskModyfikujDokument";
            this.PrzyciskModyfikujDokument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikujDokument_ItemClick);
            this.PrzyciskUsunDokument.Caption = "Usuń";
            this.PrzyciskUsunDokument.Name = "PrzyciskUsunDokument";
            this.PrzyciskUsunDokument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsunDokument_ItemClick);
            this.PrzyciskOdśwież.Caption = "Odśwież";
            this.PrzyciskOdśwież.Name = "PrzyciskOdśwież";
            this.PrzyciskOdśwież.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            this.PrzyciskWyliczDostepnaMase.Caption = "Wylicz dostępną masę";
            this.PrzyciskWyliczDostepnaMase.Name = "PrzyciskWyliczDostepnaMase";
            this.PrzyciskWyliczDostepnaMase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskWyliczDostepnaMase_ItemClick);
            this.PrzyciskPodgladWydruku.Caption = "Podgląd wydruku";
            this.PrzyciskPodgladWydruku.Name = "PrzyciskPodgladWydruku";
            this.PrzyciskPodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskPodgladWydruku_ItemClick);
            this.PrzyciskDrukuj.Caption = "Drukuj";
            this.PrzyciskDrukuj.Name = "PrzyciskDrukuj";
            this.PrzyciskDrukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDrukuj_ItemClick);
            this.MenuDrukuj_WybraneDokumenty_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_WybraneDokumenty_Drukuj.Name = "MenuDrukuj_WybraneDokumenty_Drukuj";
            this.MenuDrukuj_WybraneDokumenty_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_WybraneDokumenty_Drukuj_ItemClick);
            this.MenuDrukuj_WybraneDokumenty_DrukujUproszczona.Caption = "Drukuj uproszczoną";
            this.MenuDrukuj_WybraneDokumenty_DrukujUproszczona.Name = "MenuDrukuj_WybraneDokumenty_DrukujUproszczona";
            this.MenuDrukuj_WybraneDokumenty_DrukujUproszczona.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_WybraneDokumenty_DrukujUproszczona_ItemClick);
            this.MenuImportuj_WybranaBaza.Caption = "Z wybranej bazy";
            this.MenuImportuj_WybranaBaza.Name = "MenuImportuj_WybranaBaza";
            this.MenuImportuj_WybranaBaza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_WybranaBaza_ItemClick);
            this.MenuEksportuj_PlikiPDF.Caption = "Pliki PDF";
            this.MenuEksportuj_PlikiPDF.Name = "MenuEksportuj_PlikiPDF";
            this.MenuEksportuj_PlikiPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PlikiPDF_ItemClick);
            this.MenuEksportuj_Wybrane_XLS.Caption = "Wybrane do Excela";
            this.MenuEksportuj_Wybrane_XLS.Name = "MenuEksportuj_Wybrane_XLS";
            this.MenuEksportuj_Wybrane_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_Wybrane_XLS_ItemClick);
            this.MenuEksportuj_Dzial_XIII_Tabela7.Caption = "Dział XIII, tabela 7";
            this.MenuEksportuj_Dzial_XIII_Tabela7.Name = "MenuEksportuj_Dzial_XIII_Tabela7";
            this.MenuEksportuj_Dzial_XIII_Tabela7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_Dzial_XIII_Tabela7_ItemClick);
            this.MenuWyswietl_KPOData.Caption = "KPO (frakcje)";
            this.MenuWyswietl_KPOData.Name = "MenuWyswietl_KPOData";
            this.MenuWyswietl_KPOData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWyswietl_KPOData_ItemClick);
            this.MenuWyswietl_Raport_KEO_Sprzet.Caption = "Raport KEO sprzęt";
            this.MenuWyswietl_Raport_KEO_Sprzet.Name = "MenuWyswietl_Raport_KEO_Sprzet";
            this.MenuWyswietl_Raport_KEO_Sprzet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWyswietl_Raport_KEO_Sprzet_ItemClick);
            this.MenuWyswietl_KPOOkres.Caption = "KPO za okres";
            this.MenuWyswietl_KPOOkres.Name = "MenuWyswietl_KPOOkres";
            this.MenuWyswietl_KPOOkres.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWyswietl_KPOOkres_ItemClick);
            this.MenuWidok_Wszystkie.Caption = "Wszystkie";
            this.MenuWidok_Wszystkie.Name = "MenuWidok_Wszystkie";
            this.MenuWidok_Wszystkie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_Wszystkie_ItemClick);
            this.MenuWidok_TylkoAktywne.Caption = "Tylko aktywne";
            this.MenuWidok_TylkoAktywne.Name = "MenuWidok_TylkoAktywne";
            this.MenuWidok_TylkoAktywne.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_TylkoAktywne_ItemClick);
            this.MenuWidok_BezOddzialu.Caption = "Bez oddziału";
            this.MenuWidok_BezOddzialu.Name = "MenuWidok_BezOddzialu";
            this.MenuWidok_BezOddzialu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_BezOddzialu_ItemClick);
            this.Przycisk_UstawFlage.Caption = "Ustaw flagę";
            this.Przycisk_UstawFlage.Name = "Przycisk_UstawFlage";
            this.Przycisk_UstawFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UstawFlage_ItemClick);
            this.Przycisk_UsunFlage.Caption = "Usuń flagę";
            this.Przycisk_UsunFlage.Name = "Przycisk_UsunFlage";
            this.Przycisk_UsunFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UsunFlage_ItemClick);
            this.MenuSpecjalne_UtworzBilans.Caption = "Utwórz bilans";
            this.MenuSpecjalne_UtworzBilans.Name = "MenuSpecjalne_UtworzBilans";
            this.MenuSpecjalne_UtworzBilans.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_UtworzBilans_ItemClick);
            this.MenuSpecjalne_ZweryfikujKEO.Caption = "Zweryfikuj KEO";
            this.MenuSpecjalne_ZweryfikujKEO.Name = "MenuSpecjalne_ZweryfikujKEO";
            this.MenuSpecjalne_ZweryfikujKEO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_ZweryfikujKEO_ItemClick);
            this.MenuSpecjalne_PrzypiszStanChwilowy_Decyzja.Caption = "Przypisz stan chwilowy (decyzja)";
            this.MenuSpecjalne_PrzypiszStanChwilowy_Decyzja.Name = "MenuSpecjalne_PrzypiszStanChwilowy_Decyzja";
            this.MenuSpecjalne_PrzypiszStanChwilowy_Decyzja.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszStanChwilowy_Decyzja_ItemClick);
            this.MenuSpecjalne_PrzepiszNumeryBDO.Caption = "Przepisz numery BDO";
            this.MenuSpecjalne_PrzepiszNumeryBDO.Name = "MenuSpecjalne_PrzepiszNumeryBDO";
            this.MenuSpecjalne_PrzepiszNumeryBDO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzepiszNumeryBDO_ItemClick);
            this.MenuSpecjalne_PrzepiszBilans.Caption = "Przepisz bilans";
            this.MenuSpecjalne_PrzepiszBilans.Name = "MenuSpecjalne_PrzepiszBilans";
            this.MenuSpecjalne_PrzepiszBilans.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzepiszBilans_ItemClick);
            this.MenuSpecjalne_Archiwalne_Oznacz.Caption = "Oznacz archiwalne";
            this.MenuSpecjalne_Archiwalne_Oznacz.Name = "MenuSpecjalne_Archiwalne_Oznacz";
            this.MenuSpecjalne_Archiwalne_Oznacz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Archiwalne_Oznacz_ItemClick);
            this.MenuSpecjalne_Archiwalna_Usun.Caption = "Usuń archiwalne";
            this.MenuSpecjalne_Archiwalna_Usun.Name = "MenuSpecjalne_Archiwalna_Usun";
            this.MenuSpecjalne_Archiwalna_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Archiwalna_Usun_ItemClick);
            this.MenuBDO_Importuj.Caption = "Importuj KEO";
            this.MenuBDO_Importuj.Name = "MenuBDO_Importuj";
            this.MenuBDO_Importuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuBDO_Importuj_ItemClick);
            this.MenuBDO_ImportujZawartosc.Caption = "Importuj zawartość";
            this.MenuBDO_ImportujZawartosc.Name = "MenuBDO_ImportujZawartosc";
            this.MenuBDO_ImportujZawartosc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuBDO_ImportujZawartosc_ItemClick);
            this.MenuBDO_Importuj_Podsumowania.Caption = "Importuj podsumowania";
            this.MenuBDO_Importuj_Podsumowania.Name = "MenuBDO_Importuj_Podsumowania";
            this.MenuBDO_Importuj_Podsumowania.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuBDO_Importuj_Podsumowania_ItemClick);
            this.MenuBDO_UtworzKEO.Caption = "Utwórz KEO";
            this.MenuBDO_UtworzKEO.Name = "MenuBDO_UtworzKEO";
            this.MenuBDO_UtworzKEO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuBDO_UtworzKEO_ItemClick);
            this.MenuBDO_PowiazWybrane.Caption = "Powiąż wybrane";
            this.MenuBDO_PowiazWybrane.Name = "MenuBDO_PowiazWybrane";
            this.MenuBDO_PowiazWybrane.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuBDO_PowiazWybrane_ItemClick);
            this.MenuUstawienia_Przywroc.Caption = "Przywróć ustawienia";
            this.MenuUstawienia_Przywroc.Name = "MenuUstawienia_Przywroc";
            this.MenuUstawienia_Przywroc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Przywroc_ItemClick);

            this.Dane.Session = this.SesjaGlowna;
            this.Dane.ObjectType = typeof(xKEO);
            this.colID.FieldName = "Id";
            this.colID.Caption = "Id";
            this.ListaKEO_KolumnaNumer.FieldName = "Numer";
            this.ListaKEO_KolumnaNumer.Caption = "Numer";
            this.ListaKEO_KolumnaNumer.Visible = true;
            this.ListaKEO_KolumnaNumer.VisibleIndex = 0;
            this.colRokKalendarzowy.FieldName = "RokKalendarzowy";
            this.colRokKalendarzowy.Caption = "Rok";
            this.colRokKalendarzowy.Visible = true;
            this.colRokKalendarzowy.VisibleIndex = 1;
            this.ListaKEO_KolumnaDataWystawienia.FieldName = "DataWystawienia";
            this.ListaKEO_KolumnaDataWystawienia.Caption = "Data wystawienia";
            this.ListaKEO_KolumnaDataWystawienia.Visible = true;
            this.ListaKEO_KolumnaDataWystawienia.VisibleIndex = 2;
            this.ListaKEO_KolumnaKodOdpadu.FieldName = "KodOdpadu";
            this.ListaKEO_KolumnaKodOdpadu.Caption = "Kod odpadu";
            this.ListaKEO_KolumnaKodOdpadu.Visible = true;
            this.ListaKEO_KolumnaKodOdpadu.VisibleIndex = 3;
            this.ListaKEO_KolumnaRodzajOdpadu.FieldName = "RodzajOdpadu";
            this.ListaKEO_KolumnaRodzajOdpadu.Caption = "Rodzaj odpadu";
            this.ListaKEO_KolumnaRodzajOdpadu.Visible = true;
            this.ListaKEO_KolumnaRodzajOdpadu.VisibleIndex = 4;
            this.ListaKEO_KolumnaDostepnaMasa.FieldName = "DostepnaMasa";
            this.ListaKEO_KolumnaDostepnaMasa.Caption = "Dostępna masa [kg]";
            this.ListaKEO_KolumnaDostepnaMasa.Visible = true;
            this.ListaKEO_KolumnaDostepnaMasa.VisibleIndex = 5;
            this.colBDO_Numer.FieldName = "BDO_Numer";
            this.colBDO_Numer.Caption = "Numer BDO";
            this.colBDO_Numer.Visible = true;
            this.colBDO_Numer.VisibleIndex = 6;
            this.colArchiwalna.FieldName = "Archiwalna";
            this.colArchiwalna.Caption = "Archiwalna";
            this.colArchiwalna.Visible = true;
            this.colArchiwalna.VisibleIndex = 7;
            this.ListaKEO_KolumnaKomentarz.FieldName = "Komentarz";
            this.ListaKEO_KolumnaKomentarz.Caption = "Komentarz";
            this.ListaKEO_KolumnaKomentarz.Visible = true;
            this.ListaKEO_KolumnaKomentarz.VisibleIndex = 8;

            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.Add(this.WidokListy);
            this.Lista.DoubleClick += new System.EventHandler(this.Lista_DoubleClick);
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colID,
                this.ListaKEO_KolumnaNumer,
                this.colRokKalendarzowy,
                this.ListaKEO_KolumnaDataWystawienia,
                this.ListaKEO_KolumnaKodOdpadu,
                this.ListaKEO_KolumnaRodzajOdpadu,
                this.ListaKEO_KolumnaDostepnaMasa,
                this.colBDO_Numer,
                this.colArchiwalna,
                this.ListaKEO_KolumnaKomentarz});
            this.WidokListy.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.WidokListy_CustomColumnSort);
            this.WidokListy.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.WidokListy_RowStyle);

            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ListaKEO_Okno";
            this.Text = "Karty ewidencji odpadów";
            this.Load += new System.EventHandler(this.ListaKEO_Okno_Load);
            this.Shown += new System.EventHandler(this.ListaKEO_Okno_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ListaKEO_Okno_FormClosing);
        }
    }
}
