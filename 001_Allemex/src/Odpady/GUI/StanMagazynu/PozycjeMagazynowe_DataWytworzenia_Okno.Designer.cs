namespace Allemex.Odpady.GUI.StanMagazynu
    {
    partial class PozycjeMagazynowe_DataWytworzenia_Okno
        {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
            {
            if(disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataUtworzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWytworzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataPrzyjecia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPozostalaMasa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumaWydan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.Przycisk_Odswiez, this.MenuEksportuj });
            this.PaskiNarzedzi.MainMenu = this.bar1;
            this.bar1.BarName = "Menu";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj) });
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colDataUtworzenia.Caption = "Data utworzenia";
            this.colDataUtworzenia.FieldName = "DataUtworzenia";
            this.colDataUtworzenia.Name = "colDataUtworzenia";
            this.colDataUtworzenia.Visible = true;
            this.colDataUtworzenia.VisibleIndex = 1;
            this.colDataWytworzenia.Caption = "Data wytworzenia";
            this.colDataWytworzenia.FieldName = "DataWytworzenia";
            this.colDataWytworzenia.Name = "colDataWytworzenia";
            this.colDataWytworzenia.Visible = true;
            this.colDataWytworzenia.VisibleIndex = 2;
            this.colDataPrzyjecia.Caption = "Data przyjęcia";
            this.colDataPrzyjecia.FieldName = "DataPrzyjecia";
            this.colDataPrzyjecia.Name = "colDataPrzyjecia";
            this.colDataPrzyjecia.Visible = true;
            this.colDataPrzyjecia.VisibleIndex = 3;
            this.colNazwaTowaru.Caption = "Nazwa towaru";
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Name = "colNazwaTowaru";
            this.colNazwaTowaru.Visible = true;
            this.colNazwaTowaru.VisibleIndex = 4;
            this.colCenaNetto.Caption = "Cena netto";
            this.colCenaNetto.FieldName = "CenaNetto";
            this.colCenaNetto.Name = "colCenaNetto";
            this.colCenaNetto.Visible = true;
            this.colCenaNetto.VisibleIndex = 5;
            this.colMasa.Caption = "Masa";
            this.colMasa.FieldName = "Masa";
            this.colMasa.Name = "colMasa";
            this.colMasa.Visible = true;
            this.colMasa.VisibleIndex = 6;
            this.colPozostalaMasa.Caption = "Pozostała masa";
            this.colPozostalaMasa.FieldName = "PozostalaMasa";
            this.colPozostalaMasa.Name = "colPozostalaMasa";
            this.colPozostalaMasa.Visible = true;
            this.colPozostalaMasa.VisibleIndex = 7;
            this.colSumaWydan.Caption = "Masa wydana";
            this.colSumaWydan.FieldName = "MasaWydana";
            this.colSumaWydan.Name = "colSumaWydan";
            this.colSumaWydan.Visible = true;
            this.colSumaWydan.VisibleIndex = 8;
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Name = "colKodOdpadu";
            this.colKodOdpadu.Visible = true;
            this.colKodOdpadu.VisibleIndex = 9;
            this.colKontrahent.Caption = "Kontrahent";
            this.colKontrahent.FieldName = "Kontrahent";
            this.colKontrahent.Name = "colKontrahent";
            this.colKontrahent.Visible = true;
            this.colKontrahent.VisibleIndex = 10;
            this.colJednostka.Caption = "Jednostka";
            this.colJednostka.FieldName = "Jednostka";
            this.colJednostka.Name = "colJednostka";
            this.colJednostka.Visible = true;
            this.colJednostka.VisibleIndex = 11;
            this.gridColumn1.Caption = "Dokument";
            this.gridColumn1.FieldName = "Dokument";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 12;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colId, this.colDataUtworzenia, this.colDataWytworzenia, this.colDataPrzyjecia, this.colNazwaTowaru, this.colCenaNetto, this.colMasa, this.colPozostalaMasa, this.colSumaWydan, this.colKodOdpadu, this.colKontrahent, this.colJednostka, this.gridColumn1 });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            this.Load += new System.EventHandler(this.PozycjeMagazynowe_DataWytworzenia_Okno_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PozycjeMagazynowe_DataWytworzenia_Okno_FormClosing);
            this.ClientSize = new System.Drawing.Size(1000, 550);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Name = "PozycjeMagazynowe_DataWytworzenia_Okno";
            this.Text = "Pozycje magazynowe - data wytworzenia";
            this.ResumeLayout(false);
            }

        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colDataUtworzenia;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWytworzenia;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colMasa;
        private DevExpress.XtraGrid.Columns.GridColumn colPozostalaMasa;
        private DevExpress.XtraGrid.Columns.GridColumn colSumaWydan;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colDataPrzyjecia;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        }
    }
