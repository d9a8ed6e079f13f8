namespace Allemex.Raporty
{
    partial class Raport_PPS_3_Pozycje_Przestawna
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraPivotGrid.PivotGridControl Lista;
        private DevExpress.XtraPivotGrid.PivotGridField colNazwaTowaru;
        private DevExpress.XtraPivotGrid.PivotGridField colKodOdpadu;
        private DevExpress.XtraPivotGrid.PivotGridField colIloscTowaru;
        private DevExpress.XtraPivotGrid.PivotGridField colNrRodzaju;
        private DevExpress.XtraPivotGrid.PivotGridField colNrGrupy;
        private DevExpress.XtraPivotGrid.PivotGridField colGrupaTowaru;
        private DevExpress.XtraPivotGrid.PivotGridField colKPO;
        private DevExpress.XtraPivotGrid.PivotGridField colZlecenie;
        private DevExpress.XtraPivotGrid.PivotGridField colMiesiac;
        private DevExpress.XtraPivotGrid.PivotGridField colRok;
        private DevExpress.XtraPivotGrid.PivotGridField colHandlowiec;
        private DevExpress.XtraPivotGrid.PivotGridField colGrupaKontrahentow;
        private DevExpress.XtraPivotGrid.PivotGridField colKontrahent;
        private DevExpress.XtraPivotGrid.PivotGridField colData;
        private DevExpress.XtraPivotGrid.PivotGridField colMiasto;
        private DevExpress.XtraPivotGrid.PivotGridField colUlica;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraPivotGrid.PivotGridField colIloscSztuk;
        private DevExpress.XtraPivotGrid.PivotGridField colCenaZakupu;
        private DevExpress.XtraPivotGrid.PivotGridField colZbierajacy;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.colNazwaTowaru = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colKodOdpadu = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colIloscTowaru = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colNrRodzaju = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colNrGrupy = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colGrupaTowaru = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colKPO = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colZlecenie = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colMiesiac = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colRok = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colHandlowiec = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colGrupaKontrahentow = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colKontrahent = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colMiasto = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colUlica = new DevExpress.XtraPivotGrid.PivotGridField();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.colIloscSztuk = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colCenaZakupu = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colZbierajacy = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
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
            this.MenuEksportuj_PDF});
            this.PaskiNarzedzi.MaxItemId = 11;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.DataOd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.Przycisk_Odswiez, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // DataOd
            // 
            this.DataOd.Caption = "od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditWidth = 100;
            this.DataOd.Id = 1;
            this.DataOd.Name = "DataOd";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // DataDo
            // 
            this.DataDo.Caption = "do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditWidth = 100;
            this.DataDo.Id = 3;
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
            this.Przycisk_Odswiez.Id = 5;
            this.Przycisk_Odswiez.ImageOptions.ImageUri.Uri = "Navigation/Refresh";
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1357, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 646);
            this.barDockControlBottom.Size = new System.Drawing.Size(1357, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 615);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1357, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 615);
            // 
            // Lista
            // 
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.colNazwaTowaru,
            this.colKodOdpadu,
            this.colIloscTowaru,
            this.colNrRodzaju,
            this.colNrGrupy,
            this.colGrupaTowaru,
            this.colKPO,
            this.colZlecenie,
            this.colMiesiac,
            this.colRok,
            this.colHandlowiec,
            this.colGrupaKontrahentow,
            this.colKontrahent,
            this.colData,
            this.colMiasto,
            this.colUlica,
            this.colIloscSztuk,
            this.colCenaZakupu,
            this.colZbierajacy,
            this.pivotGridField1,
            this.pivotGridField2});
            this.Lista.Location = new System.Drawing.Point(0, 31);
            this.Lista.Name = "Lista";
            this.Lista.Size = new System.Drawing.Size(1357, 615);
            this.Lista.TabIndex = 4;
            // 
            // colNazwaTowaru
            // 
            this.colNazwaTowaru.Appearance.Value.Options.UseBackColor = true;
            this.colNazwaTowaru.Appearance.Value.Options.UseForeColor = true;
            this.colNazwaTowaru.AreaIndex = 1;
            this.colNazwaTowaru.Caption = "Towar";
            this.colNazwaTowaru.Name = "colNazwaTowaru";
            // 
            // colKodOdpadu
            // 
            this.colKodOdpadu.Appearance.Value.Options.UseBackColor = true;
            this.colKodOdpadu.Appearance.Value.Options.UseForeColor = true;
            this.colKodOdpadu.AreaIndex = 1;
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.Name = "colKodOdpadu";
            // 
            // colIloscTowaru
            // 
            this.colIloscTowaru.Appearance.Value.Options.UseBackColor = true;
            this.colIloscTowaru.Appearance.Value.Options.UseForeColor = true;
            this.colIloscTowaru.Appearance.Value.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIloscTowaru.AreaIndex = 0;
            this.colIloscTowaru.Caption = "Ilość sztuk";
            this.colIloscTowaru.Name = "colIloscTowaru";
            // 
            // colNrRodzaju
            // 
            this.colNrRodzaju.Appearance.Value.Options.UseBackColor = true;
            this.colNrRodzaju.Appearance.Value.Options.UseForeColor = true;
            this.colNrRodzaju.AreaIndex = 1;
            this.colNrRodzaju.Caption = "Nr rodzaju";
            this.colNrRodzaju.Name = "colNrRodzaju";
            // 
            // colNrGrupy
            // 
            this.colNrGrupy.Appearance.Value.Options.UseBackColor = true;
            this.colNrGrupy.Appearance.Value.Options.UseForeColor = true;
            this.colNrGrupy.AreaIndex = 2;
            this.colNrGrupy.Caption = "Nr grupy";
            this.colNrGrupy.Name = "colNrGrupy";
            // 
            // colGrupaTowaru
            // 
            this.colGrupaTowaru.Appearance.Value.Options.UseBackColor = true;
            this.colGrupaTowaru.Appearance.Value.Options.UseForeColor = true;
            this.colGrupaTowaru.AreaIndex = 3;
            this.colGrupaTowaru.Caption = "Grupa";
            this.colGrupaTowaru.Name = "colGrupaTowaru";
            // 
            // colKPO
            // 
            this.colKPO.Appearance.Value.Options.UseBackColor = true;
            this.colKPO.Appearance.Value.Options.UseForeColor = true;
            this.colKPO.AreaIndex = 2;
            this.colKPO.Caption = "Nr dokumentu";
            this.colKPO.Name = "colKPO";
            // 
            // colZlecenie
            // 
            this.colZlecenie.Appearance.Value.Options.UseBackColor = true;
            this.colZlecenie.Appearance.Value.Options.UseForeColor = true;
            this.colZlecenie.AreaIndex = 3;
            this.colZlecenie.Caption = "Zlecenie";
            this.colZlecenie.Name = "colZlecenie";
            // 
            // colMiesiac
            // 
            this.colMiesiac.Appearance.Value.Options.UseBackColor = true;
            this.colMiesiac.Appearance.Value.Options.UseForeColor = true;
            this.colMiesiac.AreaIndex = 0;
            this.colMiesiac.Caption = "Miesiąc";
            this.colMiesiac.Name = "colMiesiac";
            // 
            // colRok
            // 
            this.colRok.Appearance.Value.Options.UseBackColor = true;
            this.colRok.Appearance.Value.Options.UseForeColor = true;
            this.colRok.AreaIndex = 1;
            this.colRok.Caption = "Rok";
            this.colRok.Name = "colRok";
            // 
            // colHandlowiec
            // 
            this.colHandlowiec.Appearance.Value.Options.UseBackColor = true;
            this.colHandlowiec.Appearance.Value.Options.UseForeColor = true;
            this.colHandlowiec.AreaIndex = 4;
            this.colHandlowiec.Caption = "Handlowiec";
            this.colHandlowiec.Name = "colHandlowiec";
            // 
            // colGrupaKontrahentow
            // 
            this.colGrupaKontrahentow.Appearance.Value.Options.UseBackColor = true;
            this.colGrupaKontrahentow.Appearance.Value.Options.UseForeColor = true;
            this.colGrupaKontrahentow.AreaIndex = 2;
            this.colGrupaKontrahentow.Caption = "Grupa kontrahentów";
            this.colGrupaKontrahentow.Name = "colGrupaKontrahentow";
            // 
            // colKontrahent
            // 
            this.colKontrahent.Appearance.Value.Options.UseBackColor = true;
            this.colKontrahent.Appearance.Value.Options.UseForeColor = true;
            this.colKontrahent.AreaIndex = 3;
            this.colKontrahent.Caption = "Kontrahent";
            this.colKontrahent.Name = "colKontrahent";
            // 
            // colData
            // 
            this.colData.Appearance.Value.Options.UseBackColor = true;
            this.colData.Appearance.Value.Options.UseForeColor = true;
            this.colData.Caption = "Data";
            this.colData.Name = "colData";
            // 
            // colMiasto
            // 
            this.colMiasto.Appearance.Value.Options.UseBackColor = true;
            this.colMiasto.Appearance.Value.Options.UseForeColor = true;
            this.colMiasto.Caption = "Miasto";
            this.colMiasto.Name = "colMiasto";
            // 
            // colUlica
            // 
            this.colUlica.Appearance.Value.Options.UseBackColor = true;
            this.colUlica.Appearance.Value.Options.UseForeColor = true;
            this.colUlica.Caption = "Ulica";
            this.colUlica.Name = "colUlica";
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 6;
            this.MenuDrukuj.ImageOptions.Image = global::Allemex.Raporty.Properties.Resources.Print_ikona32_Color_64;
            this.MenuDrukuj.ImageOptions.LargeImage = global::Allemex.Raporty.Properties.Resources.Print_ikona32_Color_64;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj ...";
            this.MenuDrukuj_Drukuj.Id = 7;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku ...";
            this.MenuDrukuj_PodgladWydruku.Id = 8;
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 9;
            this.MenuEksportuj.ImageOptions.Image = global::Allemex.Raporty.Properties.Resources.Odrzut_do_produkcji_ikona32_Wykonczanie_32_Color;
            this.MenuEksportuj.ImageOptions.LargeImage = global::Allemex.Raporty.Properties.Resources.Odrzut_do_produkcji_ikona32_Wykonczanie_32_Color;
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF)});
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuEksportuj_XLS
            // 
            this.MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj_XLS.Id = 0;
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            // 
            // MenuEksportuj_XLSX
            // 
            this.MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj_XLSX.Id = 1;
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            // 
            // MenuEksportuj_PDF
            // 
            this.MenuEksportuj_PDF.Caption = "PDF";
            this.MenuEksportuj_PDF.Id = 2;
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
            // 
            // colIloscSztuk
            // 
            this.colIloscSztuk.Appearance.Value.Options.UseBackColor = true;
            this.colIloscSztuk.Appearance.Value.Options.UseForeColor = true;
            this.colIloscSztuk.Appearance.Value.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIloscSztuk.AreaIndex = 1;
            this.colIloscSztuk.Caption = "Ilość szt";
            this.colIloscSztuk.Name = "colIloscSztuk";
            // 
            // colCenaZakupu
            // 
            this.colCenaZakupu.Appearance.Value.Options.UseBackColor = true;
            this.colCenaZakupu.Appearance.Value.Options.UseForeColor = true;
            this.colCenaZakupu.Appearance.Value.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCenaZakupu.AreaIndex = 1;
            this.colCenaZakupu.Caption = "Cena zakupu";
            this.colCenaZakupu.Name = "colCenaZakupu";
            // 
            // colZbierajacy
            // 
            this.colZbierajacy.Appearance.Value.Options.UseBackColor = true;
            this.colZbierajacy.Appearance.Value.Options.UseForeColor = true;
            this.colZbierajacy.Caption = "Zbierający";
            this.colZbierajacy.Name = "colZbierajacy";
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.Appearance.Value.Options.UseBackColor = true;
            this.pivotGridField1.Appearance.Value.Options.UseForeColor = true;
            this.pivotGridField1.AreaIndex = 3;
            this.pivotGridField1.Caption = "Przewoźnik";
            this.pivotGridField1.Name = "pivotGridField1";
            // 
            // pivotGridField2
            // 
            this.pivotGridField2.Appearance.Value.Options.UseBackColor = true;
            this.pivotGridField2.Appearance.Value.Options.UseForeColor = true;
            this.pivotGridField2.AreaIndex = 2;
            this.pivotGridField2.Caption = "Zbiorcza";
            this.pivotGridField2.Name = "pivotGridField2";
            // 
            // XtrForm1
            // 
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1357, 646);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2010;
            this.LookAndFeel.SkinName = "Allemex Dark";
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "XtrForm1";
            this.Text = "Raport Perspektywa";
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
