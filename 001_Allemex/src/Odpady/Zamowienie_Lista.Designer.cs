namespace Allemex.Odpady
{
	partial class Zamowienie_Lista
	{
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
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.Lista = new DevExpress.XtraGrid.GridControl();
			this.Dane = new DevExpress.Xpo.XPCollection();
			this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colTyp_Opis = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAwizo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDataZgloszenia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDataRealizacji = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStatus_Opis = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProcentRealizacji = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAnulowane = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDataAnulowania = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPowodAnulowania = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
			this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
			this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
			this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
			this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
			this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
			this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
			this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
			this.Przycisk_AnulujZamowienie = new DevExpress.XtraBars.BarButtonItem();
			this.Przycisk_Zrealizuj = new DevExpress.XtraBars.BarButtonItem();
			this.Przycisk_UstawFlage = new DevExpress.XtraBars.BarButtonItem();
			this.Przycisk_UsunFlage = new DevExpress.XtraBars.BarButtonItem();
			this.MenuPowiazane = new DevExpress.XtraBars.BarSubItem();
			this.MenuPowiazane_KPO = new DevExpress.XtraBars.BarButtonItem();
			this.MenuPowiazane_Faktura = new DevExpress.XtraBars.BarButtonItem();
			this.MenuPowiazane_Generuj_PZ = new DevExpress.XtraBars.BarButtonItem();
			this.MenuPowiazane_Generuj_WZ = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			this.MenuRaporty_Zamowienie_Odpad_Lista = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
			this.MenuWidok_Wszystkie = new DevExpress.XtraBars.BarButtonItem();
			this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
			this.MenuSpecjalne_Archiwalne_Oznacz = new DevExpress.XtraBars.BarButtonItem();
			this.MenuSpecjalne_Archiwalne_Cofnij = new DevExpress.XtraBars.BarButtonItem();
			this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.Lista);
			this.layoutControl1.Controls.Add(this.Przycisk_OK);
			this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 24);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(900, 536);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// Lista
			// 
			this.Lista.DataSource = this.Dane;
			this.Lista.Location = new System.Drawing.Point(12, 12);
			this.Lista.MainView = this.WidokListy;
			this.Lista.Name = "Lista";
			this.Lista.Size = new System.Drawing.Size(876, 474);
			this.Lista.TabIndex = 4;
			this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.WidokListy});
			// 
			// Dane
			// 
			this.Dane.ObjectType = typeof(Allemex.Odpady.Zamowienie);
			// 
			// WidokListy
			// 
			this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colTyp_Opis,
			this.colAwizo,
			this.colNumer,
			this.colDataZgloszenia,
			this.colDataRealizacji,
			this.colStatus_Opis,
			this.gridColumn1,
			this.gridColumn2,
			this.colProcentRealizacji,
			this.colAnulowane,
			this.colDataAnulowania,
			this.colPowodAnulowania,
			this.gridColumn3,
			this.gridColumn4,
			this.gridColumn5,
			this.gridColumn6,
			this.gridColumn7});
			this.WidokListy.GridControl = this.Lista;
			this.WidokListy.Name = "WidokListy";
			this.WidokListy.OptionsBehavior.Editable = false;
			this.WidokListy.OptionsView.ShowGroupPanel = false;
			this.WidokListy.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.WidokListy_RowStyle);
			this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
			this.WidokListy.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.WidokListy_FocusedRowChanged);
			// 
			// colTyp_Opis
			// 
			this.colTyp_Opis.Caption = "Typ";
			this.colTyp_Opis.FieldName = "Typ_Opis";
			this.colTyp_Opis.Name = "colTyp_Opis";
			this.colTyp_Opis.Visible = true;
			this.colTyp_Opis.VisibleIndex = 0;
			// 
			// colAwizo
			// 
			this.colAwizo.Caption = "Awizo";
			this.colAwizo.FieldName = "Awizo";
			this.colAwizo.Name = "colAwizo";
			this.colAwizo.Visible = true;
			this.colAwizo.VisibleIndex = 5;
			// 
			// colNumer
			// 
			this.colNumer.Caption = "Numer";
			this.colNumer.FieldName = "Numer";
			this.colNumer.Name = "colNumer";
			this.colNumer.Visible = true;
			this.colNumer.VisibleIndex = 1;
			// 
			// colDataZgloszenia
			// 
			this.colDataZgloszenia.Caption = "Data zgłoszenia";
			this.colDataZgloszenia.FieldName = "DataZgloszenia";
			this.colDataZgloszenia.Name = "colDataZgloszenia";
			this.colDataZgloszenia.Visible = true;
			this.colDataZgloszenia.VisibleIndex = 2;
			// 
			// colDataRealizacji
			// 
			this.colDataRealizacji.Caption = "Data realizacji";
			this.colDataRealizacji.FieldName = "DataRealizacji";
			this.colDataRealizacji.Name = "colDataRealizacji";
			this.colDataRealizacji.Visible = true;
			this.colDataRealizacji.VisibleIndex = 3;
			// 
			// colStatus_Opis
			// 
			this.colStatus_Opis.Caption = "Status";
			this.colStatus_Opis.FieldName = "Status_Opis";
			this.colStatus_Opis.Name = "colStatus_Opis";
			this.colStatus_Opis.Visible = true;
			this.colStatus_Opis.VisibleIndex = 4;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Name = "gridColumn1";
			// 
			// gridColumn2
			// 
			this.gridColumn2.Name = "gridColumn2";
			// 
			// colProcentRealizacji
			// 
			this.colProcentRealizacji.Caption = "Realizacja %";
			this.colProcentRealizacji.FieldName = "ProcentRealizacji";
			this.colProcentRealizacji.Name = "colProcentRealizacji";
			this.colProcentRealizacji.Visible = true;
			this.colProcentRealizacji.VisibleIndex = 6;
			// 
			// colAnulowane
			// 
			this.colAnulowane.Caption = "Anulowane";
			this.colAnulowane.FieldName = "Anulowane";
			this.colAnulowane.Name = "colAnulowane";
			// 
			// colDataAnulowania
			// 
			this.colDataAnulowania.Caption = "Data anulowania";
			this.colDataAnulowania.FieldName = "DataAnulowania";
			this.colDataAnulowania.Name = "colDataAnulowania";
			// 
			// colPowodAnulowania
			// 
			this.colPowodAnulowania.Caption = "Powód anulowania";
			this.colPowodAnulowania.FieldName = "PowodAnulowania";
			this.colPowodAnulowania.Name = "colPowodAnulowania";
			// 
			// gridColumn3
			// 
			this.gridColumn3.Name = "gridColumn3";
			// 
			// gridColumn4
			// 
			this.gridColumn4.Name = "gridColumn4";
			// 
			// gridColumn5
			// 
			this.gridColumn5.Name = "gridColumn5";
			// 
			// gridColumn6
			// 
			this.gridColumn6.Name = "gridColumn6";
			// 
			// gridColumn7
			// 
			this.gridColumn7.Name = "gridColumn7";
			// 
			// Przycisk_OK
			// 
			this.Przycisk_OK.Location = new System.Drawing.Point(628, 500);
			this.Przycisk_OK.Name = "Przycisk_OK";
			this.Przycisk_OK.Size = new System.Drawing.Size(126, 24);
			this.Przycisk_OK.StyleController = this.layoutControl1;
			this.Przycisk_OK.TabIndex = 5;
			this.Przycisk_OK.Text = "&OK";
			this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
			// 
			// Przycisk_Anuluj
			// 
			this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Przycisk_Anuluj.Location = new System.Drawing.Point(762, 500);
			this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
			this.Przycisk_Anuluj.Size = new System.Drawing.Size(126, 24);
			this.Przycisk_Anuluj.StyleController = this.layoutControl1;
			this.Przycisk_Anuluj.TabIndex = 6;
			this.Przycisk_Anuluj.Text = "&Zamknij";
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem1,
			this.Kontener_Pusty,
			this.Kontener_OK,
			this.Kontener_Anuluj});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(900, 536);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.Lista;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(880, 478);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// Kontener_Pusty
			// 
			this.Kontener_Pusty.Location = new System.Drawing.Point(0, 478);
			this.Kontener_Pusty.Name = "Kontener_Pusty";
			this.Kontener_Pusty.Size = new System.Drawing.Size(610, 38);
			this.Kontener_Pusty.TextSize = new System.Drawing.Size(0, 0);
			// 
			// Kontener_OK
			// 
			this.Kontener_OK.Control = this.Przycisk_OK;
			this.Kontener_OK.Location = new System.Drawing.Point(610, 478);
			this.Kontener_OK.Name = "Kontener_OK";
			this.Kontener_OK.Size = new System.Drawing.Size(135, 38);
			this.Kontener_OK.TextSize = new System.Drawing.Size(0, 0);
			this.Kontener_OK.TextVisible = false;
			// 
			// Kontener_Anuluj
			// 
			this.Kontener_Anuluj.Control = this.Przycisk_Anuluj;
			this.Kontener_Anuluj.Location = new System.Drawing.Point(745, 478);
			this.Kontener_Anuluj.Name = "Kontener_Anuluj";
			this.Kontener_Anuluj.Size = new System.Drawing.Size(135, 38);
			this.Kontener_Anuluj.TextSize = new System.Drawing.Size(0, 0);
			this.Kontener_Anuluj.TextVisible = false;
			// 
			// PaskiNarzedzi
			// 
			this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
			this.bar1});
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
			this.PaskiNarzedzi.Form = this;
			this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.Przycisk_Odswiez,
			this.Przycisk_Dodaj,
			this.Przycisk_Modyfikuj,
			this.Przycisk_Usun,
			this.Przycisk_AnulujZamowienie,
			this.Przycisk_Zrealizuj,
			this.Przycisk_UstawFlage,
			this.Przycisk_UsunFlage,
			this.MenuPowiazane,
			this.MenuPowiazane_KPO,
			this.MenuPowiazane_Faktura,
			this.MenuPowiazane_Generuj_PZ,
			this.MenuPowiazane_Generuj_WZ,
			this.barSubItem1,
			this.MenuRaporty_Zamowienie_Odpad_Lista,
			this.barSubItem2,
			this.MenuWidok_Wszystkie,
			this.MenuSpecjalne,
			this.MenuSpecjalne_Archiwalne_Oznacz,
			this.MenuSpecjalne_Archiwalne_Cofnij,
			this.MenuEksportuj});
			this.PaskiNarzedzi.MaxItemId = 21;
			// 
			// bar1
			// 
			this.bar1.BarName = "Narzędzia";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
			new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Dodaj, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Modyfikuj),
			new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Usun),
			new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_AnulujZamowienie, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Zrealizuj),
			new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UstawFlage, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UsunFlage),
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuPowiazane, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
			new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne),
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj)});
			this.bar1.Text = "Narzędzia";
			// 
			// Przycisk_Odswiez
			// 
			this.Przycisk_Odswiez.Caption = "Odśwież";
			this.Przycisk_Odswiez.Id = 0;
			this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
			this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
			// 
			// Przycisk_Dodaj
			// 
			this.Przycisk_Dodaj.Caption = "Dodaj";
			this.Przycisk_Dodaj.Id = 1;
			this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
			this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
			// 
			// Przycisk_Modyfikuj
			// 
			this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
			this.Przycisk_Modyfikuj.Id = 2;
			this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
			this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
			// 
			// Przycisk_Usun
			// 
			this.Przycisk_Usun.Caption = "Usuń";
			this.Przycisk_Usun.Id = 3;
			this.Przycisk_Usun.Name = "Przycisk_Usun";
			this.Przycisk_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Usun_ItemClick);
			// 
			// Przycisk_AnulujZamowienie
			// 
			this.Przycisk_AnulujZamowienie.Caption = "Anuluj zamówienie";
			this.Przycisk_AnulujZamowienie.Id = 4;
			this.Przycisk_AnulujZamowienie.Name = "Przycisk_AnulujZamowienie";
			this.Przycisk_AnulujZamowienie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_AnulujZamowienie_ItemClick);
			// 
			// Przycisk_Zrealizuj
			// 
			this.Przycisk_Zrealizuj.Caption = "Zrealizuj";
			this.Przycisk_Zrealizuj.Id = 5;
			this.Przycisk_Zrealizuj.Name = "Przycisk_Zrealizuj";
			this.Przycisk_Zrealizuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Zrealizuj_ItemClick);
			// 
			// Przycisk_UstawFlage
			// 
			this.Przycisk_UstawFlage.Caption = "Ustaw flagę";
			this.Przycisk_UstawFlage.Id = 6;
			this.Przycisk_UstawFlage.Name = "Przycisk_UstawFlage";
			this.Przycisk_UstawFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UstawFlage_ItemClick);
			// 
			// Przycisk_UsunFlage
			// 
			this.Przycisk_UsunFlage.Caption = "Usuń flagę";
			this.Przycisk_UsunFlage.Id = 7;
			this.Przycisk_UsunFlage.Name = "Przycisk_UsunFlage";
			this.Przycisk_UsunFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UsunFlage_ItemClick);
			// 
			// MenuPowiazane
			// 
			this.MenuPowiazane.Caption = "Powiązane";
			this.MenuPowiazane.Id = 8;
			this.MenuPowiazane.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuPowiazane_KPO),
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuPowiazane_Faktura),
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuPowiazane_Generuj_PZ, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuPowiazane_Generuj_WZ)});
			this.MenuPowiazane.Name = "MenuPowiazane";
			// 
			// MenuPowiazane_KPO
			// 
			this.MenuPowiazane_KPO.Caption = "KPO";
			this.MenuPowiazane_KPO.Id = 9;
			this.MenuPowiazane_KPO.Name = "MenuPowiazane_KPO";
			this.MenuPowiazane_KPO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuPowiazane_KPO_ItemClick);
			// 
			// MenuPowiazane_Faktura
			// 
			this.MenuPowiazane_Faktura.Caption = "Faktury";
			this.MenuPowiazane_Faktura.Id = 10;
			this.MenuPowiazane_Faktura.Name = "MenuPowiazane_Faktura";
			this.MenuPowiazane_Faktura.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuPowiazane_Faktura_ItemClick);
			// 
			// MenuPowiazane_Generuj_PZ
			// 
			this.MenuPowiazane_Generuj_PZ.Caption = "Generuj PZ";
			this.MenuPowiazane_Generuj_PZ.Id = 11;
			this.MenuPowiazane_Generuj_PZ.Name = "MenuPowiazane_Generuj_PZ";
			this.MenuPowiazane_Generuj_PZ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuPowiazane_Generuj_PZ_ItemClick);
			// 
			// MenuPowiazane_Generuj_WZ
			// 
			this.MenuPowiazane_Generuj_WZ.Caption = "Generuj WZ";
			this.MenuPowiazane_Generuj_WZ.Id = 12;
			this.MenuPowiazane_Generuj_WZ.Name = "MenuPowiazane_Generuj_WZ";
			// 
			// barSubItem1
			// 
			this.barSubItem1.Caption = "Raporty";
			this.barSubItem1.Id = 13;
			this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuRaporty_Zamowienie_Odpad_Lista)});
			this.barSubItem1.Name = "barSubItem1";
			// 
			// MenuRaporty_Zamowienie_Odpad_Lista
			// 
			this.MenuRaporty_Zamowienie_Odpad_Lista.Caption = "Lista odpadów";
			this.MenuRaporty_Zamowienie_Odpad_Lista.Id = 14;
			this.MenuRaporty_Zamowienie_Odpad_Lista.Name = "MenuRaporty_Zamowienie_Odpad_Lista";
			this.MenuRaporty_Zamowienie_Odpad_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuRaporty_Zamowienie_Odpad_Lista_ItemClick);
			// 
			// barSubItem2
			// 
			this.barSubItem2.Caption = "Widok";
			this.barSubItem2.Id = 15;
			this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_Wszystkie)});
			this.barSubItem2.Name = "barSubItem2";
			// 
			// MenuWidok_Wszystkie
			// 
			this.MenuWidok_Wszystkie.Caption = "Wszystkie";
			this.MenuWidok_Wszystkie.Id = 16;
			this.MenuWidok_Wszystkie.Name = "MenuWidok_Wszystkie";
			this.MenuWidok_Wszystkie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_Wszystkie_ItemClick);
			// 
			// MenuSpecjalne
			// 
			this.MenuSpecjalne.Caption = "Specjalne";
			this.MenuSpecjalne.Id = 17;
			this.MenuSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Archiwalne_Oznacz),
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Archiwalne_Cofnij)});
			this.MenuSpecjalne.Name = "MenuSpecjalne";
			// 
			// MenuSpecjalne_Archiwalne_Oznacz
			// 
			this.MenuSpecjalne_Archiwalne_Oznacz.Caption = "Oznacz jako archiwalne";
			this.MenuSpecjalne_Archiwalne_Oznacz.Id = 18;
			this.MenuSpecjalne_Archiwalne_Oznacz.Name = "MenuSpecjalne_Archiwalne_Oznacz";
			this.MenuSpecjalne_Archiwalne_Oznacz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Archiwalne_Oznacz_ItemClick);
			// 
			// MenuSpecjalne_Archiwalne_Cofnij
			// 
			this.MenuSpecjalne_Archiwalne_Cofnij.Caption = "Cofnij archiwalne";
			this.MenuSpecjalne_Archiwalne_Cofnij.Id = 19;
			this.MenuSpecjalne_Archiwalne_Cofnij.Name = "MenuSpecjalne_Archiwalne_Cofnij";
			this.MenuSpecjalne_Archiwalne_Cofnij.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Archiwalne_Cofnij_ItemClick);
			// 
			// MenuEksportuj
			// 
			this.MenuEksportuj.Caption = "Eksportuj";
			this.MenuEksportuj.Id = 20;
			this.MenuEksportuj.Name = "MenuEksportuj";
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.PaskiNarzedzi;
			this.barDockControlTop.Size = new System.Drawing.Size(900, 24);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 560);
			this.barDockControlBottom.Manager = this.PaskiNarzedzi;
			this.barDockControlBottom.Size = new System.Drawing.Size(900, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
			this.barDockControlLeft.Manager = this.PaskiNarzedzi;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 536);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(900, 24);
			this.barDockControlRight.Manager = this.PaskiNarzedzi;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 536);
			// 
			// Zamowienie_Lista
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Przycisk_Anuluj;
			this.ClientSize = new System.Drawing.Size(900, 560);
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "Zamowienie_Lista";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Zamówienia";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Zamowienie_Lista_FormClosing);
			this.Load += new System.EventHandler(this.Zamowienie_Lista_Load);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
		private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
		private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
		private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
		private DevExpress.XtraBars.BarManager PaskiNarzedzi;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
		private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
		private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
		private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
		private DevExpress.XtraGrid.GridControl Lista;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.Xpo.XPCollection Dane;
		private DevExpress.XtraBars.BarSubItem MenuEksportuj;
		private DevExpress.XtraGrid.Columns.GridColumn colTyp_Opis;
		private DevExpress.XtraGrid.Columns.GridColumn colAwizo;
		private DevExpress.XtraGrid.Columns.GridColumn colNumer;
		private DevExpress.XtraGrid.Columns.GridColumn colDataZgloszenia;
		private DevExpress.XtraGrid.Columns.GridColumn colDataRealizacji;
		private DevExpress.XtraGrid.Columns.GridColumn colStatus_Opis;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraBars.BarSubItem MenuPowiazane;
		private DevExpress.XtraBars.BarButtonItem MenuPowiazane_KPO;
		private DevExpress.XtraBars.BarButtonItem MenuPowiazane_Faktura;
		private DevExpress.XtraBars.BarButtonItem Przycisk_UstawFlage;
		private DevExpress.XtraBars.BarButtonItem Przycisk_UsunFlage;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn colProcentRealizacji;
		private DevExpress.XtraBars.BarButtonItem Przycisk_AnulujZamowienie;
		private DevExpress.XtraGrid.Columns.GridColumn colAnulowane;
		private DevExpress.XtraGrid.Columns.GridColumn colDataAnulowania;
		private DevExpress.XtraGrid.Columns.GridColumn colPowodAnulowania;
		private DevExpress.XtraBars.BarButtonItem Przycisk_Zrealizuj;
		private DevExpress.XtraBars.BarButtonItem MenuPowiazane_Generuj_PZ;
		private DevExpress.XtraBars.BarButtonItem MenuPowiazane_Generuj_WZ;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarButtonItem MenuRaporty_Zamowienie_Odpad_Lista;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraBars.BarSubItem barSubItem2;
		private DevExpress.XtraBars.BarButtonItem MenuWidok_Wszystkie;
		private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwalne_Oznacz;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwalne_Cofnij;
	}
}
