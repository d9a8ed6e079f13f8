namespace Allemex.Raporty
{
    partial class PPS_2_Protokol_Raport_Przestawna
    {
        private System.ComponentModel.IContainer components = null;

        #region Kod generowany przez Projektanta formularzy systemu Windows
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
                components.Dispose();
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PPS_2_Protokol_Raport_Przestawna));
            Lista = new DevExpress.XtraPivotGrid.PivotGridControl();
            colData = new DevExpress.XtraPivotGrid.PivotGridField();
            colNumer = new DevExpress.XtraPivotGrid.PivotGridField();
            colNazwaTowaru = new DevExpress.XtraPivotGrid.PivotGridField();
            colGrupaTowaru = new DevExpress.XtraPivotGrid.PivotGridField();
            colIloscTowaru = new DevExpress.XtraPivotGrid.PivotGridField();
            colWystawil = new DevExpress.XtraPivotGrid.PivotGridField();
            colNumerGrupy = new DevExpress.XtraPivotGrid.PivotGridField();
            colNumerRodzaju = new DevExpress.XtraPivotGrid.PivotGridField();
            PaskiNarzedzi = new DevExpress.XtraBars.BarManager(components);
            bar2 = new DevExpress.XtraBars.Bar();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            DataOd = new DevExpress.XtraBars.BarEditItem();
            repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            DataDo = new DevExpress.XtraBars.BarEditItem();
            repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            ((System.ComponentModel.ISupportInitialize)Lista).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PaskiNarzedzi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2.CalendarTimeProperties).BeginInit();
            SuspendLayout();
            // 
            // Lista
            // 
            Lista.Appearance.Cell.Options.UseTextOptions = true;
            Lista.Appearance.Cell.TextOptions.HorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            Lista.DataSource = null;
            Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            Lista.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] { colData, colNumer, colNazwaTowaru, colGrupaTowaru, colIloscTowaru, colWystawil, colNumerGrupy, colNumerRodzaju, pivotGridField1 });
            Lista.Location = new System.Drawing.Point(0, 76);
            Lista.Name = "Lista";
            Lista.OptionsCustomization.AllowDrag = false;
            Lista.OptionsCustomization.AllowDragInCustomizationForm = false;
            Lista.OptionsPrint.AutoColumnWidth = true;
            Lista.OptionsPrint.UsePrintAppearance = true;
            Lista.Size = new System.Drawing.Size(979, 355);
            Lista.TabIndex = 5;
            // 
            // colData
            // 
            colData.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            colData.AreaIndex = 0;
            colData.Caption = "Data";
            colData.FieldName = "Data";
            colData.Name = "colData";
            colData.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // colNumer
            // 
            colNumer.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            colNumer.AreaIndex = 0;
            colNumer.Caption = "Liczba transportów";
            colNumer.FieldName = "Numer";
            colNumer.Name = "colNumer";
            colNumer.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            colNumer.Visible = false;
            // 
            // colNazwaTowaru
            // 
            colNazwaTowaru.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            colNazwaTowaru.AreaIndex = 1;
            colNazwaTowaru.Caption = "Nazwa odpadu";
            colNazwaTowaru.FieldName = "NazwaTowaru";
            colNazwaTowaru.Name = "colNazwaTowaru";
            colNazwaTowaru.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // colGrupaTowaru
            // 
            colGrupaTowaru.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            colGrupaTowaru.AreaIndex = 2;
            colGrupaTowaru.Caption = "Rodzaj odpadu";
            colGrupaTowaru.FieldName = "GrupaTowaru";
            colGrupaTowaru.Name = "colGrupaTowaru";
            colGrupaTowaru.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // colIloscTowaru
            // 
            colIloscTowaru.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            colIloscTowaru.AreaIndex = 0;
            colIloscTowaru.Caption = "Ilość odpadu [Mg]";
            colIloscTowaru.FieldName = "IloscTowaru";
            colIloscTowaru.Name = "colIloscTowaru";
            colIloscTowaru.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // colWystawil
            // 
            colWystawil.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            colWystawil.AreaIndex = 0;
            colWystawil.Caption = "Wystawił";
            colWystawil.FieldName = "Wystawil";
            colWystawil.Name = "colWystawil";
            colWystawil.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // colNumerGrupy
            // 
            colNumerGrupy.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            colNumerGrupy.AreaIndex = 1;
            colNumerGrupy.Caption = "Grupa";
            colNumerGrupy.FieldName = "NumerGrupy";
            colNumerGrupy.Name = "colNumerGrupy";
            colNumerGrupy.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // colNumerRodzaju
            // 
            colNumerRodzaju.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            colNumerRodzaju.AreaIndex = 3;
            colNumerRodzaju.Caption = "Rodzaj";
            colNumerRodzaju.FieldName = "NumerRodzaju";
            colNumerRodzaju.Name = "colNumerRodzaju";
            colNumerRodzaju.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // PaskiNarzedzi
            // 
            PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar2 });
            PaskiNarzedzi.DockControls.Add(barDockControlTop);
            PaskiNarzedzi.DockControls.Add(barDockControlBottom);
            PaskiNarzedzi.DockControls.Add(barDockControlLeft);
            PaskiNarzedzi.DockControls.Add(barDockControlRight);
            PaskiNarzedzi.Form = this;
            PaskiNarzedzi.Images = DarConfig.Darimages;
            PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { Przycisk_Odswiez, DataOd, DataDo, MenuEksportuj, MenuEksportuj_XLS, MenuEksportuj_XLSX, MenuEksportuj_PDF });
            PaskiNarzedzi.LargeImages = DarConfig.Darimages;
            PaskiNarzedzi.MaxItemId = 8;
            PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemDateEdit1, repositoryItemDateEdit2 });
            // 
            // bar2
            // 
            bar2.BarName = "Menu";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(Przycisk_Odswiez), new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj, true) });
            bar2.OptionsBar.MultiLine = true;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = "Menu";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = PaskiNarzedzi;
            barDockControlTop.Size = new System.Drawing.Size(979, 76);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 431);
            barDockControlBottom.Manager = PaskiNarzedzi;
            barDockControlBottom.Size = new System.Drawing.Size(979, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 76);
            barDockControlLeft.Manager = PaskiNarzedzi;
            barDockControlLeft.Size = new System.Drawing.Size(0, 355);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(979, 76);
            barDockControlRight.Manager = PaskiNarzedzi;
            barDockControlRight.Size = new System.Drawing.Size(0, 355);
            // 
            // Przycisk_Odswiez
            // 
            Przycisk_Odswiez.Caption = "Odśwież";
            Przycisk_Odswiez.Id = 0;
            Przycisk_Odswiez.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("Przycisk_Odswiez.ImageOptions.Image");
            Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            Przycisk_Odswiez.ItemClick += Przycisk_Odswiez_ItemClick;
            // 
            // DataOd
            // 
            DataOd.Caption = "Data od:";
            DataOd.Edit = repositoryItemDateEdit1;
            DataOd.EditValue = new System.DateTime(2023, 10, 30, 10, 15, 25, 553);
            DataOd.Id = 1;
            DataOd.Name = "DataOd";
            // 
            // repositoryItemDateEdit1
            // 
            repositoryItemDateEdit1.AutoHeight = false;
            repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit1.DisplayFormat.FormatString = "dd.MM.yyyy";
            repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemDateEdit1.Mask.EditMask = "dd.MM.yyyy";
            repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // DataDo
            // 
            DataDo.Caption = "Data do:";
            DataDo.Edit = repositoryItemDateEdit2;
            DataDo.EditValue = new System.DateTime(2023, 10, 30, 11, 24, 15, 913);
            DataDo.Id = 2;
            DataDo.Name = "DataDo";
            // 
            // repositoryItemDateEdit2
            // 
            repositoryItemDateEdit2.AutoHeight = false;
            repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit2.DisplayFormat.FormatString = "dd.MM.yyyy";
            repositoryItemDateEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemDateEdit2.Mask.EditMask = "dd.MM.yyyy";
            repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // MenuEksportuj
            // 
            MenuEksportuj.Caption = "&Eksportuj";
            MenuEksportuj.Id = 4;
            MenuEksportuj.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("MenuEksportuj.ImageOptions.Image");
            MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj_XLS), new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj_XLSX), new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj_PDF) });
            MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuEksportuj_XLS
            // 
            MenuEksportuj_XLS.Caption = "do &XLS";
            MenuEksportuj_XLS.Id = 5;
            MenuEksportuj_XLS.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("MenuEksportuj_XLS.ImageOptions.Image");
            MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            MenuEksportuj_XLS.ItemClick += MenuEksportuj_XLS_ItemClick;
            // 
            // MenuEksportuj_XLSX
            // 
            MenuEksportuj_XLSX.Caption = "do XLS&X";
            MenuEksportuj_XLSX.Id = 6;
            MenuEksportuj_XLSX.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("MenuEksportuj_XLSX.ImageOptions.Image");
            MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            MenuEksportuj_XLSX.ItemClick += MenuEksportuj_XLSX_ItemClick;
            // 
            // MenuEksportuj_PDF
            // 
            MenuEksportuj_PDF.Caption = "do &PDF";
            MenuEksportuj_PDF.Id = 7;
            MenuEksportuj_PDF.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("MenuEksportuj_PDF.ImageOptions.Image");
            MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            MenuEksportuj_PDF.ItemClick += MenuEksportuj_PDF_ItemClick;
            // 
            // pivotGridField1
            // 
            pivotGridField1.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            pivotGridField1.AreaIndex = 1;
            pivotGridField1.Caption = "Grupa";
            pivotGridField1.FieldName = "ID_MAN_GRUPY";
            pivotGridField1.Name = "pivotGridField1";
            pivotGridField1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // PPS_2_Protokol_Raport_Przestawna
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(979, 431);
            Controls.Add(Lista);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "PPS_2_Protokol_Raport_Przestawna";
            Text = "Rozrz. transportów";
            ((System.ComponentModel.ISupportInitialize)Lista).EndInit();
            ((System.ComponentModel.ISupportInitialize)PaskiNarzedzi).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraPivotGrid.PivotGridControl Lista;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraPivotGrid.PivotGridField colData;
        private DevExpress.XtraPivotGrid.PivotGridField colNumer;
        private DevExpress.XtraPivotGrid.PivotGridField colNazwaTowaru;
        private DevExpress.XtraPivotGrid.PivotGridField colGrupaTowaru;
        private DevExpress.XtraPivotGrid.PivotGridField colIloscTowaru;
        private DevExpress.XtraPivotGrid.PivotGridField colWystawil;
        private DevExpress.XtraPivotGrid.PivotGridField colNumerGrupy;
        private DevExpress.XtraPivotGrid.PivotGridField colNumerRodzaju;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
    }
}
