namespace Allemex.Odpady {
  partial class ZlecenieTransportowe_Okno {

    #region Windows Form Designer generated code

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.Grupa_Transport = new DevExpress.XtraLayout.LayoutControlGroup();
      this.Grupa_Przewoznik = new DevExpress.XtraLayout.LayoutControlGroup();
      this.Grupa_Awizo = new DevExpress.XtraLayout.LayoutControlGroup();
      this.Grupa_Trasa = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
      this.Numer = new DevExpress.XtraEditors.TextEdit();
      this.cmbSeria = new DevExpress.XtraEditors.ComboBoxEdit();
      this.cmbOddzial = new DevExpress.XtraEditors.ComboBoxEdit();
      this.DataUtworzenia = new DevExpress.XtraEditors.DateEdit();
      this.DataRealizacji = new DevExpress.XtraEditors.DateEdit();
      this.Status = new DevExpress.XtraEditors.ComboBoxEdit();
      this.Wystawil = new DevExpress.XtraEditors.TextEdit();
      this.Przewoznik_Rodzaj = new DevExpress.XtraEditors.RadioGroup();
      this.IloscKM = new DevExpress.XtraEditors.SpinEdit();
      this.KosztTransportu = new DevExpress.XtraEditors.CalcEdit();
      this.Refaktura = new DevExpress.XtraEditors.CheckEdit();
      this.Refaktura_Numer = new DevExpress.XtraEditors.TextEdit();
      this.NumerFaktury = new DevExpress.XtraEditors.TextEdit();
      this.Dane_Kontrahenci = new DevExpress.Xpo.XPCollection(this.components);
      this.cmbPrzewoznik = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
      this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.cmbPrzewoznik_Wybierz = new DevExpress.XtraEditors.SimpleButton();
      this.cmbPrzewoznik_Usun = new DevExpress.XtraEditors.SimpleButton();
      this.Przewoznik_Info = new DevExpress.XtraRichEdit.RichEditControl();
      this.Dane_Pojazdy = new DevExpress.Xpo.XPCollection(this.components);
      this.cmbSamochod = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
      this.dsSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.cmbSamochod_Wybierz = new DevExpress.XtraEditors.SimpleButton();
      this.cmbRodzajSamochodu = new DevExpress.XtraEditors.ComboBoxEdit();
      this.NumerRejestracyjny = new DevExpress.XtraEditors.TextEdit();
      this.Kierowca = new DevExpress.XtraEditors.TextEdit();
      this.Awizo = new DevExpress.XtraEditors.CheckEdit();
      this.Awizo_Rodzaj = new DevExpress.XtraEditors.ComboBoxEdit();
      this.Awizo_Data = new DevExpress.XtraEditors.DateEdit();
      this.Awizo_GodzinaOd = new DevExpress.XtraEditors.TimeEdit();
      this.Awizo_GodzinaDo = new DevExpress.XtraEditors.TimeEdit();
      this.Lista_Zlecenia = new DevExpress.XtraGrid.GridControl();
      this.WidokListy_Zlecenia = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colPowod_Anulowania = new DevExpress.XtraGrid.Columns.GridColumn();
      this.Przycisk_Dodaj = new DevExpress.XtraEditors.SimpleButton();
      this.Przycisk_Usun = new DevExpress.XtraEditors.SimpleButton();
      this.Przycisk_Mapa = new DevExpress.XtraEditors.SimpleButton();
      this.Komentarz = new DevExpress.XtraEditors.MemoEdit();
      this.Dodatkowe = new DevExpress.XtraEditors.MemoEdit();
      this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
      this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
      this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
      this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
      this.MenuKontekstowe = new DevExpress.XtraBars.PopupMenu();
      this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
      this.MenuPodglad = new DevExpress.XtraBars.BarSubItem();
      this.MenuDrukuj_Zlecenie = new DevExpress.XtraBars.BarButtonItem();
      this.MenuPodglad_Zlecenie = new DevExpress.XtraBars.BarButtonItem();
      // 
      // layoutControl1
      // 
      this.layoutControl1.Controls.AddRange(new System.Windows.Forms.Control[] {
      this.Numer, this.cmbSeria, this.cmbOddzial, this.DataUtworzenia, this.DataRealizacji, this.Status, this.Wystawil,
      this.Przewoznik_Rodzaj, this.IloscKM, this.KosztTransportu, this.Refaktura, this.Refaktura_Numer, this.NumerFaktury,
      this.cmbPrzewoznik, this.cmbPrzewoznik_Wybierz, this.cmbPrzewoznik_Usun, this.Przewoznik_Info,
      this.cmbSamochod, this.cmbSamochod_Wybierz, this.cmbRodzajSamochodu, this.NumerRejestracyjny, this.Kierowca,
      this.Awizo, this.Awizo_Rodzaj, this.Awizo_Data, this.Awizo_GodzinaOd, this.Awizo_GodzinaDo,
      this.Lista_Zlecenia, this.Przycisk_Dodaj, this.Przycisk_Usun, this.Przycisk_Mapa, this.Komentarz, this.Dodatkowe,
      this.dropDownButton1, this.Przycisk_OK, this.Przycisk_Anuluj});
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.Root = this.layoutControlGroup1;
      // 
      // the order's editors
      // 
      this.Numer.Name = "Numer";
      this.cmbSeria.Name = "cmbSeria";
      this.cmbOddzial.Name = "cmbOddzial";
      this.DataUtworzenia.Name = "DataUtworzenia";
      this.DataRealizacji.Name = "DataRealizacji";
      this.Status.Name = "Status";
      this.Wystawil.Name = "Wystawil";
      this.Przewoznik_Rodzaj.Name = "Przewoznik_Rodzaj";
      this.Przewoznik_Rodzaj.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
      new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Własny"),
      new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Firma"),
      new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Brak przewoźnika")});
      this.Przewoznik_Rodzaj.SelectedIndexChanged += new System.EventHandler(this.Przewoznik_Rodzaj_SelectedIndexChanged);
      this.IloscKM.Name = "IloscKM";
      this.KosztTransportu.Name = "KosztTransportu";
      this.Refaktura.Name = "Refaktura";
      this.Refaktura.Properties.Caption = "Refaktura";
      this.Refaktura.CheckedChanged += new System.EventHandler(this.Refaktura_CheckedChanged);
      this.Refaktura_Numer.Name = "Refaktura_Numer";
      this.Refaktura_Numer.Properties.ReadOnly = true;
      this.NumerFaktury.Name = "NumerFaktury";
      // 
      // the carrier
      // 
      this.Dane_Kontrahenci.ObjectType = typeof(Nontheless.Kontrahent);
      this.cmbPrzewoznik.Name = "cmbPrzewoznik";
      this.cmbPrzewoznik.Properties.DataSource = this.Dane_Kontrahenci;
      this.cmbPrzewoznik.Properties.DisplayMember = "PelnaAdresacja";
      this.cmbPrzewoznik.Properties.ValueMember = "IdKontrahenta";
      this.cmbPrzewoznik.Properties.PopupView = this.searchLookUpEdit1View;
      this.cmbPrzewoznik.EditValueChanged += new System.EventHandler(this.cmbPrzewoznik_EditValueChanged);
      this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
      this.cmbPrzewoznik_Wybierz.Name = "cmbPrzewoznik_Wybierz";
      this.cmbPrzewoznik_Wybierz.Text = "Wybierz";
      this.cmbPrzewoznik_Wybierz.Click += new System.EventHandler(this.cmbPrzewoznik_Wybierz_Click);
      this.cmbPrzewoznik_Usun.Name = "cmbPrzewoznik_Usun";
      this.cmbPrzewoznik_Usun.Text = "Usuń";
      this.cmbPrzewoznik_Usun.Click += new System.EventHandler(this.cmbPrzewoznik_Usun_Click);
      this.Przewoznik_Info.Name = "Przewoznik_Info";
      // 
      // the transport
      // 
      this.Dane_Pojazdy.ObjectType = typeof(Nontheless.Pojazd);
      this.cmbSamochod.Name = "cmbSamochod";
      this.cmbSamochod.Properties.DisplayMember = "RejestracjaLadownosc";
      this.cmbSamochod.Properties.ValueMember = "Identyfikator";
      this.cmbSamochod.Properties.PopupView = this.dsSearchLookUpEdit1View;
      this.cmbSamochod.EditValueChanged += new System.EventHandler(this.cmbSamochod_EditValueChanged);
      this.dsSearchLookUpEdit1View.Name = "dsSearchLookUpEdit1View";
      this.cmbSamochod_Wybierz.Name = "cmbSamochod_Wybierz";
      this.cmbSamochod_Wybierz.Text = "Wybierz";
      this.cmbSamochod_Wybierz.Click += new System.EventHandler(this.cmbSamochod_Wybierz_Click);
      this.cmbRodzajSamochodu.Name = "cmbRodzajSamochodu";
      this.NumerRejestracyjny.Name = "NumerRejestracyjny";
      this.Kierowca.Name = "Kierowca";
      // 
      // the notice
      // 
      this.Awizo.Name = "Awizo";
      this.Awizo.Properties.Caption = "Awizo";
      this.Awizo.CheckedChanged += new System.EventHandler(this.Awizo_CheckedChanged);
      this.Awizo_Rodzaj.Name = "Awizo_Rodzaj";
      this.Awizo_Data.Name = "Awizo_Data";
      this.Awizo_GodzinaOd.Name = "Awizo_GodzinaOd";
      this.Awizo_GodzinaDo.Name = "Awizo_GodzinaDo";
      // 
      // the route's pick-ups
      // 
      this.Lista_Zlecenia.MainView = this.WidokListy_Zlecenia;
      this.Lista_Zlecenia.Name = "Lista_Zlecenia";
      this.Lista_Zlecenia.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
      this.WidokListy_Zlecenia});
      this.WidokListy_Zlecenia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
      this.colPowod_Anulowania});
      this.WidokListy_Zlecenia.GridControl = this.Lista_Zlecenia;
      this.WidokListy_Zlecenia.Name = "WidokListy_Zlecenia";
      this.WidokListy_Zlecenia.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.WidokListy_Zlecenia_CellValueChanging);
      this.WidokListy_Zlecenia.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.WidokListy_Zlecenia_CustomColumnDisplayText);
      this.WidokListy_Zlecenia.DoubleClick += new System.EventHandler(this.WidokListy_Zlecenia_DoubleClick);
      this.colPowod_Anulowania.Caption = "Powód anulowania";
      this.colPowod_Anulowania.FieldName = "Powod_Anulowania";
      this.colPowod_Anulowania.Name = "colPowod_Anulowania";
      this.colPowod_Anulowania.Visible = true;
      this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
      this.Przycisk_Dodaj.Text = "Dodaj";
      this.Przycisk_Dodaj.Click += new System.EventHandler(this.Przycisk_Dodaj_Click);
      this.Przycisk_Usun.Name = "Przycisk_Usun";
      this.Przycisk_Usun.Text = "Usuń";
      this.Przycisk_Usun.Click += new System.EventHandler(this.Przycisk_Usun_Click);
      this.Przycisk_Mapa.Name = "Przycisk_Mapa";
      this.Przycisk_Mapa.Text = "Mapa";
      this.Przycisk_Mapa.Click += new System.EventHandler(this.Przycisk_Mapa_Click);
      this.Komentarz.Name = "Komentarz";
      this.Dodatkowe.Name = "Dodatkowe";
      // 
      // printouts
      // 
      this.PaskiNarzedzi.Form = this;
      this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
      this.MenuDrukuj, this.MenuPodglad, this.MenuDrukuj_Zlecenie, this.MenuPodglad_Zlecenie});
      this.MenuDrukuj.Caption = "Drukuj";
      this.MenuDrukuj.Name = "MenuDrukuj";
      this.MenuDrukuj.AddItem(this.MenuDrukuj_Zlecenie);
      this.MenuPodglad.Caption = "Podgląd";
      this.MenuPodglad.Name = "MenuPodglad";
      this.MenuPodglad.AddItem(this.MenuPodglad_Zlecenie);
      this.MenuDrukuj_Zlecenie.Caption = "Zlecenie transportowe";
      this.MenuDrukuj_Zlecenie.Name = "ZlecenieTransportowe";
      this.MenuDrukuj_Zlecenie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_ItemClick);
      this.MenuPodglad_Zlecenie.Caption = "Podgląd - Zlecenie transportowe";
      this.MenuPodglad_Zlecenie.Name = "ZlecenieTransportowe";
      this.MenuPodglad_Zlecenie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_ItemClick);
      this.MenuKontekstowe.Manager = this.PaskiNarzedzi;
      this.MenuKontekstowe.Name = "MenuKontekstowe";
      this.MenuKontekstowe.AddItem(this.MenuDrukuj);
      this.MenuKontekstowe.AddItem(this.MenuPodglad);
      this.dropDownButton1.DropDownControl = this.MenuKontekstowe;
      this.dropDownButton1.Name = "dropDownButton1";
      this.dropDownButton1.Text = "Wydruki";
      this.Przycisk_OK.Name = "Przycisk_OK";
      this.Przycisk_OK.Text = "OK";
      this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
      this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
      this.Przycisk_Anuluj.Text = "Anuluj";
      // 
      // layout
      // 
      this.layoutControlGroup1.Name = "layoutControlGroup1";
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
      this.layoutControlItem3, this.layoutControlItem27, this.layoutControlItem36, this.layoutControlItem4, this.layoutControlItem11,
      this.layoutControlItem5, this.layoutControlItem31, this.layoutControlItem26,
      this.Grupa_Przewoznik, this.Grupa_Transport, this.Grupa_Awizo, this.Grupa_Trasa,
      this.layoutControlItem28, this.layoutControlItem34, this.layoutControlItem30, this.layoutControlItem1, this.layoutControlItem2});
      this.Grupa_Przewoznik.Name = "Grupa_Przewoznik";
      this.Grupa_Przewoznik.Text = "Przewoźnik";
      this.Grupa_Przewoznik.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
      this.layoutControlItem12, this.layoutControlItem13, this.layoutControlItem35, this.layoutControlItem14});
      this.Grupa_Transport.Name = "Grupa_Transport";
      this.Grupa_Transport.Text = "Transport";
      this.Grupa_Transport.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
      this.layoutControlItem15, this.layoutControlItem33, this.layoutControlItem17, this.layoutControlItem32, this.layoutControlItem16,
      this.layoutControlItem6, this.layoutControlItem7, this.layoutControlItem8, this.layoutControlItem9, this.layoutControlItem10});
      this.Grupa_Awizo.Name = "Grupa_Awizo";
      this.Grupa_Awizo.Text = "Awizo";
      this.Grupa_Awizo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
      this.layoutControlItem22, this.layoutControlItem29, this.layoutControlItem23, this.layoutControlItem24, this.layoutControlItem25});
      this.Grupa_Trasa.Name = "Grupa_Trasa";
      this.Grupa_Trasa.Text = "Trasa";
      this.Grupa_Trasa.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
      this.layoutControlItem21, this.layoutControlItem18, this.layoutControlItem19, this.layoutControlItem20});
      this.layoutControlItem1.Control = this.Przycisk_OK;
      this.layoutControlItem2.Control = this.Przycisk_Anuluj;
      this.layoutControlItem3.Control = this.Numer;
      this.layoutControlItem3.Text = "Numer";
      this.layoutControlItem27.Control = this.cmbSeria;
      this.layoutControlItem27.Text = "Seria";
      this.layoutControlItem36.Control = this.cmbOddzial;
      this.layoutControlItem36.Text = "Oddział";
      this.layoutControlItem4.Control = this.DataUtworzenia;
      this.layoutControlItem4.Text = "Data utworzenia";
      this.layoutControlItem11.Control = this.DataRealizacji;
      this.layoutControlItem11.Text = "Data realizacji";
      this.layoutControlItem5.Control = this.Status;
      this.layoutControlItem5.Text = "Status";
      this.layoutControlItem31.Control = this.Wystawil;
      this.layoutControlItem31.Text = "Wystawił";
      this.layoutControlItem26.Control = this.Przewoznik_Rodzaj;
      this.layoutControlItem26.Text = "Przewoźnik";
      this.layoutControlItem12.Control = this.cmbPrzewoznik;
      this.layoutControlItem13.Control = this.cmbPrzewoznik_Wybierz;
      this.layoutControlItem35.Control = this.cmbPrzewoznik_Usun;
      this.layoutControlItem14.Control = this.Przewoznik_Info;
      this.layoutControlItem15.Control = this.cmbSamochod;
      this.layoutControlItem15.Text = "Samochód";
      this.layoutControlItem33.Control = this.cmbSamochod_Wybierz;
      this.layoutControlItem17.Control = this.cmbRodzajSamochodu;
      this.layoutControlItem17.Text = "Rodzaj samochodu";
      this.layoutControlItem32.Control = this.NumerRejestracyjny;
      this.layoutControlItem32.Text = "Numer rejestracyjny";
      this.layoutControlItem16.Control = this.Kierowca;
      this.layoutControlItem16.Text = "Kierowca";
      this.layoutControlItem6.Control = this.IloscKM;
      this.layoutControlItem6.Text = "Ilość km";
      this.layoutControlItem7.Control = this.KosztTransportu;
      this.layoutControlItem7.Text = "Koszt transportu";
      this.layoutControlItem8.Control = this.Refaktura;
      this.layoutControlItem9.Control = this.Refaktura_Numer;
      this.layoutControlItem9.Text = "Numer refaktury";
      this.layoutControlItem10.Control = this.NumerFaktury;
      this.layoutControlItem10.Text = "Numer faktury";
      this.layoutControlItem22.Control = this.Awizo;
      this.layoutControlItem29.Control = this.Awizo_Rodzaj;
      this.layoutControlItem29.Text = "Rodzaj";
      this.layoutControlItem23.Control = this.Awizo_Data;
      this.layoutControlItem23.Text = "Data";
      this.layoutControlItem24.Control = this.Awizo_GodzinaOd;
      this.layoutControlItem24.Text = "Od";
      this.layoutControlItem25.Control = this.Awizo_GodzinaDo;
      this.layoutControlItem25.Text = "Do";
      this.layoutControlItem21.Control = this.Lista_Zlecenia;
      this.layoutControlItem18.Control = this.Przycisk_Dodaj;
      this.layoutControlItem19.Control = this.Przycisk_Usun;
      this.layoutControlItem20.Control = this.Przycisk_Mapa;
      this.layoutControlItem28.Control = this.Komentarz;
      this.layoutControlItem28.Text = "Komentarz";
      this.layoutControlItem34.Control = this.Dodatkowe;
      this.layoutControlItem34.Text = "Dodatkowe";
      this.layoutControlItem30.Control = this.dropDownButton1;
      // 
      // ZlecenieTransportowe_Okno
      // 
      this.AcceptButton = this.Przycisk_OK;
      this.CancelButton = this.Przycisk_Anuluj;
      this.ClientSize = new System.Drawing.Size(900, 700);
      this.Controls.Add(this.layoutControl1);
      this.Name = "ZlecenieTransportowe_Okno";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Zlecenie transportowe";
      this.Load += new System.EventHandler(this.ZlecenieTransportowe_Okno_Load);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ZlecenieTransportowe_Okno_FormClosing);
    }

    #endregion

    private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Zlecenie;
    private DevExpress.XtraBars.BarButtonItem MenuPodglad_Zlecenie;
  }
}
