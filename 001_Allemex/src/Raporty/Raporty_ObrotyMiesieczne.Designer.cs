namespace Allemex.Raporty
{
    partial class Raporty_ObrotyMiesieczne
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
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Raporty_ObrotyMiesieczne_Data = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Raporty_ObrotyMiesieczne_Zakup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Raporty_ObrotyMiesieczne_Sprzedaz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PasekNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksporuj = new DevExpress.XtraBars.BarSubItem();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.cmbMagazyn = new DevExpress.XtraBars.BarEditItem();
            this.Edytor_Magazyn = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasekNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Magazyn)).BeginInit();
            this.SuspendLayout();
            // 
            // Lista
            // 
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.Location = new System.Drawing.Point(0, 76);
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ShowDesignerView = false;
            this.Lista.Size = new System.Drawing.Size(624, 563);
            this.Lista.TabIndex = 23;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Raporty_ObrotyMiesieczne_Data,
            this.Raporty_ObrotyMiesieczne_Zakup,
            this.Raporty_ObrotyMiesieczne_Sprzedaz});
            this.WidokListy.DetailHeight = 800;
            this.WidokListy.FixedLineWidth = 1;
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsView.ColumnAutoWidth = false;
            this.WidokListy.OptionsView.EnableAppearanceEvenRow = true;
            this.WidokListy.OptionsView.EnableAppearanceOddRow = true;
            this.WidokListy.OptionsView.RowAutoHeight = true;
            this.WidokListy.OptionsView.ShowFooter = true;
            // 
            // Raporty_ObrotyMiesieczne_Data
            // 
            this.Raporty_ObrotyMiesieczne_Data.AppearanceCell.Options.UseTextOptions = true;
            this.Raporty_ObrotyMiesieczne_Data.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Raporty_ObrotyMiesieczne_Data.AppearanceHeader.Options.UseTextOptions = true;
            this.Raporty_ObrotyMiesieczne_Data.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Raporty_ObrotyMiesieczne_Data.Caption = "Miesiąc";
            this.Raporty_ObrotyMiesieczne_Data.FieldName = "Data";
            this.Raporty_ObrotyMiesieczne_Data.Name = "Raporty_ObrotyMiesieczne_Data";
            this.Raporty_ObrotyMiesieczne_Data.OptionsColumn.AutoFillDown = false;
            this.Raporty_ObrotyMiesieczne_Data.OptionsColumn.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.Raporty_ObrotyMiesieczne_Data.OptionsColumn.FixedWidth = true;
            this.Raporty_ObrotyMiesieczne_Data.OptionsFilter.ImmediateUpdatePopup = true;
            this.Raporty_ObrotyMiesieczne_Data.OptionsFilter.PopupDateFilterShowRelativeDateItems = false;
            this.Raporty_ObrotyMiesieczne_Data.OptionsFilter.PopupDateFilterShowRunningDates = false;
            this.Raporty_ObrotyMiesieczne_Data.OptionsFilter.PopupDateFilterShowSpecificDateItems = false;
            this.Raporty_ObrotyMiesieczne_Data.OptionsFilter.PopupNumericFilterShowSpecificNumberItems = false;
            this.Raporty_ObrotyMiesieczne_Data.OptionsFilter.PopupNumericFilterShowValueRangeItems = false;
            this.Raporty_ObrotyMiesieczne_Data.OptionsFilter.PopupUseMaskEditForFilterPanel = false;
            this.Raporty_ObrotyMiesieczne_Data.OptionsFilter.PopupUseMaskForFilterRow = false;
            this.Raporty_ObrotyMiesieczne_Data.OptionsFilter.PopupUseSimpleDataFormatForDateFilter = false;
            this.Raporty_ObrotyMiesieczne_Data.OptionsFilter.PopupUseSimpleEditorForNumericFilter = false;
            this.Raporty_ObrotyMiesieczne_Data.Visible = true;
            this.Raporty_ObrotyMiesieczne_Data.VisibleIndex = 0;
            this.Raporty_ObrotyMiesieczne_Data.Width = 240;
            // 
            // Raporty_ObrotyMiesieczne_Zakup
            // 
            this.Raporty_ObrotyMiesieczne_Zakup.AppearanceCell.Options.UseTextOptions = true;
            this.Raporty_ObrotyMiesieczne_Zakup.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Raporty_ObrotyMiesieczne_Zakup.AppearanceHeader.Options.UseTextOptions = true;
            this.Raporty_ObrotyMiesieczne_Zakup.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Raporty_ObrotyMiesieczne_Zakup.Caption = "Zakup";
            this.Raporty_ObrotyMiesieczne_Zakup.DisplayFormat.FormatString = "n2";
            this.Raporty_ObrotyMiesieczne_Zakup.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Raporty_ObrotyMiesieczne_Zakup.FieldName = "Zakup";
            this.Raporty_ObrotyMiesieczne_Zakup.Name = "Raporty_ObrotyMiesieczne_Zakup";
            this.Raporty_ObrotyMiesieczne_Zakup.OptionsColumn.AutoFillDown = false;
            this.Raporty_ObrotyMiesieczne_Zakup.OptionsColumn.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.Raporty_ObrotyMiesieczne_Zakup.OptionsColumn.FixedWidth = true;
            this.Raporty_ObrotyMiesieczne_Zakup.Visible = true;
            this.Raporty_ObrotyMiesieczne_Zakup.VisibleIndex = 2;
            this.Raporty_ObrotyMiesieczne_Zakup.Width = 380;
            // 
            // Raporty_ObrotyMiesieczne_Sprzedaz
            // 
            this.Raporty_ObrotyMiesieczne_Sprzedaz.AppearanceCell.Options.UseTextOptions = true;
            this.Raporty_ObrotyMiesieczne_Sprzedaz.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Raporty_ObrotyMiesieczne_Sprzedaz.AppearanceHeader.Options.UseTextOptions = true;
            this.Raporty_ObrotyMiesieczne_Sprzedaz.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Raporty_ObrotyMiesieczne_Sprzedaz.Caption = "Sprzedaż";
            this.Raporty_ObrotyMiesieczne_Sprzedaz.DisplayFormat.FormatString = "n2";
            this.Raporty_ObrotyMiesieczne_Sprzedaz.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Raporty_ObrotyMiesieczne_Sprzedaz.FieldName = "Sprzedaz";
            this.Raporty_ObrotyMiesieczne_Sprzedaz.Name = "Raporty_ObrotyMiesieczne_Sprzedaz";
            this.Raporty_ObrotyMiesieczne_Sprzedaz.OptionsColumn.AutoFillDown = false;
            this.Raporty_ObrotyMiesieczne_Sprzedaz.OptionsColumn.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.Raporty_ObrotyMiesieczne_Sprzedaz.OptionsColumn.FixedWidth = true;
            this.Raporty_ObrotyMiesieczne_Sprzedaz.Visible = true;
            this.Raporty_ObrotyMiesieczne_Sprzedaz.VisibleIndex = 1;
            this.Raporty_ObrotyMiesieczne_Sprzedaz.Width = 380;
            // 
            // PasekNarzedzi
            // 
            this.PasekNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.PasekNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PasekNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PasekNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PasekNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PasekNarzedzi.Form = this;
            this.PasekNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.DataOd,
            this.DataDo,
            this.Przycisk_Odswiez,
            this.MenuDrukuj,
            this.MenuDrukuj_Drukuj,
            this.MenuDrukuj_PodgladWydruku,
            this.cmbMagazyn,
            this.MenuEksporuj});
            this.PasekNarzedzi.MainMenu = this.bar1;
            this.PasekNarzedzi.MaxItemId = 11;
            this.PasekNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.Edytor_Magazyn});
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj, "", true, true, true, 122),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksporuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.DataOd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
            new DevExpress.XtraBars.LinkPersistInfo(this.cmbMagazyn),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Narzędzia";
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 6;
            this.MenuDrukuj.ImageOptions.Image = global::Allemex.Properties.Resources.printer_16x16;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.MenuDrukuj_Drukuj, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.MenuDrukuj_PodgladWydruku, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj listę pozycji";
            this.MenuDrukuj_Drukuj.Id = 7;
            this.MenuDrukuj_Drukuj.ImageOptions.Image = global::Allemex.Properties.Resources.printer_16x16;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Id = 8;
            this.MenuDrukuj_PodgladWydruku.ImageOptions.Image = global::Allemex.Properties.Resources.preview_16x16;
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            // 
            // MenuEksporuj
            // 
            this.MenuEksporuj.Caption = "Eksportuj";
            this.MenuEksporuj.Id = 10;
            this.MenuEksporuj.ImageOptions.Image = global::Allemex.Properties.Resources.export_16x16;
            this.MenuEksporuj.Name = "MenuEksporuj";
            // 
            // DataOd
            // 
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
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
            this.DataDo.Id = 1;
            this.DataDo.Name = "DataDo";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // cmbMagazyn
            // 
            this.cmbMagazyn.Caption = "Magazyn";
            this.cmbMagazyn.Edit = this.Edytor_Magazyn;
            this.cmbMagazyn.Id = 9;
            this.cmbMagazyn.Name = "cmbMagazyn";
            // 
            // Edytor_Magazyn
            // 
            this.Edytor_Magazyn.AutoHeight = false;
            this.Edytor_Magazyn.Name = "Edytor_Magazyn";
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
            this.barDockControlTop.Manager = this.PasekNarzedzi;
            this.barDockControlTop.Size = new System.Drawing.Size(624, 29);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 639);
            this.barDockControlBottom.Manager = this.PasekNarzedzi;
            this.barDockControlBottom.Size = new System.Drawing.Size(624, 34);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 29);
            this.barDockControlLeft.Manager = this.PasekNarzedzi;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 610);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(624, 29);
            this.barDockControlRight.Manager = this.PasekNarzedzi;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 610);
            // 
            // Raporty_ObrotyMiesieczne
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 673);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Name = "Raporty_ObrotyMiesieczne";
            this.Text = "Obroty miesięczne";
            this.Load += new System.EventHandler(this.Raporty_ObrotyMiesieczne_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasekNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Magazyn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarManager PasekNarzedzi;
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
        private DevExpress.XtraGrid.Columns.GridColumn Raporty_ObrotyMiesieczne_Data;
        private DevExpress.XtraGrid.Columns.GridColumn Raporty_ObrotyMiesieczne_Zakup;
        private DevExpress.XtraGrid.Columns.GridColumn Raporty_ObrotyMiesieczne_Sprzedaz;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarEditItem cmbMagazyn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Magazyn;
        private DevExpress.XtraBars.BarSubItem MenuEksporuj;
    }
}
