using Allemex.Dodatki;

namespace Allemex.Odpady
{
    partial class PZSprzetPozycja_Okno
    {
        private System.ComponentModel.IContainer components = null;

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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dane_Towary = new DevExpress.Xpo.XPCollection();
            this.cmbTowar = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZrodloPochodzenia_Opis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Link_WybierzTowar = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.NazwaSprzetu = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.KodOdpadu_Info = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.RodzajOdpadu_Info = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ZrodloPochodzenia = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.NumerGrupy = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.NazwaGrupy = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.NumerRodzaju = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.NazwaRodzaju = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Link_WybierzRodzaj = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Jednostka = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Masa = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.CenaNetto = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.WartoscNetto = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.KartaEwidencji = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Menu_KEO = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_KEZSEiE = new DevExpress.XtraBars.BarButtonItem();
            this.MenuKarta = new DevExpress.XtraBars.PopupMenu(this.components);
            this.Wydano = new DevExpress.XtraEditors.CalcEdit();
            this.Kontener_Wydano = new DevExpress.XtraLayout.LayoutControlItem();
            this.KartaEwidencji_UsunieciePowiazania = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Prowizja = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbStawkaVAT = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();

            this.layoutControl1.BeginUpdate();
            this.SuspendLayout();

            // PaskiNarzedzi
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.Menu_KEO,
                this.Menu_KEZSEiE});
            this.PaskiNarzedzi.MaxItemId = 2;

            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;

            // Menu_KEO
            this.Menu_KEO.Caption = "Karta ewidencji odpadów";
            this.Menu_KEO.Id = 0;
            this.Menu_KEO.Name = "Menu_KEO";
            this.Menu_KEO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_KEO_ItemClick);

            // Menu_KEZSEiE
            this.Menu_KEZSEiE.Caption = "Karta ewidencji zużytego sprzętu elektrycznego i elektronicznego";
            this.Menu_KEZSEiE.Id = 1;
            this.Menu_KEZSEiE.Name = "Menu_KEZSEiE";
            this.Menu_KEZSEiE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_KEZSEiE_ItemClick);

            // MenuKarta
            this.MenuKarta.Manager = this.PaskiNarzedzi;
            this.MenuKarta.Name = "MenuKarta";

            // Dane_Towary
            this.Dane_Towary.ObjectType = typeof(Sprzet);

            // searchLookUpEdit1View
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            this.colNazwaGrupy.Caption = "Nazwa grupy";
            this.colNazwaGrupy.FieldName = "NazwaGrupy";
            this.colNazwaGrupy.Name = "colNazwaGrupy";
            this.colNazwaGrupy.Visible = true;
            this.colNazwaGrupy.VisibleIndex = 1;
            this.colNazwaRodzaju.Caption = "Nazwa rodzaju";
            this.colNazwaRodzaju.FieldName = "NazwaRodzaju";
            this.colNazwaRodzaju.Name = "colNazwaRodzaju";
            this.colNazwaRodzaju.Visible = true;
            this.colNazwaRodzaju.VisibleIndex = 2;
            this.colZrodloPochodzenia_Opis.Caption = "Źródło pochodzenia";
            this.colZrodloPochodzenia_Opis.FieldName = "ZrodloPochodzenia_Opis";
            this.colZrodloPochodzenia_Opis.Name = "colZrodloPochodzenia_Opis";
            this.colZrodloPochodzenia_Opis.Visible = true;
            this.colZrodloPochodzenia_Opis.VisibleIndex = 3;
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Name = "colKodOdpadu";
            this.colKodOdpadu.Visible = true;
            this.colKodOdpadu.VisibleIndex = 4;
            this.colKodTowaru.Caption = "Kod towaru";
            this.colKodTowaru.FieldName = "KodTowaru";
            this.colKodTowaru.Name = "colKodTowaru";
            this.colKodTowaru.Visible = true;
            this.colKodTowaru.VisibleIndex = 5;
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colNazwa,
                this.colNazwaGrupy,
                this.colNazwaRodzaju,
                this.colZrodloPochodzenia_Opis,
                this.colKodOdpadu,
                this.colKodTowaru});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;

            // cmbTowar
            this.cmbTowar.Name = "cmbTowar";
            this.cmbTowar.Properties.DataSource = this.Dane_Towary;
            this.cmbTowar.Properties.DisplayMember = "Nazwa";
            this.cmbTowar.Properties.PopupView = this.searchLookUpEdit1View;
            this.cmbTowar.EditValueChanged += new System.EventHandler(this.cmbTowar_EditValueChanged);

            // Link_WybierzTowar
            this.Link_WybierzTowar.EditValue = "Wybierz towar";
            this.Link_WybierzTowar.Name = "Link_WybierzTowar";
            this.Link_WybierzTowar.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzTowar_OpenLink);

            // Link_WybierzRodzaj
            this.Link_WybierzRodzaj.EditValue = "Wybierz rodzaj";
            this.Link_WybierzRodzaj.Name = "Link_WybierzRodzaj";
            this.Link_WybierzRodzaj.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzRodzaj_OpenLink);

            // NazwaSprzetu, KodOdpadu_Info, RodzajOdpadu_Info
            this.NazwaSprzetu.Name = "NazwaSprzetu";
            this.KodOdpadu_Info.Name = "KodOdpadu_Info";
            this.RodzajOdpadu_Info.Name = "RodzajOdpadu_Info";

            // ZrodloPochodzenia
            this.ZrodloPochodzenia.Name = "ZrodloPochodzenia";
            this.ZrodloPochodzenia.Properties.Items.AddRange(System.Enum.GetNames(typeof(Allemex.Odpady.ZrodloPochodzenia)));
            this.ZrodloPochodzenia.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            // NumerGrupy, NazwaGrupy, NumerRodzaju, NazwaRodzaju
            this.NumerGrupy.Name = "NumerGrupy";
            this.NazwaGrupy.Name = "NazwaGrupy";
            this.NumerRodzaju.Name = "NumerRodzaju";
            this.NazwaRodzaju.Name = "NazwaRodzaju";

            // Jednostka
            this.Jednostka.Name = "Jednostka";

            // Masa, CenaNetto, WartoscNetto, Wydano
            this.Masa.Name = "Masa";
            this.CenaNetto.Name = "CenaNetto";
            this.CenaNetto.EditValueChanged += new System.EventHandler(this.CenaNetto_EditValueChanged);
            this.WartoscNetto.Name = "WartoscNetto";
            this.Wydano.Name = "Wydano";

            // Prowizja
            this.Prowizja.Name = "Prowizja";
            this.Prowizja.Properties.Caption = "Prowizja";

            // cmbStawkaVAT
            this.cmbStawkaVAT.Name = "cmbStawkaVAT";

            // KartaEwidencji
            this.KartaEwidencji.Name = "KartaEwidencji";

            // dropDownButton1
            this.dropDownButton1.DropDownControl = this.MenuKarta;
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.Text = "Karta ewidencji";

            // KartaEwidencji_UsunieciePowiazania
            this.KartaEwidencji_UsunieciePowiazania.Name = "KartaEwidencji_UsunieciePowiazania";
            this.KartaEwidencji_UsunieciePowiazania.Text = "Usuń powiązanie";
            this.KartaEwidencji_UsunieciePowiazania.Click += new System.EventHandler(this.KartaEwidencji_UsunieciePowiazania_Click);

            // Przycisk_OK
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);

            // Przycisk_Anuluj
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";

            // layoutControl1
            this.layoutControl1.Controls.Add(this.cmbTowar);
            this.layoutControl1.Controls.Add(this.Link_WybierzTowar);
            this.layoutControl1.Controls.Add(this.NazwaSprzetu);
            this.layoutControl1.Controls.Add(this.NumerGrupy);
            this.layoutControl1.Controls.Add(this.NazwaGrupy);
            this.layoutControl1.Controls.Add(this.NumerRodzaju);
            this.layoutControl1.Controls.Add(this.NazwaRodzaju);
            this.layoutControl1.Controls.Add(this.Link_WybierzRodzaj);
            this.layoutControl1.Controls.Add(this.KodOdpadu_Info);
            this.layoutControl1.Controls.Add(this.RodzajOdpadu_Info);
            this.layoutControl1.Controls.Add(this.ZrodloPochodzenia);
            this.layoutControl1.Controls.Add(this.Jednostka);
            this.layoutControl1.Controls.Add(this.Masa);
            this.layoutControl1.Controls.Add(this.CenaNetto);
            this.layoutControl1.Controls.Add(this.Prowizja);
            this.layoutControl1.Controls.Add(this.WartoscNetto);
            this.layoutControl1.Controls.Add(this.cmbStawkaVAT);
            this.layoutControl1.Controls.Add(this.KartaEwidencji);
            this.layoutControl1.Controls.Add(this.dropDownButton1);
            this.layoutControl1.Controls.Add(this.KartaEwidencji_UsunieciePowiazania);
            this.layoutControl1.Controls.Add(this.Wydano);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.MenuManager = this.PaskiNarzedzi;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;

            // layoutControlGroup1
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.TextVisible = false;

            // layoutControlGroup2
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Text = "Towar";

            // layoutControlGroup3
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Text = "Ilość i wartość";

            // items
            this.layoutControlItem1.Control = this.Przycisk_OK;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2.Control = this.Przycisk_Anuluj;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem3.Control = this.cmbTowar;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "Towar";
            this.layoutControlItem4.Control = this.Link_WybierzTowar;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem5.Control = this.NazwaSprzetu;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Text = "Nazwa sprzętu";
            this.layoutControlItem6.Control = this.KodOdpadu_Info;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Text = "Kod odpadu";
            this.layoutControlItem7.Control = this.RodzajOdpadu_Info;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Text = "Rodzaj odpadu";
            this.layoutControlItem8.Control = this.ZrodloPochodzenia;
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Text = "Źródło pochodzenia";
            this.layoutControlItem9.Control = this.NumerGrupy;
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Text = "Numer grupy";
            this.layoutControlItem10.Control = this.NazwaGrupy;
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Text = "Nazwa grupy";
            this.layoutControlItem11.Control = this.NumerRodzaju;
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Text = "Numer rodzaju";
            this.layoutControlItem12.Control = this.NazwaRodzaju;
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Text = "Nazwa rodzaju";
            this.layoutControlItem13.Control = this.Link_WybierzRodzaj;
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.TextVisible = false;
            this.layoutControlItem14.Control = this.Jednostka;
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Text = "Jednostka";
            this.layoutControlItem15.Control = this.Masa;
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Text = "Masa";
            this.layoutControlItem16.Control = this.CenaNetto;
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Text = "Cena netto";
            this.layoutControlItem17.Control = this.WartoscNetto;
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Text = "Wartość netto";
            this.layoutControlItem18.Control = this.KartaEwidencji;
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Text = "Karta ewidencji";
            this.layoutControlItem19.Control = this.dropDownButton1;
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.TextVisible = false;
            this.layoutControlItem20.Control = this.KartaEwidencji_UsunieciePowiazania;
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.TextVisible = false;
            this.layoutControlItem21.Control = this.Prowizja;
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.TextVisible = false;
            this.layoutControlItem22.Control = this.cmbStawkaVAT;
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Text = "Stawka VAT";
            this.Kontener_Wydano.Control = this.Wydano;
            this.Kontener_Wydano.Name = "Kontener_Wydano";
            this.Kontener_Wydano.Text = "Wydano";
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem6.Name = "emptySpaceItem6";

            this.layoutControlGroup1.AddItem(this.layoutControlGroup2);
            this.layoutControlGroup2.AddItem(this.layoutControlItem3);
            this.layoutControlGroup2.AddItem(this.layoutControlItem4, this.layoutControlItem3, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup2.AddItem(this.layoutControlItem5, this.layoutControlItem3, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            this.layoutControlGroup2.AddItem(this.layoutControlItem9, this.layoutControlItem5, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            this.layoutControlGroup2.AddItem(this.layoutControlItem10, this.layoutControlItem9, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup2.AddItem(this.layoutControlItem11, this.layoutControlItem9, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            this.layoutControlGroup2.AddItem(this.layoutControlItem12, this.layoutControlItem11, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup2.AddItem(this.layoutControlItem13, this.layoutControlItem12, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup2.AddItem(this.layoutControlItem6, this.layoutControlItem11, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            this.layoutControlGroup2.AddItem(this.emptySpaceItem4, this.layoutControlItem6, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup2.AddItem(this.layoutControlItem7, this.layoutControlItem6, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            this.layoutControlGroup2.AddItem(this.layoutControlItem8, this.layoutControlItem7, DevExpress.XtraLayout.Utils.InsertType.Bottom);

            this.layoutControlGroup1.AddItem(this.layoutControlGroup3, this.layoutControlGroup2, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            this.layoutControlGroup3.AddItem(this.layoutControlItem14);
            this.layoutControlGroup3.AddItem(this.layoutControlItem15, this.layoutControlItem14, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            this.layoutControlGroup3.AddItem(this.layoutControlItem16, this.layoutControlItem15, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            this.layoutControlGroup3.AddItem(this.layoutControlItem21, this.layoutControlItem16, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup3.AddItem(this.layoutControlItem17, this.layoutControlItem16, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            this.layoutControlGroup3.AddItem(this.layoutControlItem22, this.layoutControlItem17, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup3.AddItem(this.layoutControlItem18, this.layoutControlItem17, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            this.layoutControlGroup3.AddItem(this.layoutControlItem19, this.layoutControlItem18, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup3.AddItem(this.layoutControlItem20, this.layoutControlItem19, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup3.AddItem(this.Kontener_Wydano, this.layoutControlItem18, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            this.layoutControlGroup3.AddItem(this.emptySpaceItem5, this.Kontener_Wydano, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup3.AddItem(this.emptySpaceItem6, this.Kontener_Wydano, DevExpress.XtraLayout.Utils.InsertType.Bottom);

            this.layoutControlGroup1.AddItem(this.emptySpaceItem2, this.layoutControlGroup3, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem1, this.emptySpaceItem2, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            this.layoutControlGroup1.AddItem(this.layoutControlItem1, this.emptySpaceItem1, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.layoutControlItem2, this.layoutControlItem1, DevExpress.XtraLayout.Utils.InsertType.Right);

            // PZSprzetPozycja_Okno
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(640, 600);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PZSprzetPozycja_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pozycja przyjęcia sprzętu";
            this.Load += new System.EventHandler(this.PZSprzetPozycja_Okno_Load);

            this.layoutControl1.EndUpdate();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.Xpo.XPCollection Dane_Towary;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbTowar;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn colZrodloPochodzenia_Opis;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzTowar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit NazwaSprzetu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit KodOdpadu_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.MemoEdit RodzajOdpadu_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        public DevExpress.XtraEditors.ComboBoxEdit ZrodloPochodzenia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.TextEdit NumerGrupy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit NazwaGrupy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.TextEdit NumerRodzaju;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit NazwaRodzaju;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzRodzaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.ComboBoxEdit Jednostka;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.CalcEdit Masa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.CalcEdit CenaNetto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.CalcEdit WartoscNetto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraEditors.TextEdit KartaEwidencji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Menu_KEO;
        private DevExpress.XtraBars.BarButtonItem Menu_KEZSEiE;
        private DevExpress.XtraBars.PopupMenu MenuKarta;
        private DevExpress.XtraEditors.CalcEdit Wydano;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Wydano;
        private DevExpress.XtraEditors.SimpleButton KartaEwidencji_UsunieciePowiazania;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.CheckEdit Prowizja;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.ComboBoxEdit cmbStawkaVAT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
    }
}
