namespace Allemex.Odpady.ZSEiE
{
  partial class PPS_2_Raport_Przestawna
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
      this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
      this.bar1 = new DevExpress.XtraBars.Bar();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
      this.DataOd = new DevExpress.XtraBars.BarEditItem();
      this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
      this.DataDo = new DevExpress.XtraBars.BarEditItem();
      this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
      this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
      this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
      this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
      this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
      this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
      this.MenuDrukuj_DrukujListe = new DevExpress.XtraBars.BarButtonItem();
      this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
      this.Lista = new DevExpress.XtraPivotGrid.PivotGridControl();
      this.colPrzekazujacy = new DevExpress.XtraPivotGrid.PivotGridField();
      this.colSpedytor = new DevExpress.XtraPivotGrid.PivotGridField();
      this.colDataWystawienia = new DevExpress.XtraPivotGrid.PivotGridField();
      this.colNumer = new DevExpress.XtraPivotGrid.PivotGridField();
      this.colNumerZlecenia = new DevExpress.XtraPivotGrid.PivotGridField();
      this.colNumerKwituWagowego = new DevExpress.XtraPivotGrid.PivotGridField();
      this.colMiejsceOdbioru = new DevExpress.XtraPivotGrid.PivotGridField();
      this.colNazwaTowaru = new DevExpress.XtraPivotGrid.PivotGridField();
      this.colKodOdpadu = new DevExpress.XtraPivotGrid.PivotGridField();
      this.colIloscTowaru = new DevExpress.XtraPivotGrid.PivotGridField();
      this.colKosztTransportu = new DevExpress.XtraPivotGrid.PivotGridField();
      this.colIloscKM = new DevExpress.XtraPivotGrid.PivotGridField();

      ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
      this.SuspendLayout();
      // PaskiNarzedzi
      this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {this.bar1});
      this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
      this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
      this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
      this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
      this.PaskiNarzedzi.Form = this;
      this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.Przycisk_Odswiez,
            this.DataOd,
            this.DataDo,
            this.MenuEksportuj,
            this.MenuEksportuj_XLS,
            this.MenuEksportuj_XLSX,
            this.MenuEksportuj_PDF,
            this.MenuDrukuj,
            this.MenuDrukuj_DrukujListe,
            this.MenuDrukuj_PodgladWydruku});
      this.PaskiNarzedzi.MaxItemId = 33;
      this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2});
      // bar1
      this.bar1.BarName = "Tools";
      this.bar1.DockCol = 0;
      this.bar1.DockRow = 0;
      this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.DataOd),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.DataDo),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.Przycisk_Odswiez),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.MenuEksportuj, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Caption),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.MenuDrukuj, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Caption)});
      this.bar1.OptionsBar.AllowQuickCustomization = false;
      this.bar1.OptionsBar.DrawDragBorder = false;
      this.bar1.OptionsBar.UseWholeRow = true;
      this.bar1.Text = "Narzędzia";
      // barDockControlTop
      this.barDockControlTop.CausesValidation = false;
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
      this.barDockControlTop.Manager = this.PaskiNarzedzi;
      this.barDockControlTop.Size = new System.Drawing.Size(1100, 31);
      // barDockControlBottom
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 582);
      this.barDockControlBottom.Manager = this.PaskiNarzedzi;
      this.barDockControlBottom.Size = new System.Drawing.Size(1100, 0);
      // barDockControlLeft
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
      this.barDockControlLeft.Manager = this.PaskiNarzedzi;
      this.barDockControlLeft.Size = new System.Drawing.Size(0, 550);
      // barDockControlRight
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(1100, 31);
      this.barDockControlRight.Manager = this.PaskiNarzedzi;
      this.barDockControlRight.Size = new System.Drawing.Size(0, 550);
      // Przycisk_Odswiez
      this.Przycisk_Odswiez.Caption = "Odśwież";
      this.Przycisk_Odswiez.Id = 16;
      this.Przycisk_Odswiez.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
      this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";

      this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
      // DataOd
      this.DataOd.Caption = "Data od:";
      this.DataOd.Edit = this.repositoryItemDateEdit1;
      this.DataOd.EditHeight = 26;
      this.DataOd.EditWidth = 90;
      this.DataOd.Id = 26;
      this.DataOd.Name = "DataOd";
      // repositoryItemDateEdit1
      this.repositoryItemDateEdit1.AutoHeight = false;
      this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
      // DataDo
      this.DataDo.Caption = "Data do:";
      this.DataDo.Edit = this.repositoryItemDateEdit2;
      this.DataDo.EditHeight = 26;
      this.DataDo.EditWidth = 90;
      this.DataDo.Id = 29;
      this.DataDo.Name = "DataDo";
      // repositoryItemDateEdit2
      this.repositoryItemDateEdit2.AutoHeight = false;
      this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
      // MenuEksportuj
      this.MenuEksportuj.Caption = "Eksportuj listę";
      this.MenuEksportuj.Id = 24;
      this.MenuEksportuj.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
      this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF)});
      this.MenuEksportuj.Name = "MenuEksportuj";
      // MenuEksportuj_XLS
      this.MenuEksportuj_XLS.Caption = "Microsoft Excel (*.xls)";
      this.MenuEksportuj_XLS.Id = 25;
      this.MenuEksportuj_XLS.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
      this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";

      this.MenuEksportuj_XLS.ItemClick += this.MenuEksportuj_XLS_ItemClick;
      // MenuEksportuj_XLSX
      this.MenuEksportuj_XLSX.Caption = "Microsoft Excel (*.xlsx)";
      this.MenuEksportuj_XLSX.Id = 26;
      this.MenuEksportuj_XLSX.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
      this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";

      this.MenuEksportuj_XLSX.ItemClick += this.MenuEksportuj_XLSX_ItemClick;
      // MenuEksportuj_PDF
      this.MenuEksportuj_PDF.Caption = "Format PDF (*.pdf)";
      this.MenuEksportuj_PDF.Id = 24;
      this.MenuEksportuj_PDF.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
      this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";

      this.MenuEksportuj_PDF.ItemClick += this.MenuEksportuj_PDF_ItemClick;
      // MenuDrukuj
      this.MenuDrukuj.Caption = "Drukuj";
      this.MenuDrukuj.Id = 30;
      this.MenuDrukuj.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
      this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_DrukujListe),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku)});
      this.MenuDrukuj.Name = "MenuDrukuj";
      // MenuDrukuj_DrukujListe
      this.MenuDrukuj_DrukujListe.Caption = "Drukuj";
      this.MenuDrukuj_DrukujListe.Id = 31;
      this.MenuDrukuj_DrukujListe.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
      this.MenuDrukuj_DrukujListe.Name = "MenuDrukuj_DrukujListe";

      this.MenuDrukuj_DrukujListe.ItemClick += this.MenuDrukuj_DrukujListe_ItemClick;
      // MenuDrukuj_PodgladWydruku
      this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
      this.MenuDrukuj_PodgladWydruku.Id = 32;
      this.MenuDrukuj_PodgladWydruku.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
      this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";

      this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
      // Lista
      this.Lista.Cursor = System.Windows.Forms.Cursors.Default;
      this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Lista.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.colPrzekazujacy,
            this.colSpedytor,
            this.colDataWystawienia,
            this.colNumer,
            this.colNumerZlecenia,
            this.colNumerKwituWagowego,
            this.colMiejsceOdbioru,
            this.colNazwaTowaru,
            this.colKodOdpadu,
            this.colIloscTowaru,
            this.colKosztTransportu,
            this.colIloscKM});
      this.Lista.Location = new System.Drawing.Point(0, 31);
      this.Lista.Name = "Lista";
      this.Lista.OptionsDataField.Visibility = DevExpress.XtraPivotGrid.FieldsAreaVisibility.Hidden;
      this.Lista.OptionsFilter.DefaultFilterEditorView = DevExpress.XtraEditors.FilterEditorViewMode.VisualAndText;
      this.Lista.OptionsView.ColumnTotalsLocation = DevExpress.XtraPivotGrid.PivotTotalsLocation.Far;
      this.Lista.OptionsView.ColumnTreeFillEmptySpace = true;
      this.Lista.OptionsView.ColumnValueLineCount = 4;
      this.Lista.OptionsView.RowTreeOffset = 40;
      this.Lista.OptionsView.TotalsLocation = DevExpress.XtraPivotGrid.PivotTotalsLocation.Far;
      this.Lista.Size = new System.Drawing.Size(1100, 551);
      this.Lista.TabIndex = 4;
      // colPrzekazujacy
      this.colPrzekazujacy.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
      this.colPrzekazujacy.AreaIndex = 0;
      this.colPrzekazujacy.Name = "colPrzekazujacy";
      this.colPrzekazujacy.FieldName = "Przekazujacy";
      this.colPrzekazujacy.Visible = false;
      // colSpedytor
      this.colSpedytor.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
      this.colSpedytor.AreaIndex = 1;
      this.colSpedytor.Name = "colSpedytor";
      this.colSpedytor.FieldName = "Spedytor";
      this.colSpedytor.Visible = false;
      // colDataWystawienia
      this.colDataWystawienia.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
      this.colDataWystawienia.AreaIndex = 2;
      this.colDataWystawienia.Name = "colDataWystawienia";
      this.colDataWystawienia.FieldName = "DataWystawienia";
      this.colDataWystawienia.Visible = false;
      // colNumer
      this.colNumer.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
      this.colNumer.AreaIndex = 3;
      this.colNumer.Name = "colNumer";
      this.colNumer.FieldName = "Numer";
      this.colNumer.Visible = false;
      // colNumerZlecenia
      this.colNumerZlecenia.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
      this.colNumerZlecenia.AreaIndex = 4;
      this.colNumerZlecenia.Name = "colNumerZlecenia";
      this.colNumerZlecenia.FieldName = "NumerZlecenia";
      this.colNumerZlecenia.Visible = false;
      // colNumerKwituWagowego
      this.colNumerKwituWagowego.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
      this.colNumerKwituWagowego.AreaIndex = 5;
      this.colNumerKwituWagowego.Name = "colNumerKwituWagowego";
      this.colNumerKwituWagowego.FieldName = "NumerKwituWagowego";
      this.colNumerKwituWagowego.Visible = false;
      // colMiejsceOdbioru
      this.colMiejsceOdbioru.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
      this.colMiejsceOdbioru.AreaIndex = 6;
      this.colMiejsceOdbioru.Name = "colMiejsceOdbioru";
      this.colMiejsceOdbioru.FieldName = "MiejsceOdbioru";
      this.colMiejsceOdbioru.Visible = false;
      // colNazwaTowaru
      this.colNazwaTowaru.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
      this.colNazwaTowaru.AreaIndex = 7;
      this.colNazwaTowaru.Name = "colNazwaTowaru";
      this.colNazwaTowaru.FieldName = "NazwaTowaru";
      this.colNazwaTowaru.Visible = false;
      // colKodOdpadu
      this.colKodOdpadu.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
      this.colKodOdpadu.AreaIndex = 8;
      this.colKodOdpadu.Name = "colKodOdpadu";
      this.colKodOdpadu.FieldName = "KodOdpadu";
      this.colKodOdpadu.Visible = false;
      // colIloscTowaru
      this.colIloscTowaru.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
      this.colIloscTowaru.AreaIndex = 9;
      this.colIloscTowaru.Name = "colIloscTowaru";
      this.colIloscTowaru.FieldName = "IloscTowaru";
      this.colIloscTowaru.Visible = false;
      // colKosztTransportu
      this.colKosztTransportu.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
      this.colKosztTransportu.AreaIndex = 10;
      this.colKosztTransportu.Name = "colKosztTransportu";
      this.colKosztTransportu.FieldName = "KosztTransportu";
      this.colKosztTransportu.Visible = false;
      // colIloscKM
      this.colIloscKM.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
      this.colIloscKM.AreaIndex = 11;
      this.colIloscKM.Name = "colIloscKM";
      this.colIloscKM.FieldName = "IloscKM";
      this.colIloscKM.Visible = false;
      // PPS_2_Raport_Przestawna
      this.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
      this.Appearance.Options.UseFont = true;
      this.ClientSize = new System.Drawing.Size(1100, 582);
      this.Controls.Add(this.Lista);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Icon = global::Hermes.Properties.Resources.ZSEiE;
      this.LookAndFeel.LookAndFeelHandle.SetSkinStyle("The Asphalt World");
      this.Name = "PPS_2_Raport_Przestawna";
      this.Text = "Raport";
      ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
      this.ResumeLayout(false);
    }

    DevExpress.XtraBars.BarManager PaskiNarzedzi;
    DevExpress.XtraBars.Bar bar1;
    DevExpress.XtraBars.BarDockControl barDockControlTop;
    DevExpress.XtraBars.BarDockControl barDockControlBottom;
    DevExpress.XtraBars.BarDockControl barDockControlLeft;
    DevExpress.XtraBars.BarDockControl barDockControlRight;
    DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
    DevExpress.XtraBars.BarEditItem DataOd;
    DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
    DevExpress.XtraBars.BarEditItem DataDo;
    DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
    DevExpress.XtraPivotGrid.PivotGridControl Lista;
    DevExpress.XtraPivotGrid.PivotGridField colPrzekazujacy;
    DevExpress.XtraPivotGrid.PivotGridField colSpedytor;
    DevExpress.XtraPivotGrid.PivotGridField colNumer;
    DevExpress.XtraPivotGrid.PivotGridField colNumerZlecenia;
    DevExpress.XtraPivotGrid.PivotGridField colNumerKwituWagowego;
    DevExpress.XtraPivotGrid.PivotGridField colMiejsceOdbioru;
    DevExpress.XtraPivotGrid.PivotGridField colNazwaTowaru;
    DevExpress.XtraPivotGrid.PivotGridField colKodOdpadu;
    DevExpress.XtraPivotGrid.PivotGridField colIloscTowaru;
    DevExpress.XtraBars.BarSubItem MenuEksportuj;
    DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
    DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
    DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
    DevExpress.XtraBars.BarSubItem MenuDrukuj;
    DevExpress.XtraBars.BarButtonItem MenuDrukuj_DrukujListe;
    DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
    private DevExpress.XtraPivotGrid.PivotGridField colKosztTransportu;
    private DevExpress.XtraPivotGrid.PivotGridField colIloscKM;
    private DevExpress.XtraPivotGrid.PivotGridField colDataWystawienia;
  }
}
