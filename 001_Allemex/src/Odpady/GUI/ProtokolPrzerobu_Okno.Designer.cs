namespace Allemex.Odpady.GUI
{
    partial class ProtokolPrzerobu_Okno
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraGrid.GridControl PozycjeWytworzone_Lista;
        private DevExpress.XtraGrid.GridControl PozycjeZrodlowe_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView PozycjeZrodlowe_WidokListy;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Dodaj_PZ;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Dodaj_Depozyt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PozycjeWytworzone_Dodaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Edytor_PozycjeWytworzone_Typ;
        private DevExpress.XtraGrid.GridControl UzyskaneTowary_Lista;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Edytor_UzyskaneTowary_Typ;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraEditors.DateEdit DataWystawienia;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraEditors.SimpleButton cmbKontrahent_Wybierz;
        private Dodatki.Interfejs.dsSearchLookUpEdit cmbKontrahent;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraRichEdit.RichEditControl Kontrahent_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.Xpo.XPServerCollectionSource Dane_Kontrahenci;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNIP;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView PozycjeWytworzone_WidokListy;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIlosc_Klient;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIloscGranulatu_Klient;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUdzialProcentowy_Zawartosc;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colZawartosc_Klient;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView UzyskaneTowary_WidokListy;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_Ilosc_Klient;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIloscWDostawie_Klient;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Przepisz_Klient;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie_Drukuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie_Podglad;
        private DevExpress.XtraBars.PopupMenu MenuDrukowanie;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PozycjeWytworzone_Usun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PozycjeZrodlowe_Usun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.TextEdit NumerZrodlowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.MemoEdit Uwagi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCzystyTowar_Klient;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand Otrzymane_Band_Produkcyjna;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCzystyTowar;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand Otrzymane_Band_Klient;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand Uzyskane_Band_Produkcyjna;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand Uzyskane_Band_Klient;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col2CzystyTowar_Klient;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PozycjeWytworzone_Lista = new DevExpress.XtraGrid.GridControl();
            this.PozycjeWytworzone_WidokListy = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.PozycjeZrodlowe_Lista = new DevExpress.XtraGrid.GridControl();
            this.PozycjeZrodlowe_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.UzyskaneTowary_Lista = new DevExpress.XtraGrid.GridControl();
            this.UzyskaneTowary_WidokListy = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.cmbKontrahent = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.cmbKontrahent_Wybierz = new DevExpress.XtraEditors.SimpleButton();
            this.Kontrahent_Info = new DevExpress.XtraRichEdit.RichEditControl();
            this.Dane_Kontrahenci = new DevExpress.Xpo.XPServerCollectionSource();
            this.Przycisk_PozycjeWytworzone_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_PozycjeWytworzone_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_PozycjeZrodlowe_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Dodaj_PZ = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Dodaj_Depozyt = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Przepisz_Klient = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.MenuDrukowanie_Drukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukowanie_Podglad = new DevExpress.XtraBars.BarSubItem();

            // Listy
            this.PozycjeWytworzone_Lista.MainView = this.PozycjeWytworzone_WidokListy;
            this.PozycjeWytworzone_Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.PozycjeWytworzone_WidokListy });
            this.PozycjeWytworzone_WidokListy.GridControl = this.PozycjeWytworzone_Lista;
            this.PozycjeWytworzone_WidokListy.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.PozycjeWytworzone_WidokListy_CellValueChanged);
            this.PozycjeZrodlowe_Lista.MainView = this.PozycjeZrodlowe_WidokListy;
            this.PozycjeZrodlowe_Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.PozycjeZrodlowe_WidokListy });
            this.PozycjeZrodlowe_WidokListy.GridControl = this.PozycjeZrodlowe_Lista;
            this.PozycjeZrodlowe_WidokListy.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.PozycjeZrodlowe_WidokListy_CellValueChanged);
            this.UzyskaneTowary_Lista.MainView = this.UzyskaneTowary_WidokListy;
            this.UzyskaneTowary_Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.UzyskaneTowary_WidokListy });
            this.UzyskaneTowary_WidokListy.GridControl = this.UzyskaneTowary_Lista;
            this.UzyskaneTowary_WidokListy.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.UzyskaneTowary_WidokListy_CellValueChanged);

            // Kontrahent
            this.Dane_Kontrahenci.ObjectType = typeof(Allemex.Kontrahenci.xKontrahent);
            this.cmbKontrahent.Properties.DisplayMember = "Nazwa";
            this.cmbKontrahent.Properties.ValueMember = "Id";
            this.cmbKontrahent.EditValueChanged += new System.EventHandler(this.cmbKontrahent_EditValueChanged);
            this.cmbKontrahent_Wybierz.Text = "Wybierz";
            this.cmbKontrahent_Wybierz.Click += new System.EventHandler(this.cmbKontrahent_Wybierz_Click);

            // przyciski
            this.Przycisk_PozycjeWytworzone_Dodaj.Text = "Dodaj";
            this.Przycisk_PozycjeWytworzone_Dodaj.Click += new System.EventHandler(this.Przycisk_PozycjeWytworzone_Dodaj_Click);
            this.Przycisk_PozycjeWytworzone_Usun.Text = "Usuń";
            this.Przycisk_PozycjeWytworzone_Usun.Click += new System.EventHandler(this.Przycisk_PozycjeWytworzone_Usun_Click);
            this.Przycisk_PozycjeZrodlowe_Usun.Text = "Usuń";
            this.Przycisk_PozycjeZrodlowe_Usun.Click += new System.EventHandler(this.Przycisk_PozycjeZrodlowe_Usun_Click);
            this.Przycisk_Dodaj_PZ.Text = "Dodaj z PZ";
            this.Przycisk_Dodaj_PZ.Click += new System.EventHandler(this.Przycisk_Dodaj_PZ_Click);
            this.Przycisk_Dodaj_Depozyt.Text = "Dodaj z depozytu";
            this.Przycisk_Dodaj_Depozyt.Click += new System.EventHandler(this.Przycisk_Dodaj_Depozyt_Click);
            this.Przycisk_Przepisz_Klient.Text = "Przepisz do danych klienta";
            this.Przycisk_Przepisz_Klient.Click += new System.EventHandler(this.Przycisk_Przepisz_Klient_Click);
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            this.MenuDrukowanie_Drukuj.Caption = "Drukuj";
            this.MenuDrukowanie_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_ItemClick);
            this.MenuDrukowanie_Podglad.Caption = "Podgląd";
            this.MenuDrukowanie_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_ItemClick);
            this.layoutControl1.HideCustomization += new System.EventHandler(this.LayoutControl1_HideCustomization);

            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Controls.Add(this.cmbKontrahent);
            this.layoutControl1.Controls.Add(this.cmbKontrahent_Wybierz);
            this.layoutControl1.Controls.Add(this.Kontrahent_Info);
            this.layoutControl1.Controls.Add(this.Przycisk_Dodaj_PZ);
            this.layoutControl1.Controls.Add(this.Przycisk_Dodaj_Depozyt);
            this.layoutControl1.Controls.Add(this.PozycjeZrodlowe_Lista);
            this.layoutControl1.Controls.Add(this.Przycisk_PozycjeZrodlowe_Usun);
            this.layoutControl1.Controls.Add(this.PozycjeWytworzone_Lista);
            this.layoutControl1.Controls.Add(this.Przycisk_PozycjeWytworzone_Dodaj);
            this.layoutControl1.Controls.Add(this.Przycisk_PozycjeWytworzone_Usun);
            this.layoutControl1.Controls.Add(this.UzyskaneTowary_Lista);
            this.layoutControl1.Controls.Add(this.Przycisk_Przepisz_Klient);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.Controls.Add(this.layoutControl1);
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Name = "ProtokolPrzerobu_Okno";
            this.Text = "Protokół przerobu";
            this.Load += new System.EventHandler(this.ProtokolPrzerobu_Okno_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProtokolPrzerobu_Okno_FormClosing);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
