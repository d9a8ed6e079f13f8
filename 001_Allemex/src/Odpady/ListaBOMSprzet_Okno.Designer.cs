using DevExpress.Xpo;

namespace Allemex.Odpady
{
    partial class ListaBOMSprzet_Okno
    {
        /// <summary>The session the list reads its documents in and its editor saves them in.</summary>
        private UnitOfWork SesjaGlowna;

        /// <summary>The filter and the program's name the list keeps in the program's settings.</summary>
        private readonly ListaBOMSprzet_Ustawienia Ustawienia = new ListaBOMSprzet_Ustawienia();

        /// <summary>The window of the warehouse operations of the chosen document.</summary>
        private MagazynSprzetu_Okno MagazynSprzetu_Okno;

        /// <summary>The program's default branch, which new documents take and whose documents open for editing.</summary>
        private Kontrahenci.DefinicjaOddzialu MagazynDefault => this.SesjaGlowna.FindObject<Kontrahenci.DefinicjaOddzialu>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Domyslny = true"));

        /// <summary>Reloads the list with at most this many documents.</summary>
        private int NastepneZapisy
        {
            set
            {
                this.Dane.TopReturnedObjects = value;
                this.Dane.Reload();
                this.WidokListy.RefreshData();
            }
        }

        /// <summary>Stores what the editor changed in the list's session and reloads the list.</summary>
        private void Zapisz()
        {
            this.SesjaGlowna.CommitChanges();
            NastepneZapisy = 5000;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SesjaGlowna = new UnitOfWork();
            this.MagazynSprzetu_Okno = new MagazynSprzetu_Okno();
            this.components.Add(this.MagazynSprzetu_Okno);
            this.Dane = new XPCollection(this.SesjaGlowna, typeof(BOSprzet));
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ListaBOMSprzet_KolumnaNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaBOMSprzet_KolumnaDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaBOMSprzet_KolumnaMagazyn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaBOMSprzet_KolumnaOddzial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaBOMSprzet_KolumnaMasa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaBOMSprzet_KolumnaWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezMagazynu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.PrzyciskWystawDokument = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.PrzyciskPrzypiszOddzial = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PokazOperacjeMagazynowe = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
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
                this.PrzyciskWystawDokument, this.PrzyciskModyfikuj, this.PrzyciskUsun, this.PrzyciskOdswiez,
                this.barSubItem1, this.PrzyciskPrzypiszOddzial, this.MenuSpecjalne_PokazOperacjeMagazynowe,
                this.MenuDrukuj, this.MenuDrukuj_Drukuj, this.MenuDrukuj_PodgladWydruku,
                this.MenuUstawienia, this.MenuUstawienia_Resetuj });
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskWystawDokument),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia) });
            this.PrzyciskWystawDokument.Caption = "Wystaw dokument";
            this.PrzyciskWystawDokument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskWystawDokument_ItemClick);
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            this.barSubItem1.Caption = "Specjalne";
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskPrzypiszOddzial),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PokazOperacjeMagazynowe) });
            this.PrzyciskPrzypiszOddzial.Caption = "Przypisz oddział";
            this.PrzyciskPrzypiszOddzial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskPrzypiszOddzial_ItemClick);
            this.MenuSpecjalne_PokazOperacjeMagazynowe.Caption = "Pokaż operacje magazynowe";
            this.MenuSpecjalne_PokazOperacjeMagazynowe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PokazOperacjeMagazynowe_ItemClick);
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku) });
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            this.MenuUstawienia.Caption = "Ustawienia";
            this.MenuUstawienia.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Resetuj) });
            this.MenuUstawienia_Resetuj.Caption = "Resetuj filtr";
            this.MenuUstawienia_Resetuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Resetuj_ItemClick);

            // Lista
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.Lista.DoubleClick += new System.EventHandler(this.Lista_DoubleClick);
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.ListaBOMSprzet_KolumnaNumer,
                this.ListaBOMSprzet_KolumnaDataWystawienia,
                this.ListaBOMSprzet_KolumnaMagazyn,
                this.ListaBOMSprzet_KolumnaOddzial,
                this.ListaBOMSprzet_KolumnaMasa,
                this.ListaBOMSprzet_KolumnaWartosc,
                this.colBezMagazynu });
            this.ListaBOMSprzet_KolumnaNumer.Caption = "Numer";
            this.ListaBOMSprzet_KolumnaNumer.FieldName = "Numer";
            this.ListaBOMSprzet_KolumnaNumer.Visible = true;
            this.ListaBOMSprzet_KolumnaDataWystawienia.Caption = "Data wystawienia";
            this.ListaBOMSprzet_KolumnaDataWystawienia.FieldName = "DataWystawienia";
            this.ListaBOMSprzet_KolumnaDataWystawienia.Visible = true;
            this.ListaBOMSprzet_KolumnaMagazyn.Caption = "Magazyn";
            this.ListaBOMSprzet_KolumnaMagazyn.FieldName = "Magazyn.NazwaMagazynu";
            this.ListaBOMSprzet_KolumnaMagazyn.Visible = true;
            this.ListaBOMSprzet_KolumnaOddzial.Caption = "Oddział";
            this.ListaBOMSprzet_KolumnaOddzial.FieldName = "Oddzial.Nazwa";
            this.ListaBOMSprzet_KolumnaOddzial.Visible = true;
            this.ListaBOMSprzet_KolumnaMasa.Caption = "Masa";
            this.ListaBOMSprzet_KolumnaMasa.FieldName = "Masa";
            this.ListaBOMSprzet_KolumnaMasa.Visible = true;
            this.ListaBOMSprzet_KolumnaWartosc.Caption = "Wartość";
            this.ListaBOMSprzet_KolumnaWartosc.FieldName = "WartoscNetto";
            this.ListaBOMSprzet_KolumnaWartosc.Visible = true;
            this.colBezMagazynu.Caption = "Bez magazynu";
            this.colBezMagazynu.FieldName = "BezMagazynu";
            this.colBezMagazynu.Visible = true;

            // ListaBOMSprzet_Okno
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Name = "ListaBOMSprzet_Okno";
            this.Text = "Bilans otwarcia - sprzęt";
            this.Load += new System.EventHandler(this.ListaBOMSprzet_Okno_Load);
            this.Shown += new System.EventHandler(this.ListaBOMSprzet_Okno_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ListaBOMSprzet_Okno_FormClosing);
        }
    }
}
