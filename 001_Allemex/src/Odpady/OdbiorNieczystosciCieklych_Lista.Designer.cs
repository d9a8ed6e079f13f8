namespace Allemex.Odpady
{
    partial class OdbiorNieczystosciCieklych_Lista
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
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajNieczystosci_Opis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOdebranaIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGmina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWojewodztwo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzekazanaIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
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
            this.PrzyciskOdswiez,
            this.PrzyciskDodaj,
            this.PrzyciskModyfikuj,
            this.PrzyciskUsun,
            this.MenuDrukuj,
            this.MenuDrukuj_Drukuj,
            this.MenuDrukuj_PodgladWydruku,
            this.MenuEksportuj,
            this.MenuEksportuj_XLS,
            this.MenuEksportuj_XLSX,
            this.MenuEksportuj_PDF});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.MenuDrukuj, "", false, true, false, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.MenuEksportuj, "", true, true, true, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodaj, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Narzędzia";
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Glyph = global::Allemex.Properties.Resources.p16_Odswiez;
            this.PrzyciskOdswiez.Id = 1;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // PrzyciskDodaj
            // 
            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PrzyciskDodaj.Glyph = global::Allemex.Properties.Resources.p16_Dodaj;
            this.PrzyciskDodaj.Id = 2;
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
            // 
            // PrzyciskModyfikuj
            // 
            this.PrzyciskModyfikuj.Caption = "Zmień";
            this.PrzyciskModyfikuj.Glyph = global::Allemex.Properties.Resources.p16_Zmien;
            this.PrzyciskModyfikuj.Id = 3;
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            // 
            // PrzyciskUsun
            // 
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Glyph = global::Allemex.Properties.Resources.p16_Usun;
            this.PrzyciskUsun.Id = 4;
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlTop.Size = new System.Drawing.Size(801, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 401);
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Size = new System.Drawing.Size(801, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 370);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(801, 31);
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 370);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Glyph = global::Allemex.Properties.Resources.p16_Drukuj;
            this.MenuDrukuj.Id = 11;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Glyph = global::Allemex.Properties.Resources.p16_NaTablicy;
            this.MenuDrukuj_Drukuj.Id = 12;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            this.MenuDrukuj_PodgladWydruku.Caption = "Poglad wydruku";
            this.MenuDrukuj_PodgladWydruku.Glyph = global::Allemex.Properties.Resources.p16_Drukuj;
            this.MenuDrukuj_PodgladWydruku.Id = 13;
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Glyph = global::Allemex.Properties.Resources.p16_Eksport;
            this.MenuEksportuj.Id = 23;
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF)});
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuEksportuj_XLS
            // 
            this.MenuEksportuj_XLS.Caption = "Excel (97-2003)";
            this.MenuEksportuj_XLS.Glyph = global::Allemex.Properties.Resources.p16_Eksport_XLS;
            this.MenuEksportuj_XLS.Id = 25;
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            // 
            // MenuEksportuj_XLSX
            // 
            this.MenuEksportuj_XLSX.Caption = "Excel 2007+";
            this.MenuEksportuj_XLSX.Glyph = global::Allemex.Properties.Resources.p16_Eksport_XLSX;
            this.MenuEksportuj_XLSX.Id = 26;
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            // 
            // MenuEksportuj_PDF
            // 
            this.MenuEksportuj_PDF.Caption = "Dokument PDF";
            this.MenuEksportuj_PDF.Glyph = global::Allemex.Properties.Resources.p16_Eksport_PDF;
            this.MenuEksportuj_PDF.Id = 27;
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
            // 
            // Lista
            // 
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.Location = new System.Drawing.Point(0, 31);
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.Size = new System.Drawing.Size(801, 370);
            this.Lista.TabIndex = 18;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumer,
            this.colDataWystawienia,
            this.colRodzajNieczystosci_Opis,
            this.colOdebranaIlosc,
            this.colGmina,
            this.colWojewodztwo,
            this.colPrzekazanaIlosc});
            this.WidokListy.CustomizationFormBounds = new System.Drawing.Rectangle(213, 111, 220, 426);
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.AllowSynchronousIndicatorHints = true;
            this.WidokListy.OptionsBehavior.AutoPopulateColumns = false;
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsBehavior.ReadOnly = true;
            this.WidokListy.OptionsLayout.Columns.AddNewColumns = false;
            this.WidokListy.OptionsLayout.Columns.RemoveOldColumns = false;
            this.WidokListy.OptionsLayout.Columns.StoreAppearance = true;
            this.WidokListy.OptionsLayout.StoreAppearance = true;
            this.WidokListy.OptionsView.ColumnAutoWidth = false;
            this.WidokListy.OptionsView.ShowAutoFilterRow = true;
            this.WidokListy.OptionsView.ShowFooter = true;
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            // 
            // colNumer
            // 
            this.colNumer.Caption = "Numer";
            this.colNumer.FieldName = "Numer";
            this.colNumer.MinWidth = 50;
            this.colNumer.Name = "colNumer";
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 0;
            this.colNumer.Width = 100;
            // 
            // colDataWystawienia
            // 
            this.colDataWystawienia.Caption = "Data wystawienia";
            this.colDataWystawienia.DisplayFormat.FormatString = "d";
            this.colDataWystawienia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.MinWidth = 50;
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.Visible = true;
            this.colDataWystawienia.VisibleIndex = 1;
            this.colDataWystawienia.Width = 100;
            // 
            // colRodzajNieczystosci_Opis
            // 
            this.colRodzajNieczystosci_Opis.Caption = "Rodzaj nieczystości";
            this.colRodzajNieczystosci_Opis.FieldName = "RodzajNieczystosci.Opis";
            this.colRodzajNieczystosci_Opis.MinWidth = 50;
            this.colRodzajNieczystosci_Opis.Name = "colRodzajNieczystosci_Opis";
            this.colRodzajNieczystosci_Opis.Visible = true;
            this.colRodzajNieczystosci_Opis.VisibleIndex = 2;
            this.colRodzajNieczystosci_Opis.Width = 400;
            // 
            // colOdebranaIlosc
            // 
            this.colOdebranaIlosc.AppearanceCell.Options.UseTextOptions = true;
            this.colOdebranaIlosc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOdebranaIlosc.AppearanceHeader.Options.UseTextOptions = true;
            this.colOdebranaIlosc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOdebranaIlosc.Caption = "Odebrana ilość";
            this.colOdebranaIlosc.DisplayFormat.FormatString = "n3";
            this.colOdebranaIlosc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOdebranaIlosc.FieldName = "OdebranaIlosc";
            this.colOdebranaIlosc.MinWidth = 50;
            this.colOdebranaIlosc.Name = "colOdebranaIlosc";
            this.colOdebranaIlosc.Visible = true;
            this.colOdebranaIlosc.VisibleIndex = 3;
            this.colOdebranaIlosc.Width = 115;
            // 
            // colGmina
            // 
            this.colGmina.Caption = "Gmina";
            this.colGmina.FieldName = "Gmina";
            this.colGmina.MinWidth = 50;
            this.colGmina.Name = "colGmina";
            this.colGmina.Visible = true;
            this.colGmina.VisibleIndex = 4;
            this.colGmina.Width = 200;
            // 
            // colWojewodztwo
            // 
            this.colWojewodztwo.Caption = "Województwo";
            this.colWojewodztwo.FieldName = "Wojewodztwo";
            this.colWojewodztwo.MinWidth = 50;
            this.colWojewodztwo.Name = "colWojewodztwo";
            this.colWojewodztwo.Width = 100;
            // 
            // colPrzekazanaIlosc
            // 
            this.colPrzekazanaIlosc.AppearanceCell.Options.UseTextOptions = true;
            this.colPrzekazanaIlosc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPrzekazanaIlosc.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrzekazanaIlosc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPrzekazanaIlosc.Caption = "Przekazana ilość";
            this.colPrzekazanaIlosc.DisplayFormat.FormatString = "n3";
            this.colPrzekazanaIlosc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrzekazanaIlosc.FieldName = "PrzekazanaIlosc";
            this.colPrzekazanaIlosc.MinWidth = 50;
            this.colPrzekazanaIlosc.Name = "colPrzekazanaIlosc";
            this.colPrzekazanaIlosc.Visible = true;
            this.colPrzekazanaIlosc.VisibleIndex = 5;
            this.colPrzekazanaIlosc.Width = 115;
            // 
            // Dane
            // 
            this.Dane.LoadingEnabled = false;
            // 
            // OdbiorNieczystosciCieklych_Lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 401);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = System.Drawing.Icon.FromHandle(global::Allemex.Properties.Resources.p48_Rozwoz.GetHicon());
            this.LookAndFeel.SkinName = "McSkin";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "OdbiorNieczystosciCieklych_Lista";
            this.ShowIcon = false;
            this.Text = "Odbiery nieczystości płynnych (indywidualne)";
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajNieczystosci_Opis;
        private DevExpress.XtraGrid.Columns.GridColumn colOdebranaIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn colGmina;
        private DevExpress.XtraGrid.Columns.GridColumn colWojewodztwo;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzekazanaIlosc;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
    }
}
