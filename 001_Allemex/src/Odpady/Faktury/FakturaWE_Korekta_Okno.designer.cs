namespace Allemex.Odpady.Faktury
{
	partial class FakturaWE_Korekta_Okno
	{

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraEditors.MemoEdit Komentarz;
		private DevExpress.XtraEditors.MemoEdit PowodKorekty;
		private DevExpress.XtraEditors.DropDownButton dropDownButton1;
		private DevExpress.XtraEditors.ComboBoxEdit cmbKontoBankowe;
		private DevExpress.XtraEditors.ComboBoxEdit cmbFormaPlatnosci;
		private DevExpress.XtraEditors.DateEdit TerminPlatnosci;
		private DevExpress.XtraRichEdit.RichEditControl Nabywca_Info;
		private DevExpress.XtraEditors.DateEdit Korygowany_DataWystawienia;
		private DevExpress.XtraEditors.DateEdit DataWystawienia;
		private DevExpress.XtraEditors.TextEdit Korygowany_Numer;
		private DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
		private DevExpress.XtraEditors.TextEdit Numer;
		private DevExpress.XtraEditors.ComboBoxEdit cmbFirma;
		private DevExpress.XtraEditors.SimpleButton Przycisk_Usun;
		private DevExpress.XtraEditors.CalcEdit RazemZwrot;
		private DevExpress.XtraEditors.SimpleButton Przycisk_Modyfikuj;
		private DevExpress.XtraGrid.GridControl Lista;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
		private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
		private DevExpress.XtraGrid.Columns.GridColumn colIlosc;
		private DevExpress.XtraGrid.Columns.GridColumn colNowaIlosc;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraGrid.Columns.GridColumn colWartoscKorekty;
		private DevExpress.XtraGrid.GridControl Lista_PodsumowanieVAT;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListyPodsumowanie;
		private DevExpress.XtraGrid.Columns.GridColumn kolStawkaVAT;
		private DevExpress.XtraGrid.Columns.GridColumn kolWartoscN;
		private DevExpress.XtraGrid.Columns.GridColumn kolWartoscVAT;
		private DevExpress.XtraGrid.Columns.GridColumn kolWartoscBrutto;
		private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
		private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
		private DevExpress.XtraLayout.LayoutControlItem Etykieta_RazemZwrot;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
		private DevExpress.XtraBars.BarManager PaskiNarzedzi;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.PopupMenu MenuDrukowanie;
		private DevExpress.XtraBars.BarSubItem MenuDrukuj;
		private DevExpress.XtraBars.BarSubItem MenuPodgladWydruku;
		private DevExpress.XtraEditors.DropDownButton dropDownButton2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
		private DevExpress.XtraBars.PopupMenu MenuWyslij;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraBars.BarButtonItem MenuWyslij_Uzytkownika_BarButtonItem;
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.Numer = new DevExpress.XtraEditors.TextEdit();
			this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
			this.cmbFormaPlatnosci = new DevExpress.XtraEditors.ComboBoxEdit();
			this.Nabywca_Info = new DevExpress.XtraRichEdit.RichEditControl();
			this.Lista = new DevExpress.XtraGrid.GridControl();
			this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNowaIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWartoscKorekty = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Przycisk_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
			this.Przycisk_Usun = new DevExpress.XtraEditors.SimpleButton();
			this.Lista_PodsumowanieVAT = new DevExpress.XtraGrid.GridControl();
			this.WidokListyPodsumowanie = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.kolStawkaVAT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.kolWartoscN = new DevExpress.XtraGrid.Columns.GridColumn();
			this.kolWartoscVAT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.kolWartoscBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RazemZwrot = new DevExpress.XtraEditors.CalcEdit();
			this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
			this.dropDownButton2 = new DevExpress.XtraEditors.DropDownButton();
			this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
			this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
			this.MenuDrukowanie = new DevExpress.XtraBars.PopupMenu(this.components);
			this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
			this.MenuPodgladWydruku = new DevExpress.XtraBars.BarSubItem();
			this.MenuWyslij = new DevExpress.XtraBars.PopupMenu(this.components);
			MenuWyslij_Uzytkownika_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.AddItem("Numer", this.Numer);
			this.layoutControl1.AddItem("Data wystawienia", this.DataWystawienia);
			this.layoutControl1.AddItem("Forma płatności", this.cmbFormaPlatnosci);
			this.layoutControl1.AddItem("Nabywca", this.Nabywca_Info);
			this.layoutControl1.AddItem("Pozycje", this.Lista);
			this.layoutControl1.AddItem("", this.Przycisk_Modyfikuj);
			this.layoutControl1.AddItem("", this.Przycisk_Usun);
			this.layoutControl1.AddItem("Podsumowanie VAT", this.Lista_PodsumowanieVAT);
			this.layoutControl1.AddItem("Razem zwrot", this.RazemZwrot);
			this.layoutControl1.AddItem("", this.dropDownButton1);
			this.layoutControl1.AddItem("", this.dropDownButton2);
			this.layoutControl1.AddItem("", this.Przycisk_OK);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Name = "layoutControl1";
			// 
			// cmbFormaPlatnosci
			// 
			this.cmbFormaPlatnosci.SelectedIndexChanged += new System.EventHandler(this.cmbFormaPlatnosci_SelectedIndexChanged);
			// 
			// Lista
			// 
			this.Lista.MainView = this.WidokListy;
			this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.WidokListy});
			this.WidokListy.GridControl = this.Lista;
			this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colNazwaTowaru,
			this.colIlosc,
			this.colNowaIlosc,
			this.colWartoscKorekty});
			this.colNazwaTowaru.Caption = "Nazwa";
			this.colNazwaTowaru.FieldName = "NazwaTowaru";
			this.colNazwaTowaru.Visible = true;
			this.colIlosc.Caption = "Ilość";
			this.colIlosc.FieldName = "Ilosc";
			this.colIlosc.Visible = true;
			this.colNowaIlosc.Caption = "Nowa ilość";
			this.colNowaIlosc.FieldName = "NowaIlosc";
			this.colNowaIlosc.Visible = true;
			this.colWartoscKorekty.Caption = "Wartość korekty";
			this.colWartoscKorekty.FieldName = "Nowa_WartoscBrutto";
			this.colWartoscKorekty.Visible = true;
			// 
			// Przycisk_Modyfikuj
			// 
			this.Przycisk_Modyfikuj.Text = "Modyfikuj";
			this.Przycisk_Modyfikuj.Click += new System.EventHandler(this.Przycisk_Modyfikuj_Click);
			// 
			// Przycisk_Usun
			// 
			this.Przycisk_Usun.Text = "Usuń";
			this.Przycisk_Usun.Click += new System.EventHandler(this.Przycisk_Usun_Click);
			// 
			// Lista_PodsumowanieVAT
			// 
			this.Lista_PodsumowanieVAT.MainView = this.WidokListyPodsumowanie;
			this.Lista_PodsumowanieVAT.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.WidokListyPodsumowanie});
			this.WidokListyPodsumowanie.GridControl = this.Lista_PodsumowanieVAT;
			this.WidokListyPodsumowanie.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.kolStawkaVAT,
			this.kolWartoscN,
			this.kolWartoscVAT,
			this.kolWartoscBrutto});
			this.kolStawkaVAT.Caption = "Stawka VAT";
			this.kolStawkaVAT.FieldName = "Stawka";
			this.kolStawkaVAT.Visible = true;
			this.kolWartoscN.Caption = "Netto";
			this.kolWartoscN.FieldName = "Netto";
			this.kolWartoscN.Visible = true;
			this.kolWartoscVAT.Caption = "VAT";
			this.kolWartoscVAT.FieldName = "VAT";
			this.kolWartoscVAT.Visible = true;
			this.kolWartoscBrutto.Caption = "Brutto";
			this.kolWartoscBrutto.FieldName = "Brutto";
			this.kolWartoscBrutto.Visible = true;
			// 
			// dropDownButton1
			// 
			this.dropDownButton1.DropDownControl = this.MenuDrukowanie;
			this.dropDownButton1.Text = "Drukuj";
			// 
			// dropDownButton2
			// 
			this.dropDownButton2.DropDownControl = this.MenuWyslij;
			this.dropDownButton2.Text = "Wyślij";
			// 
			// Przycisk_OK
			// 
			this.Przycisk_OK.Text = "OK";
			this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
			// 
			// PaskiNarzedzi
			// 
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
			this.PaskiNarzedzi.Form = this;
			this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.MenuDrukuj,
			this.MenuPodgladWydruku,
			MenuWyslij_Uzytkownika_BarButtonItem});
			// 
			// MenuDrukowanie
			// 
			this.MenuDrukowanie.Manager = this.PaskiNarzedzi;
			this.MenuDrukowanie.AddItems(new DevExpress.XtraBars.BarItem[] {
			this.MenuDrukuj,
			this.MenuPodgladWydruku});
			this.MenuDrukuj.Caption = "Drukuj";
			this.MenuDrukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_ItemClick);
			this.MenuPodgladWydruku.Caption = "Podgląd wydruku";
			this.MenuPodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_ItemClick);
			// 
			// MenuWyslij
			// 
			this.MenuWyslij.Manager = this.PaskiNarzedzi;
			this.MenuWyslij.AddItem(MenuWyslij_Uzytkownika_BarButtonItem);
			MenuWyslij_Uzytkownika_BarButtonItem.Caption = "Wyślij do nabywcy";
			MenuWyslij_Uzytkownika_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wyslij_Uzytkownika_ItemClick);
			// 
			// FakturaWE_Korekta_Okno
			// 
			this.ClientSize = new System.Drawing.Size(900, 700);
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "FakturaWE_Korekta_Okno";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Korekta faktury";
			this.Load += new System.EventHandler(this.FakturaWE_Korekta_Okno_Load);
			this.ResumeLayout(false);
		}
    }
}
