namespace Allemex.Odpady
{
    partial class ProtokolSprzedazyBS_Okno
    {
        /// <summary>
        /// Aktualna sesja XPO.
        /// </summary>
        public DevExpress.Xpo.UnitOfWork Sesja { get; set; }

        /// <summary>
        /// Dane do obróbki.
        /// </summary>
        public ProtokolSprzedazyBS xModel { get; set; }

        /// <summary>
        /// Czy użytkownik został autoryzowany przez kod?
        /// </summary>
        public bool AutoryzowanoKodem { get; set; } = true;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Root = new DevExpress.XtraLayout.LayoutControlGroup { TextVisible = false }, Dock = System.Windows.Forms.DockStyle.Fill, Name = "layoutControl1" };
            this.cmbSeria = new DevExpress.XtraEditors.ComboBoxEdit { Name = "cmbSeria" };
            this.Numer = new DevExpress.XtraEditors.TextEdit { Name = "Numer" };
            this.DataUtworzenia = new DevExpress.XtraEditors.DateEdit { Name = "DataUtworzenia" };
            this.cmbStatus = new DevExpress.XtraEditors.ImageComboBoxEdit { Name = "cmbStatus" };
            this.cmbStatus.Properties.Items.AddEnum(typeof(Status_PS_BS));
            this.cmbOddzial = new DevExpress.XtraEditors.ComboBoxEdit { Name = "cmbOddzial" };
            this.DokumentZrodlowy_Numer = new DevExpress.XtraEditors.TextEdit { Name = "DokumentZrodlowy_Numer" };
            this.DokumentZrodlowy_Data = new DevExpress.XtraEditors.DateEdit { Name = "DokumentZrodlowy_Data" };
            this.NumerZlecenia = new DevExpress.XtraEditors.TextEdit { Name = "NumerZlecenia" };
            this.Komentarz = new DevExpress.XtraEditors.TextEdit { Name = "Komentarz" };
            this.KontrahentFaktura_Szukaj = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit { Name = "KontrahentFaktura_Szukaj" };
            this.KontrahentFaktura_Info = new DevExpress.XtraRichEdit.RichEditControl { Name = "KontrahentFaktura_Info", Height = 60 };
            this.Link_WyczyscKontrahentaFaktura = new DevExpress.XtraEditors.HyperLinkEdit { Name = "Link_WyczyscKontrahentaFaktura", Text = "Wyczyść" };
            this.Transportujacy_Szukaj = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit { Name = "Transportujacy_Szukaj" };
            this.Transportujacy_Info = new DevExpress.XtraRichEdit.RichEditControl { Name = "Transportujacy_Info", Height = 60 };
            this.Link_WyczyscTransportujacego = new DevExpress.XtraEditors.HyperLinkEdit { Name = "Link_WyczyscTransportujacego", Text = "Wyczyść" };
            this.MiejscePrzeznaczenia_Szukaj = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit { Name = "MiejscePrzeznaczenia_Szukaj" };
            this.MiejscePrzeznaczenia_Info = new DevExpress.XtraRichEdit.RichEditControl { Name = "MiejscePrzeznaczenia_Info", Height = 60 };
            this.Link_WyczyscMiejscePrzeznaczenia = new DevExpress.XtraEditors.HyperLinkEdit { Name = "Link_WyczyscMiejscePrzeznaczenia", Text = "Wyczyść" };
            this.chk_SkutekMagazynowy = new DevExpress.XtraEditors.CheckEdit { Name = "chk_SkutekMagazynowy" };
            this.chk_SkutekMagazynowy.Properties.Caption = "Skutek magazynowy";
            this.chk_ZbiorczaKPO = new DevExpress.XtraEditors.CheckEdit { Name = "chk_ZbiorczaKPO" };
            this.chk_ZbiorczaKPO.Properties.Caption = "Zbiorcza KPO";
            this.ListaPozycjiKW = new DevExpress.XtraGrid.GridControl { Name = "ListaPozycjiKW", Height = 160 };
            this.WidokListyPozycjiKW = new DevExpress.XtraGrid.Views.Grid.GridView { Name = "WidokListyPozycjiKW" };
            this.cmbTowar = new DevExpress.XtraEditors.LookUpEdit { Name = "cmbTowar" };
            this.Ilosc = new DevExpress.XtraEditors.SpinEdit { Name = "Ilosc" };
            this.cmbMagazynPozycji = new DevExpress.XtraEditors.ComboBoxEdit { Name = "cmbMagazynPozycji" };
            this.PrzyciskDodajPozycje = new DevExpress.XtraEditors.SimpleButton { Name = "PrzyciskDodajPozycje", Text = "Dodaj" };
            this.PrzyciskModyfikujPozycje = new DevExpress.XtraEditors.SimpleButton { Name = "PrzyciskModyfikujPozycje", Text = "Modyfikuj" };
            this.PrzyciskUsunPozycje = new DevExpress.XtraEditors.SimpleButton { Name = "PrzyciskUsunPozycje", Text = "Usuń" };
            this.ListaPozycjiRozchod = new DevExpress.XtraGrid.GridControl { Name = "ListaPozycjiRozchod", Height = 160 };
            this.WidokListyPozycjiRozchod = new DevExpress.XtraGrid.Views.Grid.GridView { Name = "WidokListyPozycjiRozchod" };
            this.PrzyciskSprawdzStanMagazynowy = new DevExpress.XtraEditors.SimpleButton { Name = "PrzyciskSprawdzStanMagazynowy", Text = "Sprawdź stan magazynowy" };
            this.PrzyciskZatwierdzRozchod = new DevExpress.XtraEditors.SimpleButton { Name = "PrzyciskZatwierdzRozchod", Text = "Zatwierdź rozchód" };
            this.PrzyciskPrzypiszPozycjeSkladowe = new DevExpress.XtraEditors.SimpleButton { Name = "PrzyciskPrzypiszPozycjeSkladowe", Text = "Przypisz zużyty sprzęt" };
            this.WidokListyPozycjeSkladowe = new DevExpress.XtraGrid.Views.Grid.GridView { Name = "WidokListyPozycjeSkladowe" };
            this.chk_ZatwierdzonyRozchod = new DevExpress.XtraEditors.CheckEdit { Name = "chk_ZatwierdzonyRozchod", Enabled = false };
            this.chk_ZatwierdzonyRozchod.Properties.Caption = "Rozchód zatwierdzony";
            this.Rozchod_Zatwierdzil = new DevExpress.XtraEditors.TextEdit { Name = "Rozchod_Zatwierdzil", Enabled = false };
            this.Rozchod_DataZatwierdzenia = new DevExpress.XtraEditors.DateEdit { Name = "Rozchod_DataZatwierdzenia", Enabled = false };
            this.PrzyciskGenerujRW = new DevExpress.XtraEditors.SimpleButton { Name = "PrzyciskGenerujRW", Text = "Generuj RW" };
            this.PrzyciskGenerujPW = new DevExpress.XtraEditors.SimpleButton { Name = "PrzyciskGenerujPW", Text = "Generuj PW" };
            this.PrzyciskWydruk = new DevExpress.XtraEditors.DropDownButton { Name = "PrzyciskWydruk", Text = "Wydruk" };
            this.PrzyciskZapisz = new DevExpress.XtraEditors.SimpleButton { Name = "PrzyciskZapisz", Text = "Zapisz" };
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton { Name = "PrzyciskAnuluj", Text = "Anuluj" };
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components) { Form = this };
            this.PrzyciskPodgladWydruku = new DevExpress.XtraBars.BarButtonItem { Caption = "Podgląd wydruku", Name = "PrzyciskPodgladWydruku" };
            this.PrzyciskDrukuj = new DevExpress.XtraBars.BarButtonItem { Caption = "Drukuj", Name = "PrzyciskDrukuj" };
            this.MenuDrukuj = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.PrzyciskPodgladWydruku, this.PrzyciskDrukuj });
            this.MenuDrukuj.AddItem(this.PrzyciskPodgladWydruku);
            this.MenuDrukuj.AddItem(this.PrzyciskDrukuj);
            this.PrzyciskWydruk.DropDownControl = this.MenuDrukuj;
            // 
            // siatki
            // 
            OknoDokumentuSprzetu.UstawSiatke(this.ListaPozycjiKW, this.WidokListyPozycjiKW, ("NazwaTowaru", "Nazwa towaru"), ("KodTowaru", "Kod towaru"), ("KodOdpadu", "Kod odpadu"), ("Jednostka", "Jedn."), ("MasaTowaru", "Ilość"), ("NazwaMagazynu", "Magazyn"), ("ZuzytySprzet", "Zużyty sprzęt"));
            OknoDokumentuSprzetu.UstawSiatke(this.ListaPozycjiRozchod, this.WidokListyPozycjiRozchod, ("NazwaTowaru", "Nazwa towaru"), ("KodOdpadu", "Kod odpadu"), ("MasaTowaru", "Ilość"), ("Jednostka", "Jedn."), ("NazwaMagazynu", "Magazyn"),
                ("DostepnaMasaTowaru", "Dostępna ilość"), ("ZatwierdzonaMasaTowaru", "Zatwierdzona ilość"), ("NumerRW", "RW"), ("NumerPW", "PW"));
            // the used equipment assigned to a line: its component lines, a level under the line
            this.ListaPozycjiRozchod.LevelTree.Nodes.Add("PozycjeSkladowe", this.WidokListyPozycjeSkladowe);
            this.ListaPozycjiRozchod.ViewCollection.Add(this.WidokListyPozycjeSkladowe);
            foreach (var (pole, tytul) in new[] { ("NazwaTowaru", "Nazwa towaru"), ("KodOdpadu", "Kod odpadu"), ("RodzajSprzetu", "Rodzaj sprzętu"), ("MasaTowaru", "Ilość"), ("NazwaMagazynu", "Magazyn") })
                this.WidokListyPozycjeSkladowe.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = pole, Caption = tytul, Visible = true });
            // 
            // zdarzenia
            // 
            this.PrzyciskZapisz.Click += new System.EventHandler(this.PrzyciskZapisz_Click);
            this.PrzyciskAnuluj.Click += new System.EventHandler(this.PrzyciskAnuluj_Click);
            this.PrzyciskDodajPozycje.Click += new System.EventHandler(this.PrzyciskDodajPozycje_Click);
            this.PrzyciskModyfikujPozycje.Click += new System.EventHandler(this.PrzyciskModyfikujPozycje_Click);
            this.PrzyciskUsunPozycje.Click += new System.EventHandler(this.PrzyciskUsunPozycje_Click);
            this.PrzyciskSprawdzStanMagazynowy.Click += new System.EventHandler(this.PrzyciskSprawdzStanMagazynowy_Click);
            this.PrzyciskZatwierdzRozchod.Click += new System.EventHandler(this.PrzyciskZatwierdzRozchod_Click);
            this.PrzyciskPrzypiszPozycjeSkladowe.Click += new System.EventHandler(this.PrzyciskPrzypiszPozycjeSkladowe_Click);
            this.PrzyciskGenerujRW.Click += new System.EventHandler(this.PrzyciskGenerujRW_Click);
            this.PrzyciskGenerujPW.Click += new System.EventHandler(this.PrzyciskGenerujPW_Click);
            this.PrzyciskPodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskPodgladWydruku_ItemClick);
            this.PrzyciskDrukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDrukuj_ItemClick);
            this.KontrahentFaktura_Szukaj.EditValueChanged += new System.EventHandler(this.KontrahentFaktura_Szukaj_EditValueChanged);
            this.Transportujacy_Szukaj.EditValueChanged += new System.EventHandler(this.Transportujacy_Szukaj_EditValueChanged);
            this.MiejscePrzeznaczenia_Szukaj.EditValueChanged += new System.EventHandler(this.MiejscePrzeznaczenia_Szukaj_EditValueChanged);
            this.Link_WyczyscKontrahentaFaktura.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WyczyscKontrahentaFaktura_OpenLink);
            this.Link_WyczyscTransportujacego.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WyczyscTransportujacego_OpenLink);
            this.Link_WyczyscMiejscePrzeznaczenia.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WyczyscMiejscePrzeznaczenia_OpenLink);
            this.chk_SkutekMagazynowy.CheckedChanged += new System.EventHandler(this.chk_SkutekMagazynowy_CheckedChanged);
            this.cmbStatus.SelectedIndexChanged += new System.EventHandler(this.cmbStatus_SelectedIndexChanged);
            this.Load += new System.EventHandler(this.ProtokolSprzedazyBS_Okno_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProtokolSprzedazyBS_Okno_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProtokolSprzedazyBS_Okno_FormClosing);
            // 
            // układ
            // 
            foreach (var (tytul, pole) in new (string, System.Windows.Forms.Control)[] {
                ("Seria", cmbSeria), ("Numer", Numer), ("Data utworzenia", DataUtworzenia), ("Status", cmbStatus), ("Oddział", cmbOddzial),
                ("Rozch. wew.: numer", DokumentZrodlowy_Numer), ("Rozch. wew.: data", DokumentZrodlowy_Data), ("Numer zlecenia", NumerZlecenia), ("Komentarz", Komentarz),
                ("Kontrahent (faktura)", KontrahentFaktura_Szukaj), ("", KontrahentFaktura_Info), ("", Link_WyczyscKontrahentaFaktura),
                ("Transportujący", Transportujacy_Szukaj), ("", Transportujacy_Info), ("", Link_WyczyscTransportujacego),
                ("Miejsce przeznaczenia", MiejscePrzeznaczenia_Szukaj), ("", MiejscePrzeznaczenia_Info), ("", Link_WyczyscMiejscePrzeznaczenia),
                ("", chk_SkutekMagazynowy), ("", chk_ZbiorczaKPO), ("", ListaPozycjiKW), ("Towar", cmbTowar), ("Ilość", Ilosc), ("Magazyn", cmbMagazynPozycji),
                ("", PrzyciskDodajPozycje), ("", PrzyciskModyfikujPozycje), ("", PrzyciskUsunPozycje),
                ("", ListaPozycjiRozchod), ("", PrzyciskSprawdzStanMagazynowy), ("", PrzyciskPrzypiszPozycjeSkladowe), ("", PrzyciskZatwierdzRozchod), ("", chk_ZatwierdzonyRozchod), ("Zatwierdził", Rozchod_Zatwierdzil),
                ("Data zatwierdzenia", Rozchod_DataZatwierdzenia), ("", PrzyciskGenerujRW), ("", PrzyciskGenerujPW), ("", PrzyciskWydruk), ("", PrzyciskZapisz), ("", PrzyciskAnuluj) })
                this.layoutControl1.AddItem(tytul, pole).TextVisible = tytul.Length > 0;
            // 
            // ProtokolSprzedazyBS_Okno
            // 
            this.ClientSize = new System.Drawing.Size(900, 960);
            this.Controls.Add(this.layoutControl1);
            this.KeyPreview = true;
            this.Name = "ProtokolSprzedazyBS_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Protokół sprzedaży";
        }


        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZapisz;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
        private DevExpress.XtraEditors.DateEdit DataUtworzenia;
        private DevExpress.XtraEditors.TextEdit DokumentZrodlowy_Numer;
        private DevExpress.XtraEditors.DateEdit DokumentZrodlowy_Data;
        private DevExpress.XtraEditors.TextEdit NumerZlecenia;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraGrid.GridControl ListaPozycjiKW;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyPozycjiKW;
        private DevExpress.XtraRichEdit.RichEditControl Kontrahent_Info;
        private DevExpress.XtraLayout.TabbedControlGroup Zakladki;
        private DevExpress.XtraLayout.LayoutControlGroup ZakladkaPozycjeKwituWagowego;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colZuzytySprzet;
        private DevExpress.XtraLayout.LayoutControlGroup ZakladkaRozchodZMagazynu;
        private DevExpress.XtraGrid.GridControl ListaPozycjiRozchod;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyPozycjiRozchod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraGrid.Columns.GridColumn kolNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn kolKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn kolMasaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn kolJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn kolMagazyn;
        private DevExpress.XtraGrid.Columns.GridColumn kolDostepnaMasaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn kolZatwierdzonaMasaTowaru;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbMagazyn;
        private DevExpress.XtraEditors.SimpleButton PrzyciskSprawdzStanMagazynowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPrzypiszPozycjeSkladowe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyPozycjeSkladowe;
        private DevExpress.XtraGrid.Columns.GridColumn PSNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn PSKodTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn PSKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn PSMasaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn PSMagazyn;
        private DevExpress.XtraGrid.Columns.GridColumn PSDostepnaIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn PSZatwierdzonaMasaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn PSIlosc_RW;
        private DevExpress.XtraGrid.Columns.GridColumn kolIlosc_RW;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZatwierdzRozchod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.CheckEdit chk_ZatwierdzonyRozchod;
        private DevExpress.XtraEditors.CheckEdit chk_SkutekMagazynowy;
        private DevExpress.XtraGrid.GridControl ListaRW;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyRW;
        private DevExpress.XtraLayout.LayoutControlGroup ZakladkaPozycjeRW;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraGrid.Columns.GridColumn RWNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn RWKodTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn RWKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn RWMasaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn RWZuzytySprzet;
        private DevExpress.XtraGrid.Columns.GridColumn RWZatwierdzonaMasaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn RWNazwaMagazynu;
        private DevExpress.XtraGrid.Columns.GridColumn RWIlosc_RW;
        private DevExpress.XtraGrid.GridControl ListaWZ;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyWZ;
        private DevExpress.XtraLayout.LayoutControlGroup ZakladkaPozycjeWZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraGrid.Columns.GridColumn WZNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn WZKodTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn WZKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn WZZuzytySprzet;
        private DevExpress.XtraGrid.Columns.GridColumn WZZatwierdzonaMasaTowaru;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyOpisy;
        private DevExpress.XtraGrid.Columns.GridColumn colWZNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colWZIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn colWZCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colWZWartoscNetto;
        private DevExpress.XtraEditors.SimpleButton PrzyciskGenerujRW;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn RWDokumentRW;
        private DevExpress.XtraGrid.Columns.GridColumn RWDostepnaMasaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colWZOpisTowaru;
        private DevExpress.XtraEditors.DateEdit Rozchod_DataZatwierdzenia;
        private DevExpress.XtraEditors.TextEdit Rozchod_Zatwierdzil;
        private DevExpress.XtraGrid.Columns.GridColumn WZPrzydzielonaIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn WZPozostaloDoPrzydzielenia;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraEditors.DateEdit Dokument_DataZatwierdzenia;
        private DevExpress.XtraEditors.TextEdit Dokument_Zatwierdzil;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.CheckEdit chk_ZbiorczaKPO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraGrid.Columns.GridColumn WZNazwaMagazynu;
        private DevExpress.XtraGrid.Columns.GridColumn kolIlosc_PW;
        private DevExpress.XtraGrid.Columns.GridColumn PSIlosc_PW;
        private DevExpress.XtraEditors.SimpleButton PrzyciskGenerujPW;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraGrid.Columns.GridColumn RWIlosc_PW;
        private DevExpress.XtraGrid.Columns.GridColumn RWDokumentPW;
        private DevExpress.XtraGrid.Columns.GridColumn RWKomentarz_RW_PW;
        private DevExpress.XtraRichEdit.RichEditControl KontrahentFaktura_Info;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit KontrahentFaktura_Szukaj;
        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
        private DevExpress.XtraLayout.TabbedControlGroup ZakladkiKontrahenci;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.Xpo.XPCollection DaneKontrahenci;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNIP;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WyczyscKontrahentaFaktura;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.TextEdit KontrahentFaktura_NazwaSkrocona;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.DropDownButton PrzyciskWydruk;
        private DevExpress.XtraBars.PopupMenu MenuDrukuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraBars.BarButtonItem PrzyciskPodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDrukuj;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaSkrocona;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit EdytorIlosc;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit EdytorIlosci;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit EdytorIlosci_Opisy;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit EdytorCeny_Opisy;
        private DevExpress.XtraGrid.GridControl ListaCelPrzekazania;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyCelPrzekazania;
        private DevExpress.XtraLayout.LayoutControlGroup ZakladkaCelPrzekazania;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraGrid.Columns.GridColumn cel_NazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn cel_KodTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn cel_KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn cel_ZatwierdzonaMasaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn cel_GrupaSprzetu;
        private DevExpress.XtraGrid.Columns.GridColumn cel_RodzajSprzetu;
        private DevExpress.XtraGrid.Columns.GridColumn cel_ZuzytySprzet;
        private DevExpress.XtraGrid.Columns.GridColumn cel_NazwaMagazynu;
        private DevExpress.XtraGrid.Columns.GridColumn cel_TypPrzekazania;
        private DevExpress.XtraGrid.Columns.GridColumn cel_GrupaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn cel_Jednostka;
        private DevExpress.XtraEditors.SimpleButton PrzyciskUsunPozycje;
        private DevExpress.XtraEditors.SimpleButton PrzyciskModyfikujPozycje;
        private DevExpress.XtraEditors.SimpleButton PrzyciskDodajPozycje;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_PrzyciskDodajPozycje;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_PrzyciskModyfikujPozycje;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_PrzyciskUsunPozycje;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraRichEdit.RichEditControl Transportujacy_Info;
        private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemFontEdit1;
        private DevExpress.XtraRichEdit.Design.RepositoryItemRichEditFontSizeEdit repositoryItemRichEditFontSizeEdit1;
        private DevExpress.XtraRichEdit.Design.RepositoryItemRichEditStyleEdit repositoryItemRichEditStyleEdit1;
        private DevExpress.XtraEditors.TextEdit Transportujacy_NazwaSkrocona;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WyczyscTransportujacego;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit Transportujacy_Szukaj;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa1;
        private DevExpress.XtraGrid.Columns.GridColumn colNIP1;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaSkrocona1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem Transportujacy_Info_Kontener;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WyczyscMiejscePrzeznaczenia;
        private DevExpress.XtraRichEdit.RichEditControl MiejscePrzeznaczenia_Info;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit MiejscePrzeznaczenia_Szukaj;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlGroup ZakladkaAdnotacje;
        private DevExpress.XtraRichEdit.RichEditControl Adnotacje;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbRodzajTransakcji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOddzial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.TextEdit Komentarz;
        private DevExpress.XtraEditors.LookUpEdit cmbTowar;
        private DevExpress.XtraEditors.SpinEdit Ilosc;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazynPozycji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
    }
}
