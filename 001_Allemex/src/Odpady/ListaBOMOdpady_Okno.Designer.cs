using DevExpress.Xpo;

namespace Allemex.Odpady
{
    partial class ListaBOMOdpady_Okno
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Dane = new XPCollection(typeof(BOOdpady));
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ListaBOMOdpady_KolumnaNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaBOMOdpady_KolumnaDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaBOMOdpady_KolumnaMagazyn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaBOMOdpady_KolumnaOddzial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaBOMOdpady_KolumnaMasa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaBOMOdpady_KolumnaWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBDO_Przeslij = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.PrzyciskWystawDokument = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciksModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDrukujListe = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskPodgladWydrukuListy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuFunkcjeSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.PrzyciskPrzypiszOddzial = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PokazOperacjeMagazynowe = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_ImportujDaneWAPRO_DOS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_UsunPowiazania_KEO = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PowiazKEO = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_SkutekMagazynowy_Wywolaj = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.MenuBDO_Wycofaj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia_Resetuj = new DevExpress.XtraBars.BarButtonItem();

            // PaskiNarzedzi
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.PrzyciskWystawDokument, this.PrzyciksModyfikuj, this.PrzyciskUsun, this.PrzyciskOdswiez,
                this.PrzyciskDrukujListe, this.PrzyciskPodgladWydrukuListy, this.MenuFunkcjeSpecjalne,
                this.PrzyciskPrzypiszOddzial, this.MenuSpecjalne_PokazOperacjeMagazynowe, this.MenuSpecjalne_ImportujDaneWAPRO_DOS,
                this.MenuSpecjalne_UsunPowiazania_KEO, this.MenuSpecjalne_PowiazKEO, this.MenuSpecjalne_SkutekMagazynowy_Wywolaj,
                this.barSubItem2, this.MenuBDO_Wycofaj, this.MenuUstawienia, this.MenuUstawienia_Resetuj });
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskWystawDokument),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciksModyfikuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDrukujListe),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskPodgladWydrukuListy),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuFunkcjeSpecjalne),
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia) });
            this.PrzyciskWystawDokument.Caption = "Wystaw dokument";
            this.PrzyciskWystawDokument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskWystawDokument_ItemClick);
            this.PrzyciksModyfikuj.Caption = "Modyfikuj";
            this.PrzyciksModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciksModyfikuj_ItemClick);
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            this.PrzyciskDrukujListe.Caption = "Drukuj listę";
            this.PrzyciskDrukujListe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDrukujListe_ItemClick);
            this.PrzyciskPodgladWydrukuListy.Caption = "Podgląd wydruku listy";
            this.PrzyciskPodgladWydrukuListy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskPodgladWydrukuListy_ItemClick);
            this.MenuFunkcjeSpecjalne.Caption = "Funkcje specjalne";
            this.MenuFunkcjeSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskPrzypiszOddzial),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PokazOperacjeMagazynowe),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_SkutekMagazynowy_Wywolaj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_ImportujDaneWAPRO_DOS),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PowiazKEO),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_UsunPowiazania_KEO) });
            this.PrzyciskPrzypiszOddzial.Caption = "Przypisz oddział";
            this.PrzyciskPrzypiszOddzial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskPrzypiszOddzial_ItemClick);
            this.MenuSpecjalne_PokazOperacjeMagazynowe.Caption = "Pokaż operacje magazynowe";
            this.MenuSpecjalne_PokazOperacjeMagazynowe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PokazOperacjeMagazynowe_ItemClick);
            this.MenuSpecjalne_SkutekMagazynowy_Wywolaj.Caption = "Skutek magazynowy";
            this.MenuSpecjalne_SkutekMagazynowy_Wywolaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_SkutekMagazynowy_Wywolaj_ItemClick);
            this.MenuSpecjalne_ImportujDaneWAPRO_DOS.Caption = "Importuj dane WAPRO (DOS)";
            this.MenuSpecjalne_ImportujDaneWAPRO_DOS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_ImportujDaneWAPRO_DOS_ItemClick);
            this.MenuSpecjalne_PowiazKEO.Caption = "Powiąż z KEO";
            this.MenuSpecjalne_PowiazKEO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PowiazKEO_ItemClick);
            this.MenuSpecjalne_UsunPowiazania_KEO.Caption = "Usuń powiązania z KEO";
            this.MenuSpecjalne_UsunPowiazania_KEO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_UsunPowiazania_KEO_ItemClick);
            this.barSubItem2.Caption = "BDO";
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuBDO_Wycofaj) });
            this.MenuBDO_Wycofaj.Caption = "Wycofaj";
            this.MenuBDO_Wycofaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuBDO_Wycofaj_ItemClick);
            this.MenuUstawienia.Caption = "Ustawienia";
            this.MenuUstawienia.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Resetuj) });
            this.MenuUstawienia_Resetuj.Caption = "Resetuj";
            this.MenuUstawienia_Resetuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Resetuj_ItemClick);

            // Lista
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.Lista.DoubleClick += new System.EventHandler(this.Lista_DoubleClick);
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.WidokListy.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.WidokListy_CustomColumnSort);
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.ListaBOMOdpady_KolumnaNumer,
                this.ListaBOMOdpady_KolumnaDataWystawienia,
                this.ListaBOMOdpady_KolumnaMagazyn,
                this.ListaBOMOdpady_KolumnaOddzial,
                this.ListaBOMOdpady_KolumnaMasa,
                this.ListaBOMOdpady_KolumnaWartosc,
                this.colBDO_Przeslij });
            this.ListaBOMOdpady_KolumnaNumer.Caption = "Numer";
            this.ListaBOMOdpady_KolumnaNumer.FieldName = "Numer";
            this.ListaBOMOdpady_KolumnaNumer.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.ListaBOMOdpady_KolumnaNumer.Visible = true;
            this.ListaBOMOdpady_KolumnaDataWystawienia.Caption = "Data wystawienia";
            this.ListaBOMOdpady_KolumnaDataWystawienia.FieldName = "DataWystawienia";
            this.ListaBOMOdpady_KolumnaDataWystawienia.Visible = true;
            this.ListaBOMOdpady_KolumnaMagazyn.Caption = "Magazyn";
            this.ListaBOMOdpady_KolumnaMagazyn.FieldName = "Magazyn.NazwaMagazynu";
            this.ListaBOMOdpady_KolumnaMagazyn.Visible = true;
            this.ListaBOMOdpady_KolumnaOddzial.Caption = "Oddział";
            this.ListaBOMOdpady_KolumnaOddzial.FieldName = "Oddzial.Nazwa";
            this.ListaBOMOdpady_KolumnaOddzial.Visible = true;
            this.ListaBOMOdpady_KolumnaMasa.Caption = "Ilość [kg]";
            this.ListaBOMOdpady_KolumnaMasa.FieldName = "Masa";
            this.ListaBOMOdpady_KolumnaMasa.Visible = true;
            this.ListaBOMOdpady_KolumnaWartosc.Caption = "Wartość netto";
            this.ListaBOMOdpady_KolumnaWartosc.FieldName = "WartoscNetto";
            this.ListaBOMOdpady_KolumnaWartosc.Visible = true;
            this.colBDO_Przeslij.Caption = "BDO";
            this.colBDO_Przeslij.FieldName = "BDO_Przeslij";
            this.colBDO_Przeslij.Visible = true;

            // ListaBOMOdpady_Okno
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ListaBOMOdpady_Okno";
            this.Text = "Bilans otwarcia - odpady";
            this.Load += new System.EventHandler(this.ListaBOMOdpady_Okno_Load);
            this.Shown += new System.EventHandler(this.ListaBOMOdpady_Okno_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ListaBOMOdpady_Okno_FormClosing);
        }
    }
}
