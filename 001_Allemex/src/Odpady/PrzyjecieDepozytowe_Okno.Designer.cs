namespace Allemex.Odpady
{
    partial class PrzyjecieDepozytowe_Okno
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Numer = new DevExpress.XtraEditors.TextEdit();
            this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.cmbSeria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbKontrahent = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.Kontrahenci = new DevExpress.Xpo.XPCollection();
            this.Link_WybierzKontrahenta = new DevExpress.XtraEditors.HyperLinkEdit();
            this.cmbKontrahent_Adres = new DevExpress.XtraEditors.ComboBoxEdit();
            this.NazwaKierowcy = new DevExpress.XtraEditors.TextEdit();
            this.Link_WybierzKierowce = new DevExpress.XtraEditors.HyperLinkEdit();
            this.DowodKierowcy = new DevExpress.XtraEditors.TextEdit();
            this.PeselKierowcy = new DevExpress.XtraEditors.TextEdit();
            this.Pojazd = new DevExpress.XtraEditors.TextEdit();
            this.NumerRejestracyjnyPojazdu = new DevExpress.XtraEditors.TextEdit();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PrzyjecieDepozytowe_Okno_NazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyjecieDepozytowe_Okno_KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyjecieDepozytowe_Okno_CenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyjecieDepozytowe_Okno_IloscTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyjecieDepozytowe_Okno_WartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyciskDodaj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskUsun = new DevExpress.XtraEditors.SimpleButton();
            this.Rozliczone = new DevExpress.XtraEditors.CheckEdit();
            this.Lista_Rozliczone = new DevExpress.XtraGrid.GridControl();
            this.WidokListy_Rozliczone = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PrzyjecieDepozytowe_Okno_Rozliczone_NazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyjecieDepozytowe_Okno_Rozliczone_KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyjecieDepozytowe_Okno_Rozliczone_CenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyjecieDepozytowe_Okno_Rozliczone_Ilosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyjecieDepozytowe_Okno_Rozliczone_WartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Przycisk_DodajRozliczone = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Rozliczone_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_UsunRozliczone = new DevExpress.XtraEditors.SimpleButton();
            this.Komentarz = new DevExpress.XtraEditors.MemoEdit();
            this.BialaKsiega_Sprawdz = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskPodgladWydruku = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskDrukuj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();

            // Kontrahenci
            this.Kontrahenci.ObjectType = typeof(Allemex.Kontrahenci.xKontrahent);
            this.cmbKontrahent.Properties.DataSource = this.Kontrahenci;
            this.cmbKontrahent.Properties.DisplayMember = "NazwaSkrocona";
            this.cmbKontrahent.Properties.ValueMember = "Id";
            this.cmbKontrahent.EditValueChanged += new System.EventHandler(this.cmbKontrahent_EditValueChanged);
            this.Link_WybierzKontrahenta.EditValue = "Wybierz kontrahenta";
            this.Link_WybierzKontrahenta.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKontrahenta_OpenLink);
            this.Link_WybierzKierowce.EditValue = "Wybierz kierowcę";
            this.Link_WybierzKierowce.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKierowce_OpenLink);

            // Lista
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.PrzyjecieDepozytowe_Okno_NazwaTowaru,
                this.PrzyjecieDepozytowe_Okno_KodOdpadu,
                this.PrzyjecieDepozytowe_Okno_CenaNetto,
                this.PrzyjecieDepozytowe_Okno_IloscTowaru,
                this.PrzyjecieDepozytowe_Okno_WartoscNetto });
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.WidokListy.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.WidokListy_CellValueChanged);
            this.PrzyjecieDepozytowe_Okno_NazwaTowaru.Caption = "Nazwa towaru";
            this.PrzyjecieDepozytowe_Okno_NazwaTowaru.FieldName = "NazwaTowaru";
            this.PrzyjecieDepozytowe_Okno_NazwaTowaru.Visible = true;
            this.PrzyjecieDepozytowe_Okno_KodOdpadu.Caption = "Kod odpadu";
            this.PrzyjecieDepozytowe_Okno_KodOdpadu.FieldName = "KodOdpadu";
            this.PrzyjecieDepozytowe_Okno_KodOdpadu.Visible = true;
            this.PrzyjecieDepozytowe_Okno_CenaNetto.Caption = "Cena netto";
            this.PrzyjecieDepozytowe_Okno_CenaNetto.FieldName = "CenaNetto";
            this.PrzyjecieDepozytowe_Okno_CenaNetto.Visible = true;
            this.PrzyjecieDepozytowe_Okno_IloscTowaru.Caption = "Ilość";
            this.PrzyjecieDepozytowe_Okno_IloscTowaru.FieldName = "IloscTowaru";
            this.PrzyjecieDepozytowe_Okno_IloscTowaru.Visible = true;
            this.PrzyjecieDepozytowe_Okno_WartoscNetto.Caption = "Wartość netto";
            this.PrzyjecieDepozytowe_Okno_WartoscNetto.FieldName = "WartoscNetto";
            this.PrzyjecieDepozytowe_Okno_WartoscNetto.Visible = true;

            // Lista_Rozliczone
            this.Lista_Rozliczone.MainView = this.WidokListy_Rozliczone;
            this.Lista_Rozliczone.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy_Rozliczone });
            this.WidokListy_Rozliczone.GridControl = this.Lista_Rozliczone;
            this.WidokListy_Rozliczone.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.PrzyjecieDepozytowe_Okno_Rozliczone_NazwaTowaru,
                this.PrzyjecieDepozytowe_Okno_Rozliczone_KodOdpadu,
                this.PrzyjecieDepozytowe_Okno_Rozliczone_CenaNetto,
                this.PrzyjecieDepozytowe_Okno_Rozliczone_Ilosc,
                this.PrzyjecieDepozytowe_Okno_Rozliczone_WartoscNetto });
            this.WidokListy_Rozliczone.OptionsSelection.MultiSelect = true;
            this.WidokListy_Rozliczone.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.WidokListy_Rozliczone_CellValueChanged);
            this.PrzyjecieDepozytowe_Okno_Rozliczone_NazwaTowaru.Caption = "Nazwa towaru";
            this.PrzyjecieDepozytowe_Okno_Rozliczone_NazwaTowaru.FieldName = "NazwaTowaru";
            this.PrzyjecieDepozytowe_Okno_Rozliczone_NazwaTowaru.Visible = true;
            this.PrzyjecieDepozytowe_Okno_Rozliczone_KodOdpadu.Caption = "Kod odpadu";
            this.PrzyjecieDepozytowe_Okno_Rozliczone_KodOdpadu.FieldName = "KodOdpadu";
            this.PrzyjecieDepozytowe_Okno_Rozliczone_KodOdpadu.Visible = true;
            this.PrzyjecieDepozytowe_Okno_Rozliczone_CenaNetto.Caption = "Cena netto";
            this.PrzyjecieDepozytowe_Okno_Rozliczone_CenaNetto.FieldName = "CenaNetto";
            this.PrzyjecieDepozytowe_Okno_Rozliczone_CenaNetto.Visible = true;
            this.PrzyjecieDepozytowe_Okno_Rozliczone_Ilosc.Caption = "Ilość";
            this.PrzyjecieDepozytowe_Okno_Rozliczone_Ilosc.FieldName = "IloscTowaru";
            this.PrzyjecieDepozytowe_Okno_Rozliczone_Ilosc.Visible = true;
            this.PrzyjecieDepozytowe_Okno_Rozliczone_WartoscNetto.Caption = "Wartość netto";
            this.PrzyjecieDepozytowe_Okno_Rozliczone_WartoscNetto.FieldName = "WartoscNetto";
            this.PrzyjecieDepozytowe_Okno_Rozliczone_WartoscNetto.Visible = true;

            // przyciski
            this.PrzyciskDodaj.Text = "Dodaj";
            this.PrzyciskDodaj.Click += new System.EventHandler(this.PrzyciskDodaj_Click);
            this.Przycisk_Modyfikuj.Text = "Przelicz";
            this.Przycisk_Modyfikuj.Click += new System.EventHandler(this.Przycisk_Modyfikuj_Click);
            this.PrzyciskUsun.Text = "Usuń";
            this.PrzyciskUsun.Click += new System.EventHandler(this.PrzyciskUsun_Click);
            this.Rozliczone.Text = "Wyprzedawane za gotówkę";
            this.Rozliczone.CheckedChanged += new System.EventHandler(this.Rozliczone_CheckedChanged);
            this.Przycisk_DodajRozliczone.Text = "Dodaj";
            this.Przycisk_DodajRozliczone.Click += new System.EventHandler(this.Przycisk_DodajRozliczone_Click);
            this.Przycisk_Rozliczone_Modyfikuj.Text = "Przelicz";
            this.Przycisk_Rozliczone_Modyfikuj.Click += new System.EventHandler(this.Przycisk_Rozliczone_Modyfikuj_Click);
            this.Przycisk_UsunRozliczone.Text = "Usuń";
            this.Przycisk_UsunRozliczone.Click += new System.EventHandler(this.Przycisk_UsunRozliczone_Click);
            this.BialaKsiega_Sprawdz.Text = "Sprawdź w białej księdze";
            this.BialaKsiega_Sprawdz.Click += new System.EventHandler(this.BialaKsiega_Sprawdz_Click);
            this.PrzyciskPodgladWydruku.Text = "Podgląd wydruku";
            this.PrzyciskPodgladWydruku.Click += new System.EventHandler(this.PrzyciskPodgladWydruku_Click);
            this.PrzyciskDrukuj.Text = "Drukuj";
            this.PrzyciskDrukuj.Click += new System.EventHandler(this.PrzyciskDrukuj_Click);
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            // layoutControl1
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem3 = this.layoutControlGroup1.AddItem("Numer", this.Numer);
            this.layoutControlItem10 = this.layoutControlGroup1.AddItem("Data wystawienia", this.DataWystawienia);
            this.layoutControlItem25 = this.layoutControlGroup1.AddItem("Seria", this.cmbSeria);
            this.layoutControlItem26 = this.layoutControlGroup1.AddItem("Kontrahent", this.cmbKontrahent);
            this.layoutControlItem6 = this.layoutControlGroup1.AddItem(string.Empty, this.Link_WybierzKontrahenta);
            this.layoutControlItem27 = this.layoutControlGroup1.AddItem("Adres", this.cmbKontrahent_Adres);
            this.layoutControlItem29 = this.layoutControlGroup1.AddItem(string.Empty, this.BialaKsiega_Sprawdz);
            this.layoutControlItem12 = this.layoutControlGroup1.AddItem("Kierowca", this.NazwaKierowcy);
            this.layoutControlItem13 = this.layoutControlGroup1.AddItem(string.Empty, this.Link_WybierzKierowce);
            this.layoutControlItem14 = this.layoutControlGroup1.AddItem("Dowód", this.DowodKierowcy);
            this.layoutControlItem15 = this.layoutControlGroup1.AddItem("PESEL", this.PeselKierowcy);
            this.layoutControlItem16 = this.layoutControlGroup1.AddItem("Pojazd", this.Pojazd);
            this.layoutControlItem17 = this.layoutControlGroup1.AddItem("Numer rejestracyjny", this.NumerRejestracyjnyPojazdu);
            this.layoutControlItem7 = this.layoutControlGroup1.AddItem(string.Empty, this.Lista);
            this.layoutControlItem8 = this.layoutControlGroup1.AddItem(string.Empty, this.PrzyciskDodaj);
            this.layoutControlItem4 = this.layoutControlGroup1.AddItem(string.Empty, this.Przycisk_Modyfikuj);
            this.layoutControlItem9 = this.layoutControlGroup1.AddItem(string.Empty, this.PrzyciskUsun);
            this.layoutControlGroup8 = this.layoutControlGroup1.AddGroup("Do zapłaty");
            this.layoutControlItem21 = this.layoutControlGroup8.AddItem(string.Empty, this.Rozliczone);
            this.layoutControlItem24 = this.layoutControlGroup8.AddItem("Pozycje rozliczony", this.Lista_Rozliczone);
            this.layoutControlItem19 = this.layoutControlGroup8.AddItem(string.Empty, this.Przycisk_DodajRozliczone);
            this.layoutControlItem18 = this.layoutControlGroup8.AddItem(string.Empty, this.Przycisk_Rozliczone_Modyfikuj);
            this.layoutControlItem20 = this.layoutControlGroup8.AddItem(string.Empty, this.Przycisk_UsunRozliczone);
            this.layoutControlItem11 = this.layoutControlGroup1.AddItem("Komentarz", this.Komentarz);
            this.layoutControlItem22 = this.layoutControlGroup1.AddItem(string.Empty, this.PrzyciskPodgladWydruku);
            this.layoutControlItem23 = this.layoutControlGroup1.AddItem(string.Empty, this.PrzyciskDrukuj);
            this.layoutControlItem1 = this.layoutControlGroup1.AddItem(string.Empty, this.PrzyciskOK);
            this.layoutControlItem2 = this.layoutControlGroup1.AddItem(string.Empty, this.PrzyciskAnuluj);

            // PrzyjecieDepozytowe_Okno
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.Controls.Add(this.layoutControl1);
            this.Name = "PrzyjecieDepozytowe_Okno";
            this.Text = "Przyjęcie depozytowe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.PrzyjecieDepozytowe_Okno_Load);
            this.Shown += new System.EventHandler(this.PrzyjecieDepozytowe_Okno_Shown);
        }
    }
}
