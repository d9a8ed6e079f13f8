namespace Allemex.Odpady.ZSEiE
{
  partial class PPS_2_Odpad_Lista
  {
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
      this.Dane = new DevExpress.Xpo.XPCollection();
      this.Lista = new DevExpress.XtraGrid.GridControl();
      this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colRodzajOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNumerRejestracyjny = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNumerObcy = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colGrupaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
      this.bar1 = new DevExpress.XtraBars.Bar();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
      this.MenuWidok_OperacjeMagazynowe = new DevExpress.XtraBars.BarButtonItem();
      this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
      this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
      this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
      this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
      this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
      this.MenuSpecjalne_PrzypiszGrupeTowaru = new DevExpress.XtraBars.BarButtonItem();
      ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
      this.SuspendLayout();
      // Dane
      this.Dane.ObjectType = typeof(PPS_2_Protokol_Odpad);
      // Lista
      this.Lista.DataSource = this.Dane;
      this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Lista.Location = new System.Drawing.Point(0, 24);
      this.Lista.MainView = this.WidokListy;
      this.Lista.Name = "Lista";
      this.Lista.Size = new System.Drawing.Size(1100, 558);
      this.Lista.TabIndex = 0;
      this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
      // WidokListy
      this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn6,
            this.colKodOdpadu,
            this.colRodzajOdpadu,
            this.colIlosc,
            this.colJednostka,
            this.colNazwaTowaru,
            this.gridColumn7,
            this.colNumerRejestracyjny,
            this.colNumerObcy,
            this.gridColumn4,
            this.colGrupaTowaru,
            this.gridColumn5});
      this.WidokListy.GridControl = this.Lista;
      this.WidokListy.Name = "WidokListy";
      this.WidokListy.OptionsBehavior.Editable = false;
      this.WidokListy.OptionsSelection.MultiSelect = true;
      // gridColumn1
      this.gridColumn1.Name = "gridColumn1";
      // gridColumn2
      this.gridColumn2.Name = "gridColumn2";
      // gridColumn3
      this.gridColumn3.Name = "gridColumn3";
      // gridColumn6
      this.gridColumn6.Name = "gridColumn6";
      // colKodOdpadu
      this.colKodOdpadu.Caption = "Kod odpadu";
      this.colKodOdpadu.FieldName = "KodOdpadu";
      this.colKodOdpadu.Name = "colKodOdpadu";
      this.colKodOdpadu.Visible = true;
      this.colKodOdpadu.VisibleIndex = 0;
      // colRodzajOdpadu
      this.colRodzajOdpadu.Caption = "Rodzaj odpadu";
      this.colRodzajOdpadu.FieldName = "RodzajOdpadu";
      this.colRodzajOdpadu.Name = "colRodzajOdpadu";
      this.colRodzajOdpadu.Visible = true;
      this.colRodzajOdpadu.VisibleIndex = 1;
      // colIlosc
      this.colIlosc.Caption = "Ilość";
      this.colIlosc.FieldName = "Ilosc";
      this.colIlosc.Name = "colIlosc";
      this.colIlosc.Visible = true;
      this.colIlosc.VisibleIndex = 2;
      // colJednostka
      this.colJednostka.Caption = "Jednostka";
      this.colJednostka.FieldName = "Jednostka";
      this.colJednostka.Name = "colJednostka";
      this.colJednostka.Visible = true;
      this.colJednostka.VisibleIndex = 3;
      // colNazwaTowaru
      this.colNazwaTowaru.Caption = "Nazwa towaru";
      this.colNazwaTowaru.FieldName = "NazwaTowaru";
      this.colNazwaTowaru.Name = "colNazwaTowaru";
      this.colNazwaTowaru.Visible = true;
      this.colNazwaTowaru.VisibleIndex = 4;
      // gridColumn7
      this.gridColumn7.Name = "gridColumn7";
      // colNumerRejestracyjny
      this.colNumerRejestracyjny.Name = "colNumerRejestracyjny";
      // colNumerObcy
      this.colNumerObcy.Name = "colNumerObcy";
      // gridColumn4
      this.gridColumn4.Name = "gridColumn4";
      // colGrupaTowaru
      this.colGrupaTowaru.Caption = "Grupa towaru";
      this.colGrupaTowaru.FieldName = "GrupaTowaru";
      this.colGrupaTowaru.Name = "colGrupaTowaru";
      this.colGrupaTowaru.Visible = true;
      this.colGrupaTowaru.VisibleIndex = 5;
      // gridColumn5
      this.gridColumn5.Name = "gridColumn5";
      // PaskiNarzedzi
      this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
      this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
      this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
      this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
      this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
      this.PaskiNarzedzi.Form = this;
      this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.MenuWidok_OperacjeMagazynowe,
            this.MenuDrukuj,
            this.MenuDrukuj_Drukuj,
            this.MenuDrukuj_PodgladWydruku,
            this.MenuEksportuj,
            this.barSubItem2,
            this.MenuSpecjalne_PrzypiszGrupeTowaru});
      this.PaskiNarzedzi.MainMenu = this.bar1;
      this.PaskiNarzedzi.MaxItemId = 8;
      // bar1
      this.bar1.BarName = "Main menu";
      this.bar1.DockCol = 0;
      this.bar1.DockRow = 0;
      this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2)});
      this.bar1.OptionsBar.MultiLine = true;
      this.bar1.OptionsBar.UseWholeRow = true;
      this.bar1.Text = "Menu";
      // barDockControlTop
      this.barDockControlTop.CausesValidation = false;
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
      this.barDockControlTop.Manager = this.PaskiNarzedzi;
      this.barDockControlTop.Size = new System.Drawing.Size(1100, 24);
      // barDockControlBottom
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 582);
      this.barDockControlBottom.Manager = this.PaskiNarzedzi;
      this.barDockControlBottom.Size = new System.Drawing.Size(1100, 0);
      // barDockControlLeft
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
      this.barDockControlLeft.Manager = this.PaskiNarzedzi;
      this.barDockControlLeft.Size = new System.Drawing.Size(0, 558);
      // barDockControlRight
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(1100, 24);
      this.barDockControlRight.Manager = this.PaskiNarzedzi;
      this.barDockControlRight.Size = new System.Drawing.Size(0, 558);
      // barSubItem1
      this.barSubItem1.Caption = "Widok";
      this.barSubItem1.Id = 0;
      this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_OperacjeMagazynowe)});
      this.barSubItem1.Name = "barSubItem1";
      // MenuWidok_OperacjeMagazynowe
      this.MenuWidok_OperacjeMagazynowe.Caption = "Operacje magazynowe";
      this.MenuWidok_OperacjeMagazynowe.Id = 1;
      this.MenuWidok_OperacjeMagazynowe.Name = "MenuWidok_OperacjeMagazynowe";
      this.MenuWidok_OperacjeMagazynowe.ItemClick += this.MenuWidok_OperacjeMagazynowe_ItemClick;
      // MenuDrukuj
      this.MenuDrukuj.Caption = "Drukuj";
      this.MenuDrukuj.Id = 2;
      this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku)});
      this.MenuDrukuj.Name = "MenuDrukuj";
      // MenuDrukuj_Drukuj
      this.MenuDrukuj_Drukuj.Caption = "Drukuj";
      this.MenuDrukuj_Drukuj.Id = 3;
      this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
      this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
      // MenuDrukuj_PodgladWydruku
      this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
      this.MenuDrukuj_PodgladWydruku.Id = 4;
      this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
      this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
      // MenuEksportuj
      this.MenuEksportuj.Caption = "Eksportuj listę";
      this.MenuEksportuj.Id = 5;
      this.MenuEksportuj.Name = "MenuEksportuj";
      // barSubItem2
      this.barSubItem2.Caption = "Specjalne";
      this.barSubItem2.Id = 6;
      this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzypiszGrupeTowaru)});
      this.barSubItem2.Name = "barSubItem2";
      // MenuSpecjalne_PrzypiszGrupeTowaru
      this.MenuSpecjalne_PrzypiszGrupeTowaru.Caption = "Przypisz grupę towaru";
      this.MenuSpecjalne_PrzypiszGrupeTowaru.Id = 7;
      this.MenuSpecjalne_PrzypiszGrupeTowaru.Name = "MenuSpecjalne_PrzypiszGrupeTowaru";
      this.MenuSpecjalne_PrzypiszGrupeTowaru.ItemClick += this.MenuSpecjalne_PrzypiszGrupeTowaru_ItemClick;
      // PPS_2_Odpad_Lista
      this.ClientSize = new System.Drawing.Size(1100, 582);
      this.Controls.Add(this.Lista);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "PPS_2_Odpad_Lista";
      this.Text = "Lista odpadów";
      this.FormClosing += this.PPS_2_Odpad_Lista_FormClosing;
      this.Load += this.PPS_2_Odpad_Lista_Load;
      ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
