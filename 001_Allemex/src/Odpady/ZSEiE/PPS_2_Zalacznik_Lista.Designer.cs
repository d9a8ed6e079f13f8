namespace Allemex.Odpady.ZSEiE
{
  partial class PPS_2_Zalacznik_Lista
  {
    System.Windows.Forms.SaveFileDialog SaveFileDialog1;

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.Dane = new DevExpress.Xpo.XPCollection();
      this.Lista = new DevExpress.XtraGrid.GridControl();
      this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSeria = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colMiasto = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFaktura_ZwrotOpis = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colZatwierdzonyEksport = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFlaga = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDataUtworzenia = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDataModyfikacji = new DevExpress.XtraGrid.Columns.GridColumn();
      this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
      this.bar1 = new DevExpress.XtraBars.Bar();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
      this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
      this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
      this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
      this.Przycisk_UstawFlage = new DevExpress.XtraBars.BarButtonItem();
      this.Przycisk_UsunFlage = new DevExpress.XtraBars.BarButtonItem();
      this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
      this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
      this.MenuEksportuj_DOC = new DevExpress.XtraBars.BarButtonItem();
      this.MenuEksportuj_DOCX = new DevExpress.XtraBars.BarButtonItem();
      this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
      this.MenuSpecjalne_PrzyspiszGrupe = new DevExpress.XtraBars.BarButtonItem();
      this.MenuSpecjalne_UaktualnijPlatnika = new DevExpress.XtraBars.BarButtonItem();
      this.MenuSpecjalne_Aktualizuj_Kontrahentow = new DevExpress.XtraBars.BarButtonItem();
      this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
      this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
      this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
      ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
      this.SuspendLayout();
      // Dane
      this.Dane.ObjectType = typeof(PPS_2_Zalacznik);
      // Lista
      this.Lista.DataSource = this.Dane;
      this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Lista.MainView = this.WidokListy;
      this.Lista.Name = "Lista";
      this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
      // WidokListy
      this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataWystawienia,
            this.colNumer,
            this.colSeria,
            this.colMiasto,
            this.colFaktura_ZwrotOpis,
            this.colZatwierdzonyEksport,
            this.colFlaga,
            this.colDataUtworzenia,
            this.colDataModyfikacji});
      this.WidokListy.GridControl = this.Lista;
      this.WidokListy.Name = "WidokListy";
      this.WidokListy.OptionsBehavior.Editable = false;
      this.WidokListy.RowStyle += this.WidokListy_RowStyle;
      this.WidokListy.DoubleClick += this.WidokListy_DoubleClick;
      // colDataWystawienia
      this.colDataWystawienia.Caption = "Data wystawienia";
      this.colDataWystawienia.FieldName = "DataWystawienia";
      this.colDataWystawienia.Name = "colDataWystawienia";
      this.colDataWystawienia.Visible = true;
      this.colDataWystawienia.VisibleIndex = 0;
      // colNumer
      this.colNumer.Caption = "Numer";
      this.colNumer.FieldName = "Numer";
      this.colNumer.Name = "colNumer";
      this.colNumer.Visible = true;
      this.colNumer.VisibleIndex = 1;
      // colSeria
      this.colSeria.Caption = "Seria";
      this.colSeria.FieldName = "Seria";
      this.colSeria.Name = "colSeria";
      this.colSeria.Visible = true;
      this.colSeria.VisibleIndex = 2;
      // colMiasto
      this.colMiasto.Caption = "Miasto";
      this.colMiasto.FieldName = "Kontrahent_Miasto";
      this.colMiasto.Name = "colMiasto";
      this.colMiasto.Visible = true;
      this.colMiasto.VisibleIndex = 3;
      // colFaktura_ZwrotOpis
      this.colFaktura_ZwrotOpis.Caption = "Zwrócono fakturę";
      this.colFaktura_ZwrotOpis.FieldName = "Faktura_ZwrotOpis";
      this.colFaktura_ZwrotOpis.Name = "colFaktura_ZwrotOpis";
      this.colFaktura_ZwrotOpis.Visible = true;
      this.colFaktura_ZwrotOpis.VisibleIndex = 4;
      // colZatwierdzonyEksport
      this.colZatwierdzonyEksport.Caption = "Zatwierdzony do eksportu";
      this.colZatwierdzonyEksport.FieldName = "ZatwierdzonyEksport";
      this.colZatwierdzonyEksport.Name = "colZatwierdzonyEksport";
      this.colZatwierdzonyEksport.Visible = true;
      this.colZatwierdzonyEksport.VisibleIndex = 5;
      // colFlaga
      this.colFlaga.Caption = "Flaga";
      this.colFlaga.FieldName = "Flaga";
      this.colFlaga.Name = "colFlaga";
      this.colFlaga.Visible = true;
      this.colFlaga.VisibleIndex = 6;
      // colDataUtworzenia
      this.colDataUtworzenia.Caption = "Data utworzenia";
      this.colDataUtworzenia.FieldName = "DataUtworzenia";
      this.colDataUtworzenia.Name = "colDataUtworzenia";
      this.colDataUtworzenia.Visible = true;
      this.colDataUtworzenia.VisibleIndex = 7;
      // colDataModyfikacji
      this.colDataModyfikacji.Caption = "Data modyfikacji";
      this.colDataModyfikacji.FieldName = "DataModyfikacji";
      this.colDataModyfikacji.Name = "colDataModyfikacji";
      this.colDataModyfikacji.Visible = true;
      this.colDataModyfikacji.VisibleIndex = 8;
      // PaskiNarzedzi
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
            this.Przycisk_UstawFlage,
            this.Przycisk_UsunFlage,
            this.MenuEksportuj,
            this.MenuEksportuj_XLS,
            this.MenuEksportuj_XLSX,
            this.MenuEksportuj_DOC,
            this.MenuEksportuj_DOCX,
            this.MenuEksportuj_PDF,
            this.barSubItem1,
            this.MenuSpecjalne_PrzyspiszGrupe,
            this.MenuSpecjalne_UaktualnijPlatnika,
            this.MenuSpecjalne_Aktualizuj_Kontrahentow});
      this.PaskiNarzedzi.MainMenu = this.bar1;
      this.PaskiNarzedzi.MaxItemId = 16;
      // bar1
      this.bar1.BarName = "Main menu";
      this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Dodaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Modyfikuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Usun),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UstawFlage),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UsunFlage),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
      this.bar1.OptionsBar.UseWholeRow = true;
      this.bar1.Text = "Menu";
      // barDockControlTop
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Manager = this.PaskiNarzedzi;
      // barDockControlBottom
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Manager = this.PaskiNarzedzi;
      // barDockControlLeft
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Manager = this.PaskiNarzedzi;
      // barDockControlRight
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Manager = this.PaskiNarzedzi;
      // Przycisk_Odswiez
      this.Przycisk_Odswiez.Caption = "Odśwież";
      this.Przycisk_Odswiez.Id = 0;
      this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
      this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
      // Przycisk_Dodaj
      this.Przycisk_Dodaj.Caption = "Dodaj";
      this.Przycisk_Dodaj.Id = 1;
      this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
      this.Przycisk_Dodaj.ItemClick += this.Przycisk_Dodaj_ItemClick;
      // Przycisk_Modyfikuj
      this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
      this.Przycisk_Modyfikuj.Id = 2;
      this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
      this.Przycisk_Modyfikuj.ItemClick += this.Przycisk_Modyfikuj_ItemClick;
      // Przycisk_Usun
      this.Przycisk_Usun.Caption = "Usuń";
      this.Przycisk_Usun.Id = 3;
      this.Przycisk_Usun.Name = "Przycisk_Usun";
      this.Przycisk_Usun.ItemClick += this.Przycisk_Usun_ItemClick;
      // Przycisk_UstawFlage
      this.Przycisk_UstawFlage.Caption = "Ustaw flagę";
      this.Przycisk_UstawFlage.Id = 4;
      this.Przycisk_UstawFlage.Name = "Przycisk_UstawFlage";
      this.Przycisk_UstawFlage.ItemClick += this.Przycisk_UstawFlage_ItemClick;
      // Przycisk_UsunFlage
      this.Przycisk_UsunFlage.Caption = "Usuń flagę";
      this.Przycisk_UsunFlage.Id = 5;
      this.Przycisk_UsunFlage.Name = "Przycisk_UsunFlage";
      this.Przycisk_UsunFlage.ItemClick += this.Przycisk_UsunFlage_ItemClick;
      // MenuEksportuj
      this.MenuEksportuj.Caption = "Eksportuj listę";
      this.MenuEksportuj.Id = 6;
      this.MenuEksportuj.Name = "MenuEksportuj";
      this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOC),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOCX),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF)});
      // MenuEksportuj_XLS
      this.MenuEksportuj_XLS.Caption = "Do pliku XLS";
      this.MenuEksportuj_XLS.Id = 7;
      this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
      this.MenuEksportuj_XLS.ItemClick += this.MenuEksportuj_XLS_ItemClick;
      // MenuEksportuj_XLSX
      this.MenuEksportuj_XLSX.Caption = "Do pliku XLSX";
      this.MenuEksportuj_XLSX.Id = 8;
      this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
      this.MenuEksportuj_XLSX.ItemClick += this.MenuEksportuj_XLSX_ItemClick;
      // MenuEksportuj_DOC
      this.MenuEksportuj_DOC.Caption = "Do pliku DOC";
      this.MenuEksportuj_DOC.Id = 9;
      this.MenuEksportuj_DOC.Name = "MenuEksportuj_DOC";
      this.MenuEksportuj_DOC.ItemClick += this.MenuEksportuj_DOC_ItemClick;
      // MenuEksportuj_DOCX
      this.MenuEksportuj_DOCX.Caption = "Do pliku DOCX";
      this.MenuEksportuj_DOCX.Id = 10;
      this.MenuEksportuj_DOCX.Name = "MenuEksportuj_DOCX";
      this.MenuEksportuj_DOCX.ItemClick += this.MenuEksportuj_DOCX_ItemClick;
      // MenuEksportuj_PDF
      this.MenuEksportuj_PDF.Caption = "Do pliku PDF";
      this.MenuEksportuj_PDF.Id = 11;
      this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
      this.MenuEksportuj_PDF.ItemClick += this.MenuEksportuj_PDF_ItemClick;
      // barSubItem1
      this.barSubItem1.Caption = "Specjalne";
      this.barSubItem1.Id = 12;
      this.barSubItem1.Name = "barSubItem1";
      this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzyspiszGrupe),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_UaktualnijPlatnika),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Aktualizuj_Kontrahentow)});
      // MenuSpecjalne_PrzyspiszGrupe
      this.MenuSpecjalne_PrzyspiszGrupe.Caption = "Przypisz grupę";
      this.MenuSpecjalne_PrzyspiszGrupe.Id = 13;
      this.MenuSpecjalne_PrzyspiszGrupe.Name = "MenuSpecjalne_PrzyspiszGrupe";
      this.MenuSpecjalne_PrzyspiszGrupe.ItemClick += this.MenuSpecjalne_PrzyspiszGrupe_ItemClick;
      // MenuSpecjalne_UaktualnijPlatnika
      this.MenuSpecjalne_UaktualnijPlatnika.Caption = "Uaktualnij płatnika";
      this.MenuSpecjalne_UaktualnijPlatnika.Id = 14;
      this.MenuSpecjalne_UaktualnijPlatnika.Name = "MenuSpecjalne_UaktualnijPlatnika";
      this.MenuSpecjalne_UaktualnijPlatnika.ItemClick += this.MenuSpecjalne_UaktualnijPlatnika_ItemClick;
      // MenuSpecjalne_Aktualizuj_Kontrahentow
      this.MenuSpecjalne_Aktualizuj_Kontrahentow.Caption = "Przeksięguj VAT";
      this.MenuSpecjalne_Aktualizuj_Kontrahentow.Id = 15;
      this.MenuSpecjalne_Aktualizuj_Kontrahentow.Name = "MenuSpecjalne_Aktualizuj_Kontrahentow";
      this.MenuSpecjalne_Aktualizuj_Kontrahentow.ItemClick += this.MenuSpecjalne_Aktualizuj_Kontrahentow_ItemClick;
      // PPS_2_Zalacznik_Lista
      this.ClientSize = new System.Drawing.Size(1100, 582);
      this.Controls.Add(this.Lista);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "PPS_2_Zalacznik_Lista";
      this.Text = "Załączniki do faktur z PPS KS2";
      this.FormClosing += this.PPS_2_Zalacznik_Lista_FormClosing;
      this.Load += this.PPS_2_Zalacznik_Lista_Load;
      ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
