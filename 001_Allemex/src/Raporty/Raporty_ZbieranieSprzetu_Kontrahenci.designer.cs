namespace Allemex.Raporty
{
    partial class Raporty_ZbieranieSprzetu_Kontrahenci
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
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOC = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOCX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia_Resetuj = new DevExpress.XtraBars.BarButtonItem();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Lista = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Handlowiec = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Kontrahent = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_GrupaKontrahentow = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Miasto = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Ulica = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_DataOdbioru = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Miesiac = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Rok = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_GrupaSprzetu = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_RodzajSprzetu = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Masa = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NumerKPO = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Oddzial = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NumerZlecenia = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_KodOdpadu = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NazwaTowaru = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField3 = new DevExpress.XtraPivotGrid.PivotGridField();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            this.SuspendLayout();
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
            this.DataOd,
            this.DataDo,
            this.Przycisk_Odswiez,
            this.MenuDrukuj,
            this.MenuDrukuj_Drukuj,
            this.MenuDrukuj_PodgladWydruku,
            this.MenuEksportuj,
            this.MenuEksportuj_XLS,
            this.MenuEksportuj_XLSX,
            this.MenuEksportuj_PDF,
            this.MenuUstawienia,
            this.MenuUstawienia_Resetuj,
            this.MenuEksportuj_DOC,
            this.MenuEksportuj_DOCX});
            this.PaskiNarzedzi.MainMenu = this.bar1;
            this.PaskiNarzedzi.MaxItemId = 18;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemDateEdit3});
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj, "", true, true, true, 122),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.MenuUstawienia, ""),
            new DevExpress.XtraBars.LinkPersistInfo(this.DataOd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Narzędzia";
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 10;
            this.MenuDrukuj.ImageOptions.Image = global::Allemex.Properties.Resources.printer_16x16;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.MenuDrukuj_Drukuj, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.MenuDrukuj_PodgladWydruku, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj listę pozycji";
            this.MenuDrukuj_Drukuj.Id = 11;
            this.MenuDrukuj_Drukuj.ImageOptions.Image = global::Allemex.Properties.Resources.printer_16x16;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Id = 12;
            this.MenuDrukuj_PodgladWydruku.ImageOptions.Image = global::Allemex.Properties.Resources.preview_16x16;
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 13;
            this.MenuEksportuj.ImageOptions.Image = global::Allemex.Properties.Resources.export_16x16;
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOC),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOCX)});
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuEksportuj_XLS
            // 
            this.MenuEksportuj_XLS.Caption = "Eksportuj do pliku Excel (xls)";
            this.MenuEksportuj_XLS.Id = 14;
            this.MenuEksportuj_XLS.ImageOptions.Image = global::Allemex.Properties.Resources.export_16x16;
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            // 
            // MenuEksportuj_XLSX
            // 
            this.MenuEksportuj_XLSX.Caption = "Eksportuj do pliku Excel (xlsx)";
            this.MenuEksportuj_XLSX.Id = 15;
            this.MenuEksportuj_XLSX.ImageOptions.Image = global::Allemex.Properties.Resources.export_16x16;
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            // 
            // MenuEksportuj_PDF
            // 
            this.MenuEksportuj_PDF.Caption = "Eksportuj do pliku PDF";
            this.MenuEksportuj_PDF.Id = 16;
            this.MenuEksportuj_PDF.ImageOptions.Image = global::Allemex.Properties.Resources.export_16x16;
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
            // 
            // MenuEksportuj_DOC
            // 
            this.MenuEksportuj_DOC.Caption = "Eksportuj do pliku doc";
            this.MenuEksportuj_DOC.Id = 17;
            this.MenuEksportuj_DOC.ImageOptions.Image = global::Allemex.Properties.Resources.export_16x16;
            this.MenuEksportuj_DOC.Name = "MenuEksportuj_DOC";
            this.MenuEksportuj_DOC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOC_ItemClick);
            // 
            // MenuEksportuj_DOCX
            // 
            this.MenuEksportuj_DOCX.Caption = "Eksportuj do pliku docx";
            this.MenuEksportuj_DOCX.Id = 18;
            this.MenuEksportuj_DOCX.ImageOptions.Image = global::Allemex.Properties.Resources.export_16x16;
            this.MenuEksportuj_DOCX.Name = "MenuEksportuj_DOCX";
            this.MenuEksportuj_DOCX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOCX_ItemClick);
            // 
            // MenuUstawienia
            // 
            this.MenuUstawienia.Caption = "Ustawienia";
            this.MenuUstawienia.Id = 12;
            this.MenuUstawienia.ImageOptions.Image = global::Allemex.Properties.Resources.setup_16x16;
            this.MenuUstawienia.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.MenuUstawienia_Resetuj, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.MenuUstawienia.Name = "MenuUstawienia";
            // 
            // MenuUstawienia_Resetuj
            // 
            this.MenuUstawienia_Resetuj.Caption = "Zresetuj układ";
            this.MenuUstawienia_Resetuj.Id = 13;
            this.MenuUstawienia_Resetuj.ImageOptions.Image = global::Allemex.Properties.Resources.edit_16x16;
            this.MenuUstawienia_Resetuj.Name = "MenuUstawienia_Resetuj";
            this.MenuUstawienia_Resetuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Resetuj_ItemClick);
            // 
            // DataOd
            // 
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditValue = new System.DateTime(2007, 2, 27, 0, 0, 0, 0);
            this.DataOd.Id = 0;
            this.DataOd.Name = "DataOd";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // DataDo
            // 
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditValue = new System.DateTime(2007, 2, 27, 0, 0, 0, 0);
            this.DataDo.Id = 1;
            this.DataDo.Name = "DataDo";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // Przycisk_Odswiez
            // 
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Id = 2;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlTop.Size = new System.Drawing.Size(715, 29);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 401);
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Size = new System.Drawing.Size(715, 34);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 29);
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 372);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(715, 29);
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 372);
            // 
            // repositoryItemDateEdit3
            // 
            this.repositoryItemDateEdit3.AutoHeight = false;
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            // 
            // Lista
            // 
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Handlowiec,
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Kontrahent,
            this.Raporty_ZbieranieSprzetu_Kontrahenci_GrupaKontrahentow,
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Miasto,
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Ulica,
            this.Raporty_ZbieranieSprzetu_Kontrahenci_DataOdbioru,
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Miesiac,
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Rok,
            this.Raporty_ZbieranieSprzetu_Kontrahenci_GrupaSprzetu,
            this.Raporty_ZbieranieSprzetu_Kontrahenci_RodzajSprzetu,
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Masa,
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NumerKPO,
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Oddzial,
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NumerZlecenia,
            this.Raporty_ZbieranieSprzetu_Kontrahenci_KodOdpadu,
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NazwaTowaru,
            this.pivotGridField1,
            this.pivotGridField2,
            this.pivotGridField3});
            this.Lista.Location = new System.Drawing.Point(0, 29);
            this.Lista.Name = "Lista";
            this.Lista.OptionsView.ColumnTreeHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.Lista.OptionsView.ShowDataHeaders = false;
            this.Lista.OptionsView.ShowFilterSeparatorBar = false;
            this.Lista.OptionsView.ShowFilterSeparatorBar3D = false;
            this.Lista.Size = new System.Drawing.Size(715, 372);
            this.Lista.TabIndex = 5;
            this.Lista.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.Lista_FieldValueDisplayText);
            this.Lista.CustomFieldSort += new DevExpress.XtraPivotGrid.PivotGridCustomFieldSortEventHandler(this.Lista_CustomFieldSort);
            // 
            // Raporty_ZbieranieSprzetu_Kontrahenci_Handlowiec
            // 
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Handlowiec.AreaIndex = 0;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Handlowiec.Caption = "Handlowiec";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Handlowiec.FieldName = "Handlowiec";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Handlowiec.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_Handlowiec";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Handlowiec.Width = 134;
            // 
            // Raporty_ZbieranieSprzetu_Kontrahenci_Kontrahent
            // 
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Kontrahent.AreaIndex = 0;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Kontrahent.Caption = "Kontrahent";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Kontrahent.FieldName = "Kontrahent";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Kontrahent.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_Kontrahent";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Kontrahent.Width = 134;
            // 
            // Raporty_ZbieranieSprzetu_Kontrahenci_GrupaKontrahentow
            // 
            this.Raporty_ZbieranieSprzetu_Kontrahenci_GrupaKontrahentow.AreaIndex = 0;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_GrupaKontrahentow.Caption = "Grupa kontrahentów";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_GrupaKontrahentow.FieldName = "GrupaKontrahenta";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_GrupaKontrahentow.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_GrupaKontrahentow";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_GrupaKontrahentow.Width = 134;
            // 
            // Raporty_ZbieranieSprzetu_Kontrahenci_Miasto
            // 
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Miasto.AreaIndex = 0;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Miasto.Caption = "Miasto";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Miasto.FieldName = "Miasto";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Miasto.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_Miasto";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Miasto.Width = 134;
            // 
            // Raporty_ZbieranieSprzetu_Kontrahenci_Ulica
            // 
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Ulica.AreaIndex = 0;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Ulica.Caption = "Ulica";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Ulica.FieldName = "Ulica";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Ulica.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_Ulica";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Ulica.Width = 134;
            // 
            // Raporty_ZbieranieSprzetu_Kontrahenci_DataOdbioru
            // 
            this.Raporty_ZbieranieSprzetu_Kontrahenci_DataOdbioru.AreaIndex = 1;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_DataOdbioru.Caption = "Data odbioru";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_DataOdbioru.FieldName = "DataOdbioru";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_DataOdbioru.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_DataOdbioru";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_DataOdbioru.Width = 85;
            // 
            // Raporty_ZbieranieSprzetu_Kontrahenci_Miesiac
            // 
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Miesiac.AreaIndex = 0;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Miesiac.Caption = "Miesiąc";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Miesiac.FieldName = "Miesiac";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Miesiac.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_Miesiac";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Miesiac.Width = 71;
            // 
            // Raporty_ZbieranieSprzetu_Kontrahenci_Rok
            // 
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Rok.AreaIndex = 1;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Rok.Caption = "Rok";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Rok.FieldName = "Rok";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Rok.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_Rok";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Rok.Width = 71;
            // 
            // Raporty_ZbieranieSprzetu_Kontrahenci_GrupaSprzetu
            // 
            this.Raporty_ZbieranieSprzetu_Kontrahenci_GrupaSprzetu.AreaIndex = 1;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_GrupaSprzetu.Caption = "Grupa";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_GrupaSprzetu.FieldName = "NumerGrupy";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_GrupaSprzetu.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_GrupaSprzetu";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_GrupaSprzetu.Width = 50;
            // 
            // Raporty_ZbieranieSprzetu_Kontrahenci_RodzajSprzetu
            // 
            this.Raporty_ZbieranieSprzetu_Kontrahenci_RodzajSprzetu.AreaIndex = 2;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_RodzajSprzetu.Caption = "Rodzaj";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_RodzajSprzetu.FieldName = "NumerRodzaju";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_RodzajSprzetu.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_RodzajSprzetu";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_RodzajSprzetu.Width = 50;
            // 
            // Raporty_ZbieranieSprzetu_Kontrahenci_Masa
            // 
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Masa.AreaIndex = 0;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Masa.Caption = "Masa";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Masa.CellFormat.FormatString = "n3";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Masa.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Masa.FieldName = "MasaZebrana";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Masa.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_Masa";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Masa.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Masa.Width = 112;
            // 
            // Raporty_ZbieranieSprzetu_Kontrahenci_NumerKPO
            // 
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NumerKPO.AreaIndex = 1;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NumerKPO.Caption = "Numer KPO";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NumerKPO.FieldName = "Numer";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NumerKPO.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_NumerKPO";
            // 
            // Raporty_ZbieranieSprzetu_Kontrahenci_Oddzial
            // 
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Oddzial.AreaIndex = 1;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Oddzial.Caption = "Oddzial";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Oddzial.FieldName = "Oddzial";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Oddzial.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_Oddzial";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Oddzial.Width = 76;
            // 
            // Raporty_ZbieranieSprzetu_Kontrahenci_NumerZlecenia
            // 
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NumerZlecenia.AreaIndex = 2;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NumerZlecenia.Caption = "Numer zlecenia";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NumerZlecenia.FieldName = "NumerZlecenia";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NumerZlecenia.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_NumerZlecenia";
            // 
            // Raporty_ZbieranieSprzetu_Kontrahenci_KodOdpadu
            // 
            this.Raporty_ZbieranieSprzetu_Kontrahenci_KodOdpadu.AreaIndex = 3;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_KodOdpadu.Caption = "Kod odpadu";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_KodOdpadu.FieldName = "KodOdpadu";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_KodOdpadu.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_KodOdpadu";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_KodOdpadu.Width = 115;
            // 
            // Raporty_ZbieranieSprzetu_Kontrahenci_NazwaTowaru
            // 
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NazwaTowaru.AreaIndex = 4;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NazwaTowaru.Caption = "Nazwa towaru";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NazwaTowaru.FieldName = "NazwaTowaru";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NazwaTowaru.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_NazwaTowaru";
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.AreaIndex = 3;
            this.pivotGridField1.Caption = "Masa w Mg";
            this.pivotGridField1.CellFormat.FormatString = "n3";
            this.pivotGridField1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField1.FieldName = "MasaZebranaMg";
            this.pivotGridField1.Name = "pivotGridField1";
            this.pivotGridField1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            this.pivotGridField1.Width = 112;
            // 
            // pivotGridField2
            // 
            this.pivotGridField2.AreaIndex = 4;
            this.pivotGridField2.Caption = "Numer obcy";
            this.pivotGridField2.FieldName = "NumerObcy";
            this.pivotGridField2.Name = "pivotGridField2";
            // 
            // pivotGridField3
            // 
            this.pivotGridField3.AreaIndex = 5;
            this.pivotGridField3.Caption = "Notatka";
            this.pivotGridField3.FieldName = "Notatka";
            this.pivotGridField3.Name = "pivotGridField3";
            // 
            // Raporty_ZbieranieSprzetu_Kontrahenci
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(715, 435);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Name = "Raporty_ZbieranieSprzetu_Kontrahenci";
            this.Text = "Raport zbieranie sprzętu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Raporty_ZbieranieSprzetu_Kontrahenci_FormClosing);
            this.Load += new System.EventHandler(this.Raporty_ZbieranieSprzetu_Kontrahenci_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraPivotGrid.PivotGridControl Lista;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_Kontrahent;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_Masa;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_GrupaSprzetu;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_DataOdbioru;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_Miasto;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_GrupaKontrahentow;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_Ulica;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_RodzajSprzetu;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_NumerKPO;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_Oddzial;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_NumerZlecenia;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_KodOdpadu;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_Miesiac;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_Rok;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_Handlowiec;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_NazwaTowaru;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOC;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOCX;
        private DevExpress.XtraBars.BarSubItem MenuUstawienia;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Resetuj;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField3;
    }
}
