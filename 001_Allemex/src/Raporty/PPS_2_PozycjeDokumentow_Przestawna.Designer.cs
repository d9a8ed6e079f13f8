namespace Allemex.Raporty
{
    partial class PPS_2_PozycjeDokumentow_Przestawna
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PPS_2_PozycjeDokumentow_Przestawna));
            PaskiNarzedzi = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            DataOd = new DevExpress.XtraBars.BarEditItem();
            repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            DataDo = new DevExpress.XtraBars.BarEditItem();
            repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            Lista = new DevExpress.XtraPivotGrid.PivotGridControl();
            colHandlowiec = new DevExpress.XtraPivotGrid.PivotGridField();
            colNumer = new DevExpress.XtraPivotGrid.PivotGridField();
            colKontrahent = new DevExpress.XtraPivotGrid.PivotGridField();
            colKontrahent_Zbiorka = new DevExpress.XtraPivotGrid.PivotGridField();
            colMiasto_Zbiorka = new DevExpress.XtraPivotGrid.PivotGridField();
            colOddzial = new DevExpress.XtraPivotGrid.PivotGridField();
            colNumerZlecenia = new DevExpress.XtraPivotGrid.PivotGridField();
            colMiesiac = new DevExpress.XtraPivotGrid.PivotGridField();
            colRok = new DevExpress.XtraPivotGrid.PivotGridField();
            colKodOdpadu = new DevExpress.XtraPivotGrid.PivotGridField();
            colNazwaTowaru = new DevExpress.XtraPivotGrid.PivotGridField();
            colNumerGrupy = new DevExpress.XtraPivotGrid.PivotGridField();
            colNumerRodzaju = new DevExpress.XtraPivotGrid.PivotGridField();
            colTransportujacy = new DevExpress.XtraPivotGrid.PivotGridField();
            colGrupaKontrahenta = new DevExpress.XtraPivotGrid.PivotGridField();
            colMiasto = new DevExpress.XtraPivotGrid.PivotGridField();
            colDataOdbioru = new DevExpress.XtraPivotGrid.PivotGridField();
            colIlosc = new DevExpress.XtraPivotGrid.PivotGridField();
            pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
            pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            ((System.ComponentModel.ISupportInitialize)PaskiNarzedzi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Lista).BeginInit();
            SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            PaskiNarzedzi.DockControls.Add(barDockControlTop);
            PaskiNarzedzi.DockControls.Add(barDockControlBottom);
            PaskiNarzedzi.DockControls.Add(barDockControlLeft);
            PaskiNarzedzi.DockControls.Add(barDockControlRight);
            PaskiNarzedzi.Form = this;
            PaskiNarzedzi.Images = DarConfig.Darimages;
            PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { Przycisk_Odswiez, DataOd, DataDo, MenuEksportuj, MenuEksportuj_XLS, MenuEksportuj_XLSX, MenuEksportuj_PDF, MenuDrukuj, MenuDrukuj_Drukuj, MenuDrukuj_Podglad });
            PaskiNarzedzi.LargeImages = DarConfig.Darimages;
            PaskiNarzedzi.MaxItemId = 14;
            PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemDateEdit1, repositoryItemDateEdit2, repositoryItemTextEdit1 });
            // 
            // bar1
            // 
            bar1.BarName = "Menu";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(Przycisk_Odswiez), new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj, true), new DevExpress.XtraBars.LinkPersistInfo(MenuDrukuj) });
            bar1.OptionsBar.MultiLine = true;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Menu";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = PaskiNarzedzi;
            barDockControlTop.Size = new System.Drawing.Size(925, 76);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 527);
            barDockControlBottom.Manager = PaskiNarzedzi;
            barDockControlBottom.Size = new System.Drawing.Size(925, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 76);
            barDockControlLeft.Manager = PaskiNarzedzi;
            barDockControlLeft.Size = new System.Drawing.Size(0, 451);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(925, 76);
            barDockControlRight.Manager = PaskiNarzedzi;
            barDockControlRight.Size = new System.Drawing.Size(0, 451);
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
            DataDo.EditValue = new System.DateTime(2023, 10, 30, 11, 24, 15, 873);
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
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.DisplayFormat.FormatString = "dd.MM.yyyy";
            repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemTextEdit1.Mask.EditMask = "dd.MM.yyyy";
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // Lista
            // 
            Lista.Appearance.Cell.Options.UseTextOptions = true;
            Lista.Appearance.Cell.TextOptions.HorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            Lista.DataSource = null;
            Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            Lista.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] { colHandlowiec, colNumer, colKontrahent, colKontrahent_Zbiorka, colMiasto_Zbiorka, colOddzial, colNumerZlecenia, colMiesiac, colRok, colKodOdpadu, colNazwaTowaru, colNumerGrupy, colNumerRodzaju, colTransportujacy, colGrupaKontrahenta, colMiasto, colDataOdbioru, colIlosc, pivotGridField1, pivotGridField2 });
            Lista.Location = new System.Drawing.Point(0, 76);
            Lista.Name = "Lista";
            Lista.OptionsCustomization.AllowDrag = false;
            Lista.OptionsCustomization.AllowDragInCustomizationForm = false;
            Lista.OptionsPrint.AutoColumnWidth = true;
            Lista.OptionsPrint.UsePrintAppearance = true;
            Lista.Size = new System.Drawing.Size(925, 451);
            Lista.TabIndex = 5;
            Lista.FieldValueDisplayText += Lista_FieldValueDisplayText;
            // 
            // colHandlowiec
            // 
            colHandlowiec.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            colHandlowiec.AreaIndex = 11;
            colHandlowiec.Caption = "W grid-zie powinno byc Wartosc brutto";
            colHandlowiec.FieldName = "Handlowiec";
            colHandlowiec.Name = "colHandlowiec";
            colHandlowiec.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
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
            // colKontrahent
            // 
            colKontrahent.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            colKontrahent.AreaIndex = 3;
            colKontrahent.Caption = "Kontrahent";
            colKontrahent.FieldName = "Kontrahent";
            colKontrahent.Name = "colKontrahent";
            colKontrahent.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // colKontrahent_Zbiorka
            // 
            colKontrahent_Zbiorka.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            colKontrahent_Zbiorka.AreaIndex = 2;
            colKontrahent_Zbiorka.Caption = "Miejsce zbiórki";
            colKontrahent_Zbiorka.FieldName = "Kontrahent_Zbiorka";
            colKontrahent_Zbiorka.Name = "colKontrahent_Zbiorka";
            colKontrahent_Zbiorka.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // colMiasto_Zbiorka
            // 
            colMiasto_Zbiorka.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            colMiasto_Zbiorka.AreaIndex = 4;
            colMiasto_Zbiorka.Caption = "Miasto (z miejsca zbiórki)";
            colMiasto_Zbiorka.FieldName = "Miasto_Zbiorka";
            colMiasto_Zbiorka.Name = "colMiasto_Zbiorka";
            colMiasto_Zbiorka.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // colOddzial
            // 
            colOddzial.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            colOddzial.AreaIndex = 8;
            colOddzial.Caption = "Oddział firmy";
            colOddzial.FieldName = "Oddzial";
            colOddzial.Name = "colOddzial";
            colOddzial.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // colNumerZlecenia
            // 
            colNumerZlecenia.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            colNumerZlecenia.AreaIndex = 0;
            colNumerZlecenia.Caption = "Nr sprzedaży";
            colNumerZlecenia.FieldName = "NumerZlecenia";
            colNumerZlecenia.Name = "colNumerZlecenia";
            colNumerZlecenia.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // colMiesiac
            // 
            colMiesiac.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            colMiesiac.AreaIndex = 10;
            colMiesiac.Caption = "Miesiąc sprzedaży";
            colMiesiac.FieldName = "Miesiac";
            colMiesiac.Name = "colMiesiac";
            colMiesiac.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // colRok
            // 
            colRok.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            colRok.AreaIndex = 9;
            colRok.Caption = "Rok sprzedaży";
            colRok.FieldName = "Rok";
            colRok.Name = "colRok";
            colRok.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // colKodOdpadu
            // 
            colKodOdpadu.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            colKodOdpadu.AreaIndex = 5;
            colKodOdpadu.Caption = "Kod odpadu";
            colKodOdpadu.FieldName = "KodOdpadu";
            colKodOdpadu.Name = "colKodOdpadu";
            colKodOdpadu.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // colNazwaTowaru
            // 
            colNazwaTowaru.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            colNazwaTowaru.AreaIndex = 6;
            colNazwaTowaru.Caption = "Nazwa odpadu";
            colNazwaTowaru.FieldName = "NazwaTowaru";
            colNazwaTowaru.Name = "colNazwaTowaru";
            colNazwaTowaru.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // colNumerGrupy
            // 
            colNumerGrupy.AreaIndex = 1;
            colNumerGrupy.Caption = "Rodzaj odpadu";
            colNumerGrupy.FieldName = "NumerGrupy";
            colNumerGrupy.Name = "colNumerGrupy";
            colNumerGrupy.Options.ShowGrandTotal = false;
            colNumerGrupy.Options.ShowTotals = false;
            colNumerGrupy.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            // 
            // colNumerRodzaju
            // 
            colNumerRodzaju.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            colNumerRodzaju.AreaIndex = 9;
            colNumerRodzaju.Caption = "Typ odpadu";
            colNumerRodzaju.FieldName = "NumerRodzaju";
            colNumerRodzaju.Name = "colNumerRodzaju";
            colNumerRodzaju.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // colTransportujacy
            // 
            colTransportujacy.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            colTransportujacy.AreaIndex = 12;
            colTransportujacy.Caption = "Oddział przypisany do transportu";
            colTransportujacy.FieldName = "Transportujacy";
            colTransportujacy.Name = "colTransportujacy";
            colTransportujacy.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // colGrupaKontrahenta
            // 
            colGrupaKontrahenta.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            colGrupaKontrahenta.AreaIndex = 13;
            colGrupaKontrahenta.Caption = "Grupa kontrahenta";
            colGrupaKontrahenta.FieldName = "GrupaKontrahenta";
            colGrupaKontrahenta.Name = "colGrupaKontrahenta";
            colGrupaKontrahenta.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // colMiasto
            // 
            colMiasto.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            colMiasto.AreaIndex = 14;
            colMiasto.Caption = "Miejscowość (adres odbioru)";
            colMiasto.FieldName = "Miasto";
            colMiasto.Name = "colMiasto";
            colMiasto.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // colDataOdbioru
            // 
            colDataOdbioru.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            colDataOdbioru.AreaIndex = 15;
            colDataOdbioru.Caption = "Data odbioru";
            colDataOdbioru.FieldName = "DataOdbioru";
            colDataOdbioru.Name = "colDataOdbioru";
            colDataOdbioru.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // colIlosc
            // 
            colIlosc.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            colIlosc.AreaIndex = 1;
            colIlosc.Caption = "Ilość odpadu [Mg]";
            colIlosc.FieldName = "Ilosc";
            colIlosc.Name = "colIlosc";
            colIlosc.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // pivotGridField1
            // 
            pivotGridField1.Area = DevExpress.XtraPivotGrid.PivotArea.BottomArea;
            pivotGridField1.AreaIndex = 0;
            pivotGridField1.Caption = "Grupa towaru";
            pivotGridField1.FieldName = "GrupaTowaru";
            pivotGridField1.Name = "pivotGridField1";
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
            // MenuDrukuj
            // 
            MenuDrukuj.Caption = "D&rukuj";
            MenuDrukuj.Id = 8;
            MenuDrukuj.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("MenuDrukuj.ImageOptions.Image");
            MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(MenuDrukuj_Drukuj), new DevExpress.XtraBars.LinkPersistInfo(MenuDrukuj_Podglad) });
            MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Drukuj
            // 
            MenuDrukuj_Drukuj.Caption = "Drukuj";
            MenuDrukuj_Drukuj.Id = 9;
            MenuDrukuj_Drukuj.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("MenuDrukuj_Drukuj.ImageOptions.Image");
            MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            MenuDrukuj_Drukuj.ItemClick += MenuDrukuj_Drukuj_ItemClick;
            // 
            // MenuDrukuj_Podglad
            // 
            MenuDrukuj_Podglad.Caption = "P&odgląd";
            MenuDrukuj_Podglad.Id = 10;
            MenuDrukuj_Podglad.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("MenuDrukuj_Podglad.ImageOptions.Image");
            MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            MenuDrukuj_Podglad.ItemClick += MenuDrukuj_Podglad_ItemClick;
            // 
            // pivotGridField2
            // 
            pivotGridField2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            pivotGridField2.AreaIndex = 1;
            pivotGridField2.Caption = "Handlowiec";
            pivotGridField2.FieldName = "Handlowiec";
            pivotGridField2.Name = "pivotGridField2";
            // 
            // PPS_2_PozycjeDokumentow_Przestawna
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(925, 527);
            Controls.Add(Lista);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "PPS_2_PozycjeDokumentow_Przestawna";
            Text = "Rozrz. transportów drogowych";
            Load += PPS_2_PozycjeDokumentow_Przestawna_Load;
            ((System.ComponentModel.ISupportInitialize)PaskiNarzedzi).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)Lista).EndInit();
            ResumeLayout(false);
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
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraPivotGrid.PivotGridControl Lista;
        private DevExpress.XtraPivotGrid.PivotGridField colHandlowiec;
        private DevExpress.XtraPivotGrid.PivotGridField colNumer;
        private DevExpress.XtraPivotGrid.PivotGridField colKontrahent;
        private DevExpress.XtraPivotGrid.PivotGridField colKontrahent_Zbiorka;
        private DevExpress.XtraPivotGrid.PivotGridField colOddzial;
        private DevExpress.XtraPivotGrid.PivotGridField colNumerZlecenia;
        private DevExpress.XtraPivotGrid.PivotGridField colMiesiac;
        private DevExpress.XtraPivotGrid.PivotGridField colRok;
        private DevExpress.XtraPivotGrid.PivotGridField colKodOdpadu;
        private DevExpress.XtraPivotGrid.PivotGridField colNazwaTowaru;
        private DevExpress.XtraPivotGrid.PivotGridField colNumerGrupy;
        private DevExpress.XtraPivotGrid.PivotGridField colNumerRodzaju;
        private DevExpress.XtraPivotGrid.PivotGridField colTransportujacy;
        private DevExpress.XtraPivotGrid.PivotGridField colGrupaKontrahenta;
        private DevExpress.XtraPivotGrid.PivotGridField colMiasto;
        private DevExpress.XtraPivotGrid.PivotGridField colDataOdbioru;
        private DevExpress.XtraPivotGrid.PivotGridField colIlosc;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraPivotGrid.PivotGridField colMiasto_Zbiorka;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
    }
}
