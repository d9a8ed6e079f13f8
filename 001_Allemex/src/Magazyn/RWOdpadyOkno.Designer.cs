namespace Allemex.Magazyn
{
    partial class RWOdpadyOkno
    {
        private DevExpress.XtraEditors.SpinEdit OkresyNiezobowiazujWartosciNetto;

        /// <summary>
        /// The shortest layout of the window: the controls its code uses and the handlers it holds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.OkresyNiezobowiazujWartosciNetto = new DevExpress.XtraEditors.SpinEdit();
            this.cmbMagazyn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Link_WybierzMagazyn = new DevExpress.XtraEditors.HyperLinkEdit();
            this.PrzekazanieOddzial = new DevExpress.XtraEditors.CheckEdit();
            this.OddzialDocelowy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Link_WybierzOddzial = new DevExpress.XtraEditors.HyperLinkEdit();
            this.KontrahentOdbierajacy_Szukaj = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.KontrahentOdbierajacy_Info = new DevExpress.XtraEditors.MemoEdit();
            this.NazwaKierowcy = new DevExpress.XtraEditors.TextEdit();
            this.DowodKierowcy = new DevExpress.XtraEditors.TextEdit();
            this.PeselKierowcy = new DevExpress.XtraEditors.TextEdit();
            this.NumerRejestracyjnyPojazdu = new DevExpress.XtraEditors.TextEdit();
            this.Link_WybierzKierowce = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RWOdpadyOkno_NazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RWOdpadyOkno_KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RWOdpadyOkno_IloscTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RWOdpadyOkno_Jednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RWOdpadyOkno_CenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RWOdpadyOkno_WartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RWOdpadyOkno_KosztMagazynowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyciskDodaj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskModyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskUsun = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_WykryjKEO = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Eksportuj = new DevExpress.XtraEditors.DropDownButton();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.PrzyciskZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.MenuEksportuj = new DevExpress.XtraBars.PopupMenu(this.components);
            this.MenuEksportuj_PozycjeDodane = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PozycjeWygenerowane = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PozycjeWygenerowane_CSV = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PozycjeUtworzone_CSV = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.PopupMenu(this.components);
            this.MenuDrukuj_Std_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Std_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Uzytkownik_Podglad = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Uzytkownik_Drukuj = new DevExpress.XtraBars.BarSubItem();
            this.SuspendLayout();
            //
            // Lista
            //
            this.RWOdpadyOkno_NazwaTowaru.Caption = "Nazwa towaru";
            this.RWOdpadyOkno_NazwaTowaru.FieldName = "NazwaTowaru";
            this.RWOdpadyOkno_KodOdpadu.Caption = "Kod odpadu";
            this.RWOdpadyOkno_KodOdpadu.FieldName = "KodOdpadu";
            this.RWOdpadyOkno_IloscTowaru.Caption = "Ilość";
            this.RWOdpadyOkno_IloscTowaru.FieldName = "IloscTowaru";
            this.RWOdpadyOkno_Jednostka.Caption = "J.m.";
            this.RWOdpadyOkno_Jednostka.FieldName = "Jednostka";
            this.RWOdpadyOkno_CenaNetto.Caption = "Cena netto";
            this.RWOdpadyOkno_CenaNetto.FieldName = "CenaNetto";
            this.RWOdpadyOkno_WartoscNetto.Caption = "Wartość netto";
            this.RWOdpadyOkno_WartoscNetto.FieldName = "WartoscNetto";
            this.RWOdpadyOkno_KosztMagazynowy.Caption = "Koszt magazynowy";
            this.RWOdpadyOkno_KosztMagazynowy.FieldName = "KosztMagazynowy";
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RWOdpadyOkno_NazwaTowaru, this.RWOdpadyOkno_KodOdpadu, this.RWOdpadyOkno_IloscTowaru, this.RWOdpadyOkno_Jednostka,
            this.RWOdpadyOkno_CenaNetto, this.RWOdpadyOkno_WartoscNetto, this.RWOdpadyOkno_KosztMagazynowy});
            foreach (DevExpress.XtraGrid.Columns.GridColumn kolumna in this.WidokListy.Columns) kolumna.Visible = true;
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            this.WidokListy.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.WidokListy_CellValueChanged);
            this.WidokListy.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.WidokListy_RowStyle);
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            //
            // links and buttons
            //
            this.Link_WybierzMagazyn.EditValue = "Wybierz magazyn";
            this.Link_WybierzMagazyn.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzMagazyn_OpenLink);
            this.PrzekazanieOddzial.Properties.Caption = "Przekazanie do oddziału";
            this.Link_WybierzOddzial.EditValue = "Wybierz oddział";
            this.Link_WybierzOddzial.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzOddzial_OpenLink);
            this.KontrahentOdbierajacy_Szukaj.EditValueChanged += new System.EventHandler(this.KontrahentOdbierajacy_Szukaj_EditValueChanged);
            this.Link_WybierzKierowce.EditValue = "Wybierz kierowcę";
            this.Link_WybierzKierowce.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKierowce_OpenLink);
            this.PrzyciskDodaj.Text = "Dodaj";
            this.PrzyciskDodaj.Click += new System.EventHandler(this.PrzyciskDodaj_Click);
            this.PrzyciskModyfikuj.Text = "Modyfikuj";
            this.PrzyciskModyfikuj.Click += new System.EventHandler(this.PrzyciskModyfikuj_Click);
            this.PrzyciskUsun.Text = "Usuń";
            this.PrzyciskUsun.Click += new System.EventHandler(this.PrzyciskUsun_Click);
            this.Przycisk_WykryjKEO.Text = "Wykryj KEO";
            this.Przycisk_WykryjKEO.Click += new System.EventHandler(this.Przycisk_WykryjKEO_Click);
            this.Przycisk_Eksportuj.Text = "Eksportuj";
            this.Przycisk_Eksportuj.DropDownControl = this.MenuEksportuj;
            this.dropDownButton1.Text = "Drukuj";
            this.dropDownButton1.DropDownControl = this.MenuDrukuj;
            this.PrzyciskZapisz.Text = "Zapisz";
            this.PrzyciskZapisz.Click += new System.EventHandler(this.PrzyciskZapisz_Click);
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            //
            // PaskiNarzedzi: the export and print menus
            //
            this.PaskiNarzedzi.Form = this;
            this.MenuEksportuj_PozycjeDodane.Caption = "Pozycje dodane";
            this.MenuEksportuj_PozycjeDodane.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PozycjeDodane_ItemClick);
            this.MenuEksportuj_PozycjeWygenerowane.Caption = "Pozycje wygenerowane";
            this.MenuEksportuj_PozycjeWygenerowane.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PozycjeWygenerowane_ItemClick);
            this.MenuEksportuj_PozycjeWygenerowane_CSV.Caption = "Pozycje wygenerowane (CSV)";
            this.MenuEksportuj_PozycjeWygenerowane_CSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PozycjeWygenerowane_CSV_ItemClick);
            this.MenuEksportuj_PozycjeUtworzone_CSV.Caption = "Pozycje utworzone (CSV)";
            this.MenuEksportuj_PozycjeUtworzone_CSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PozycjeUtworzone_CSV_ItemClick);
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MenuEksportuj_PozycjeDodane, this.MenuEksportuj_PozycjeWygenerowane, this.MenuEksportuj_PozycjeWygenerowane_CSV, this.MenuEksportuj_PozycjeUtworzone_CSV,
            this.MenuDrukuj_Std_Podglad, this.MenuDrukuj_Std_Drukuj, this.MenuDrukuj_Uzytkownik_Podglad, this.MenuDrukuj_Uzytkownik_Drukuj});
            this.MenuEksportuj.Manager = this.PaskiNarzedzi;
            this.MenuEksportuj.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.MenuEksportuj_PozycjeDodane, this.MenuEksportuj_PozycjeWygenerowane, this.MenuEksportuj_PozycjeWygenerowane_CSV, this.MenuEksportuj_PozycjeUtworzone_CSV});
            this.MenuDrukuj_Std_Podglad.Caption = "Podgląd wydruku";
            this.MenuDrukuj_Std_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Std_Podglad_ItemClick);
            this.MenuDrukuj_Std_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Std_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Std_Drukuj_ItemClick);
            this.MenuDrukuj_Uzytkownik_Podglad.Caption = "Podgląd wydruku użytkownika";
            this.MenuDrukuj_Uzytkownik_Drukuj.Caption = "Wydruk użytkownika";
            this.MenuDrukuj.Manager = this.PaskiNarzedzi;
            //
            // layoutControl1
            //
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.AddItem("Data wystawienia", this.DataWystawienia);
            this.layoutControl1.AddItem("Okresy niezobowiązujące wartości netto", this.OkresyNiezobowiazujWartosciNetto);
            this.layoutControl1.AddItem("Magazyn", this.cmbMagazyn);
            this.layoutControl1.AddItem("", this.Link_WybierzMagazyn);
            this.layoutControl1.AddItem("", this.PrzekazanieOddzial);
            this.layoutControl1.AddItem("Oddział docelowy", this.OddzialDocelowy);
            this.layoutControl1.AddItem("", this.Link_WybierzOddzial);
            this.layoutControl1.AddItem("Odbiorca", this.KontrahentOdbierajacy_Szukaj);
            this.layoutControl1.AddItem("", this.KontrahentOdbierajacy_Info);
            this.layoutControl1.AddItem("Kierowca", this.NazwaKierowcy);
            this.layoutControl1.AddItem("Dowód kierowcy", this.DowodKierowcy);
            this.layoutControl1.AddItem("PESEL kierowcy", this.PeselKierowcy);
            this.layoutControl1.AddItem("Numer rejestracyjny pojazdu", this.NumerRejestracyjnyPojazdu);
            this.layoutControl1.AddItem("", this.Link_WybierzKierowce);
            this.layoutControl1.AddItem("", this.Lista);
            this.layoutControl1.AddItem("", this.PrzyciskDodaj);
            this.layoutControl1.AddItem("", this.PrzyciskModyfikuj);
            this.layoutControl1.AddItem("", this.PrzyciskUsun);
            this.layoutControl1.AddItem("", this.Przycisk_WykryjKEO);
            this.layoutControl1.AddItem("", this.Przycisk_Eksportuj);
            this.layoutControl1.AddItem("", this.dropDownButton1);
            this.layoutControl1.AddItem("", this.PrzyciskZapisz);
            this.layoutControl1.AddItem("", this.PrzyciskOK);
            this.layoutControl1.AddItem("", this.PrzyciskAnuluj);
            //
            // RWOdpadyOkno
            //
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(900, 700);
            this.Controls.Add(this.layoutControl1);
            this.Name = "RWOdpadyOkno";
            this.Text = "RW Odpady";
            this.Load += new System.EventHandler(this.RWOdpadyOkno_Load);
            this.ResumeLayout(false);
        }
    }
}
