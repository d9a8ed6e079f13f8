namespace Allemex.Dokumenty.ZSEiE
{
    partial class PPS_2_Okno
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
            this.WygladOkna = new DevExpress.XtraLayout.LayoutControl();
            this.Zakladki_Pozycje = new DevExpress.XtraLayout.TabbedControlGroup();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Dostosuj = new DevExpress.XtraEditors.SimpleButton();
            this.Numer = new DevExpress.XtraEditors.TextEdit();
            this.NumerObcy = new DevExpress.XtraEditors.TextEdit();
            this.NumerDokumentu = new DevExpress.XtraEditors.SpinEdit();
            this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.cmbOddzial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbSeria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Status = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Wystawiajacy = new DevExpress.XtraEditors.TextEdit();
            this.NumerZlecenia = new DevExpress.XtraEditors.TextEdit();
            this.NumerKwituWagowego = new DevExpress.XtraEditors.TextEdit();
            this.Komentarz = new DevExpress.XtraEditors.TextEdit();
            this.Uwagi = new DevExpress.XtraEditors.MemoEdit();
            this.ZbiorczaKPO = new DevExpress.XtraEditors.CheckEdit();
            this.Dane_Kontrahenci = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.Kontrahent_Szukaj = new DevExpress.XtraEditors.GridLookUpEdit();
            this.Link_WybierzKontrahenta = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Kontrahent_Info = new DevExpress.XtraEditors.MemoEdit();
            this.cmbAdres = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbFakturujacy = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.cmbFakturujacy_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Fakturujacy_Info = new DevExpress.XtraEditors.TextEdit();
            this.KontrahentZbiorka_Szukaj = new DevExpress.XtraEditors.GridLookUpEdit();
            this.KontrahentZbiorka_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
            this.KontrahentZbiorka_Info = new DevExpress.XtraEditors.MemoEdit();
            this.Transportujacy_Szukaj = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.Link_WybierzTransportujacego = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Transportujacy_Info = new DevExpress.XtraEditors.TextEdit();
            this.KosztTransportu = new DevExpress.XtraEditors.CalcEdit();
            this.KosztTranspportu_Pobierz = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Spedytor_Szukaj = new DevExpress.XtraEditors.GridLookUpEdit();
            this.Spedytor_Info = new DevExpress.XtraEditors.MemoEdit();
            this.MiejsceOdbioru = new DevExpress.XtraEditors.MemoEdit();
            this.Slownik_Sprzet = new DevExpress.Xpo.XPCollection(this.components);
            this.Slownik_Odpady = new DevExpress.Xpo.XPCollection(this.components);
            this.Szukaj_Sprzet = new DevExpress.XtraEditors.GridLookUpEdit();
            this.Szukaj_Odpady = new DevExpress.XtraEditors.GridLookUpEdit();
            this.Lista_Sprzet = new DevExpress.XtraGrid.GridControl();
            this.WidokListy_Sprzet = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Lista_Odpady = new DevExpress.XtraGrid.GridControl();
            this.WidokListy_Odpady = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Lista_Podsumowanie = new DevExpress.XtraGrid.GridControl();
            this.WidokListy_Podsumowanie = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Lista_KPO = new DevExpress.XtraGrid.GridControl();
            this.WidokListy_KPO = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Lista_Protokoly = new DevExpress.XtraGrid.GridControl();
            this.WidokListy_Protokoly = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Edytor_Sprzet_Magazyn = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Edytor_Sprzet_ZrodloPochodzenia = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Edytor_Sprzet_NrRejestracyjny = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Edytor_Sprzet_Transport = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.Edytor_Odpady_Jednostka = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Edytor_Odpady_Magazyn = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Edytor_Odpady_Transport = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.Link_Sprzet_Dodaj = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_Sprzet_Modyfikuj = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_Sprzet_Usun = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_Sprzet_Podziel = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_TypKEZSEiE = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_TypKEO = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_Odpady_Dodaj = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_Odpady_Modyfikuj = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_Odpady_Usun = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_Odpady_Podziel = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_TypKEO_Odpady = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_KPO_Podglad = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_Protokoly_Dodaj = new DevExpress.XtraEditors.HyperLinkEdit();
            this.SuspendLayout();
            // 
            // Lists of the lines, of the summary, of the cards and of the collection reports
            // 
            this.Lista_Sprzet.MainView = this.WidokListy_Sprzet;
            this.Lista_Sprzet.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.Edytor_Sprzet_Magazyn, this.Edytor_Sprzet_ZrodloPochodzenia, this.Edytor_Sprzet_NrRejestracyjny, this.Edytor_Sprzet_Transport});
            this.Lista_Odpady.MainView = this.WidokListy_Odpady;
            this.Lista_Odpady.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.Edytor_Odpady_Jednostka, this.Edytor_Odpady_Magazyn, this.Edytor_Odpady_Transport});
            this.Lista_Podsumowanie.MainView = this.WidokListy_Podsumowanie;
            this.Lista_KPO.MainView = this.WidokListy_KPO;
            this.Lista_Protokoly.MainView = this.WidokListy_Protokoly;
            this.Edytor_Sprzet_Transport.Items.AddEnum(typeof(Allemex.Dodatki.RodzajTransportu));
            this.Edytor_Odpady_Transport.Items.AddEnum(typeof(Allemex.Dodatki.RodzajTransportu));
            this.Edytor_Sprzet_ZrodloPochodzenia.Items.AddRange(System.Enum.GetNames(typeof(Allemex.Dokumenty.ZSEiE.ZrodloPochodzeniaOdpadu)));
            this.Edytor_Odpady_Jednostka.Items.AddRange(new object[] { "kg", "Mg" });
            this.WidokListy_Sprzet.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.WidokListy_Sprzet_CellValueChanging);
            this.WidokListy_Sprzet.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.WidokListy_Sprzet_CustomColumnDisplayText);
            this.WidokListy_Sprzet.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.WidokListy_Sprzet_ShowingEditor);
            this.WidokListy_Sprzet.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.WidokListy_Sprzet_FocusedRowChanged);
            this.WidokListy_Odpady.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.WidokListy_Odpady_CellValueChanging);
            this.WidokListy_Odpady.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.WidokListy_Odpady_CustomColumnDisplayText);
            this.WidokListy_Odpady.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.WidokListy_Odpady_ShowingEditor);
            this.WidokListy_Odpady.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.WidokListy_Odpady_FocusedRowChanged);
            // 
            // Look-ups: contractors, dictionaries of the lines
            // 
            this.Dane_Kontrahenci.ObjectType = typeof(Allemex.Kontrahenci.xKontrahent);
            this.Slownik_Sprzet.ObjectType = typeof(Allemex.Dokumenty.ZSEiE.PPS_2_SlownikSprzet);
            this.Slownik_Odpady.ObjectType = typeof(Allemex.Dokumenty.ZSEiE.PPS_2_SlownikOdpady);
            this.Kontrahent_Szukaj.Properties.DisplayMember = "Nazwa";
            this.Kontrahent_Szukaj.Properties.ValueMember = "Id";
            this.KontrahentZbiorka_Szukaj.Properties.DisplayMember = "Nazwa";
            this.KontrahentZbiorka_Szukaj.Properties.ValueMember = "Id";
            this.Spedytor_Szukaj.Properties.DisplayMember = "Nazwa";
            this.Spedytor_Szukaj.Properties.ValueMember = "Id";
            this.cmbAdres.Properties.DisplayMember = "Adres";
            this.cmbAdres.Properties.ValueMember = "Id";
            this.Szukaj_Sprzet.Properties.DisplayMember = "Nazwa";
            this.Szukaj_Sprzet.Properties.ValueMember = "Id";
            this.Szukaj_Odpady.Properties.DisplayMember = "Nazwa";
            this.Szukaj_Odpady.Properties.ValueMember = "Id";
            this.Kontrahent_Szukaj.EditValueChanged += new System.EventHandler(this.Kontrahent_Szukaj_EditValueChanged);
            this.KontrahentZbiorka_Szukaj.EditValueChanged += new System.EventHandler(this.KontrahentZbiorka_Szukaj_EditValueChanged);
            this.Transportujacy_Szukaj.EditValueChanged += new System.EventHandler(this.Transportujacy_Szukaj_EditValueChanged);
            this.Spedytor_Szukaj.EditValueChanged += new System.EventHandler(this.Spedytor_Szukaj_EditValueChanged);
            this.cmbFakturujacy.EditValueChanged += new System.EventHandler(this.cmbFakturujacy_EditValueChanged);
            this.cmbFakturujacy_Wybierz.EditValueChanged += new System.EventHandler(this.cmbFakturujacy_Wybierz_EditValueChanged);
            this.Szukaj_Sprzet.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.Szukaj_Sprzet_QueryPopUp);
            this.Szukaj_Sprzet.Click += new System.EventHandler(this.Szukaj_Sprzet_Click);
            this.Szukaj_Odpady.Click += new System.EventHandler(this.Szukaj_Odpady_Click);
            // 
            // Links of the lines, of the parties, of the cards and of the reports
            // 
            System.Tuple<DevExpress.XtraEditors.HyperLinkEdit, string, DevExpress.XtraEditors.Controls.OpenLinkEventHandler>[] Linki = {
                System.Tuple.Create(this.Link_Sprzet_Dodaj, "Dodaj", new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_Sprzet_Dodaj_OpenLink)),
                System.Tuple.Create(this.Link_Sprzet_Modyfikuj, "Modyfikuj", new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_Sprzet_Modyfikuj_OpenLink)),
                System.Tuple.Create(this.Link_Sprzet_Usun, "Usuń", new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_Sprzet_Usun_OpenLink)),
                System.Tuple.Create(this.Link_Sprzet_Podziel, "Podziel", new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_Sprzet_Podziel_OpenLink)),
                System.Tuple.Create(this.Link_TypKEZSEiE, "Karta KEZSEiE", new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_TypKEZSEiE_OpenLink)),
                System.Tuple.Create(this.Link_TypKEO, "Karta KEO", new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_TypKEO_OpenLink)),
                System.Tuple.Create(this.Link_Odpady_Dodaj, "Dodaj", new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_Odpady_Dodaj_OpenLink)),
                System.Tuple.Create(this.Link_Odpady_Modyfikuj, "Modyfikuj", new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_Odpady_Modyfikuj_OpenLink)),
                System.Tuple.Create(this.Link_Odpady_Usun, "Usuń", new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_Odpady_Usun_OpenLink)),
                System.Tuple.Create(this.Link_Odpady_Podziel, "Podziel", new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_Odpady_Podziel_OpenLink)),
                System.Tuple.Create(this.Link_TypKEO_Odpady, "Karta KEO", new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_TypKEO_Odpady_OpenLink)),
                System.Tuple.Create(this.Link_KPO_Podglad, "Podgląd KPO", new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_KPO_Podglad_OpenLink)),
                System.Tuple.Create(this.Link_Protokoly_Dodaj, "Dodaj protokół odbioru", new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_Protokoly_Dodaj_OpenLink)),
                System.Tuple.Create(this.Link_WybierzKontrahenta, "Dodaj kontrahenta", new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKontrahenta_OpenLink)),
                System.Tuple.Create(this.KontrahentZbiorka_Wybierz, "Dodaj kontrahenta zbiórki", new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.KontrahentZbiorka_Wybierz_OpenLink)),
                System.Tuple.Create(this.Link_WybierzTransportujacego, "Dodaj transportującego", new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzTransportujacego_OpenLink)),
                System.Tuple.Create(this.KosztTranspportu_Pobierz, "Pobierz koszt transportu", new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.KosztTranspportu_Pobierz_OpenLink)) };
            foreach (var Link in Linki)
            {
                Link.Item1.EditValue = Link.Item2;
                Link.Item1.OpenLink += Link.Item3;
            }
            this.cmbFakturujacy_Wybierz.EditValue = "Wybierz fakturującego";
            // 
            // Buttons
            // 
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Dostosuj.Text = "Dostosuj";
            this.Przycisk_Dostosuj.Click += new System.EventHandler(this.Przycisk_Dostosuj_Click);
            this.ZbiorczaKPO.Text = "Zbiorcza KPO";
            // 
            // WygladOkna: the header, the parties, a tab for each kind of line, the cards and the buttons
            // 
            this.LayoutOkna = this.WygladOkna.Root;
            this.LayoutOkna.AddItem("Numer:", this.Numer);
            this.LayoutOkna.AddItem("Numer obcy:", this.NumerObcy);
            this.LayoutOkna.AddItem("Numer dokumentu:", this.NumerDokumentu);
            this.LayoutOkna.AddItem("Data wystawienia:", this.DataWystawienia);
            this.LayoutOkna.AddItem("Oddział:", this.cmbOddzial);
            this.LayoutOkna.AddItem("Seria:", this.cmbSeria);
            this.cmbSeria.EditValueChanged += new System.EventHandler(this.cmbSeria_EditValueChanged);
            this.LayoutOkna.AddItem("Status:", this.Status);
            this.LayoutOkna.AddItem("Wystawiający:", this.Wystawiajacy);
            this.LayoutOkna.AddItem("Numer zlecenia:", this.NumerZlecenia);
            this.LayoutOkna.AddItem("Numer kwitu wagowego:", this.NumerKwituWagowego);
            this.LayoutOkna.AddItem("Komentarz:", this.Komentarz);
            this.LayoutOkna.AddItem("Kontrahent:", this.Kontrahent_Szukaj);
            this.LayoutOkna.AddItem("", this.Link_WybierzKontrahenta);
            this.LayoutOkna.AddItem("Adres:", this.cmbAdres);
            this.LayoutOkna.AddItem("", this.Kontrahent_Info);
            this.LayoutOkna.AddItem("Fakturujący:", this.cmbFakturujacy);
            this.LayoutOkna.AddItem("", this.cmbFakturujacy_Wybierz);
            this.LayoutOkna.AddItem("", this.Fakturujacy_Info);
            this.LayoutOkna.AddItem("Kontrahent zbiórki:", this.KontrahentZbiorka_Szukaj);
            this.LayoutOkna.AddItem("", this.KontrahentZbiorka_Wybierz);
            this.LayoutOkna.AddItem("", this.KontrahentZbiorka_Info);
            this.LayoutOkna.AddItem("", this.ZbiorczaKPO);
            this.LayoutOkna.AddItem("Transportujący:", this.Transportujacy_Szukaj);
            this.LayoutOkna.AddItem("", this.Link_WybierzTransportujacego);
            this.LayoutOkna.AddItem("", this.Transportujacy_Info);
            this.LayoutOkna.AddItem("Koszt transportu:", this.KosztTransportu);
            this.LayoutOkna.AddItem("", this.KosztTranspportu_Pobierz);
            this.LayoutOkna.AddItem("Spedytor:", this.Spedytor_Szukaj);
            this.LayoutOkna.AddItem("", this.Spedytor_Info);
            this.LayoutOkna.AddItem("Miejsce odbioru:", this.MiejsceOdbioru);
            this.LayoutOkna.AddItem("Uwagi:", this.Uwagi);
            this.LayoutOkna.AddTabbedGroup(this.Zakladki_Pozycje);
            this.Zakladka_Sprzet = this.Zakladki_Pozycje.AddTabPage("Sprzęt");
            foreach (System.Windows.Forms.Control Pole in new System.Windows.Forms.Control[] { this.Szukaj_Sprzet, this.Lista_Sprzet, this.Link_Sprzet_Dodaj, this.Link_Sprzet_Modyfikuj, this.Link_Sprzet_Usun, this.Link_Sprzet_Podziel, this.Link_TypKEZSEiE, this.Link_TypKEO })
                this.Zakladka_Sprzet.AddItem("", Pole);
            this.Zakladka_Odpady = this.Zakladki_Pozycje.AddTabPage("Odpady");
            foreach (System.Windows.Forms.Control Pole in new System.Windows.Forms.Control[] { this.Szukaj_Odpady, this.Lista_Odpady, this.Link_Odpady_Dodaj, this.Link_Odpady_Modyfikuj, this.Link_Odpady_Usun, this.Link_Odpady_Podziel, this.Link_TypKEO_Odpady })
                this.Zakladka_Odpady.AddItem("", Pole);
            this.Zakladki_Pozycje.AddTabPage("Podsumowanie").AddItem("", this.Lista_Podsumowanie);
            DevExpress.XtraLayout.LayoutControlGroup Zakladka_KPO = this.Zakladki_Pozycje.AddTabPage("KPO");
            Zakladka_KPO.AddItem("", this.Lista_KPO);
            Zakladka_KPO.AddItem("", this.Link_KPO_Podglad);
            DevExpress.XtraLayout.LayoutControlGroup Zakladka_Protokoly = this.Zakladki_Pozycje.AddTabPage("Protokoły odbioru");
            Zakladka_Protokoly.AddItem("", this.Lista_Protokoly);
            Zakladka_Protokoly.AddItem("", this.Link_Protokoly_Dodaj);
            this.LayoutOkna.AddItem("", this.Przycisk_Dostosuj);
            this.LayoutOkna.AddItem("", this.Przycisk_OK);
            this.LayoutOkna.AddItem("", this.Przycisk_Anuluj);
            this.WygladOkna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WygladOkna.Name = "WygladOkna";
            this.WygladOkna.HideCustomization += new System.EventHandler(this.WygladOkna_HideCustomization);
            // 
            // PPS_2_Okno
            // 
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(1100, 800);
            this.Controls.Add(this.WygladOkna);
            this.KeyPreview = true;
            this.Name = "PPS_2_Okno";
            this.Text = "Przyjęcie sprzętu i odpadów PPS";
            this.Load += new System.EventHandler(this.PPS_2_Okno_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PPS_2_Okno_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PPS_2_Okno_FormClosing);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl WygladOkna;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutOkna;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.TabbedControlGroup Zakladki_Pozycje;
        private DevExpress.XtraLayout.LayoutControlGroup Zakladka_Odpady;
        private DevExpress.XtraLayout.LayoutControlGroup Zakladka_Sprzet;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraGrid.GridControl Lista_Sprzet;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Sprzet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.GridControl Lista_Odpady;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Odpady;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Odpady_Magazyn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Odpady_Jednostka;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Sprzet_ZrodloPochodzenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Sprzet_Magazyn;
        private DevExpress.XtraGrid.GridControl Lista_Podsumowanie;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Podsumowanie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn Podsumowanie_Ilosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.GridLookUpEdit Szukaj_Sprzet;
        private DevExpress.Xpo.XPCollection Slownik_Sprzet;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn colZrodloPochodzenia_Opis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.HyperLinkEdit Link_Sprzet_Dodaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.GridLookUpEdit Szukaj_Odpady;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.Xpo.XPCollection Slownik_Odpady;
        private DevExpress.XtraEditors.HyperLinkEdit Link_Odpady_Dodaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu1;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupa;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit Edytor_Sprzet_Ilosc;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit Edytor_Odpady_Ilosc;
        private DevExpress.XtraEditors.HyperLinkEdit Link_Sprzet_Usun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.DateEdit DataWystawienia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.HyperLinkEdit Link_Odpady_Usun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.HyperLinkEdit Link_Odpady_Modyfikuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.HyperLinkEdit Link_Sprzet_Modyfikuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.TextEdit Komentarz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.GridLookUpEdit Kontrahent_Szukaj;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.MemoEdit Kontrahent_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa1;
        private DevExpress.XtraGrid.Columns.GridColumn colNIP;
        private DevExpress.XtraGrid.Columns.GridColumn colDowodRegon;
        private DevExpress.XtraGrid.Columns.GridColumn colPeselNip;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraGrid.Columns.GridColumn colAdresEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa2;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto1;
        private DevExpress.XtraGrid.Columns.GridColumn colKodPocztowy;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKontrahenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzTransportujacego;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Odpady_NrRejestracyjny;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Sprzet_NrRejestracyjny;
        private DevExpress.XtraEditors.TextEdit NumerKwituWagowego;
        private DevExpress.XtraEditors.TextEdit NumerZlecenia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.TextEdit Wystawiajacy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraGrid.GridControl Lista_KPO;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_KPO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraEditors.HyperLinkEdit Link_KPO_Podglad;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraGrid.GridControl Lista_Protokoly;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Protokoly;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraEditors.HyperLinkEdit Link_Protokoly_Dodaj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.HyperLinkEdit Link_TypKEO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.HyperLinkEdit Link_TypKEZSEiE;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit Edytor_Sprzet_Sztuki;
        private DevExpress.XtraEditors.TextEdit NumerObcy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.SpinEdit NumerDokumentu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.CheckEdit ZbiorczaKPO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraEditors.GridLookUpEdit Spedytor_Szukaj;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.MemoEdit Spedytor_Info;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.MemoEdit MiejsceOdbioru;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOddzial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Dostosuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraEditors.HyperLinkEdit KontrahentZbiorka_Wybierz;
        private DevExpress.XtraEditors.GridLookUpEdit KontrahentZbiorka_Szukaj;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraEditors.MemoEdit KontrahentZbiorka_Info;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.ComboBoxEdit Status;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraEditors.TextEdit Transportujacy_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraEditors.TextEdit Fakturujacy_Info;
        private DevExpress.XtraEditors.HyperLinkEdit cmbFakturujacy_Wybierz;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbFakturujacy;
        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit Transportujacy_Szukaj;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_KodOdpadu;
        private DevExpress.XtraEditors.HyperLinkEdit Link_Sprzet_Podziel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn col_Odpady_Platnik_QUADETEC;
        private DevExpress.XtraGrid.Columns.GridColumn col_Odpady_Platnik_Klient;
        private DevExpress.XtraGrid.Columns.GridColumn col_Sprzet_Platnik_QUADETEC;
        private DevExpress.XtraGrid.Columns.GridColumn col_Sprzet_Platnik_Klient;
        private DevExpress.XtraGrid.Columns.GridColumn colUwagi;
        private DevExpress.XtraEditors.MemoEdit Uwagi;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraEditors.CalcEdit KosztTransportu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraEditors.HyperLinkEdit KosztTranspportu_Pobierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_KodOdpadu_Odpady;
        private DevExpress.XtraEditors.HyperLinkEdit Link_TypKEO_Odpady;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Edytor_Sprzet_Transport;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Edytor_Odpady_Transport;
        private DevExpress.XtraEditors.HyperLinkEdit Link_Odpady_Podziel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraEditors.LookUpEdit cmbAdres;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.Xpo.XPServerCollectionSource Dane_Kontrahenci;
    }
}
