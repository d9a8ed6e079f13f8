namespace Allemex.Odpady.Raporty
{
    partial class Raport_PDS_Odpady
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            //
            // Eksport
            //

            if (WidokListy != null)
            {
                WidokListy.Dispose();
            }

            base.Dispose(disposing);

        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Lista = new DevExpress.XtraGrid.GridControl();
            WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            PaskiNarzedzi = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            DataOd = new DevExpress.XtraBars.BarEditItem();
            repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            DataDo = new DevExpress.XtraBars.BarEditItem();
            repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)Lista).BeginInit();
            ((System.ComponentModel.ISupportInitialize)WidokListy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PaskiNarzedzi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).BeginInit();
            SuspendLayout();
            // 
            // Lista
            // 
            Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            Lista.MainView = WidokListy;
            Lista.Name = "Lista";
            Lista.TabIndex = 0;
            Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { WidokListy });
            // 
            // WidokListy
            // 
            WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5 });
            WidokListy.GridControl = Lista;
            WidokListy.Name = "WidokListy";
            WidokListy.OptionsBehavior.Editable = false;
            // 
            // gridColumn1
            // 
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 4;
            // 
            // PaskiNarzedzi
            // 
            PaskiNarzedzi.AllowCustomization = false;
            PaskiNarzedzi.AllowQuickCustomization = false;
            PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            PaskiNarzedzi.DockControls.Add(barDockControlTop);
            PaskiNarzedzi.DockControls.Add(barDockControlBottom);
            PaskiNarzedzi.DockControls.Add(barDockControlLeft);
            PaskiNarzedzi.DockControls.Add(barDockControlRight);
            PaskiNarzedzi.Form = this;
            PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { DataOd, DataDo, Przycisk_Odswiez, MenuDrukuj, MenuDrukuj_Drukuj, MenuDrukuj_PodgladWydruku, MenuEksportuj, MenuEksportuj_XLS, MenuEksportuj_XLSX, MenuEksportuj_PDF });
            PaskiNarzedzi.MaxItemId = 10;
            PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemDateEdit1, repositoryItemDateEdit2 });
            // 
            // bar1
            // 
            bar1.BarName = "Pasek menu";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DataOd), new DevExpress.XtraBars.LinkPersistInfo(DataDo), new DevExpress.XtraBars.LinkPersistInfo(Przycisk_Odswiez), new DevExpress.XtraBars.LinkPersistInfo(MenuDrukuj), new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj) });
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Pasek menu";
            // 
            // DataOd
            // 
            DataOd.Caption = "Od";
            DataOd.Edit = repositoryItemDateEdit1;
            DataOd.EditWidth = 120;
            DataOd.Id = 0;
            DataOd.Name = "DataOd";
            // 
            // repositoryItemDateEdit1
            // 
            repositoryItemDateEdit1.AutoHeight = false;
            // 
            // DataDo
            // 
            DataDo.Caption = "Do";
            DataDo.Edit = repositoryItemDateEdit2;
            DataDo.EditWidth = 120;
            DataDo.Id = 1;
            DataDo.Name = "DataDo";
            // 
            // repositoryItemDateEdit2
            // 
            repositoryItemDateEdit2.AutoHeight = false;
            // 
            // Przycisk_Odswiez
            // 
            Przycisk_Odswiez.Caption = "Odśwież";
            Przycisk_Odswiez.Id = 2;
            Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            Przycisk_Odswiez.ItemClick += Przycisk_Odswiez_ItemClick;
            // 
            // MenuDrukuj
            // 
            MenuDrukuj.Caption = "Drukuj";
            MenuDrukuj.Id = 3;
            MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(MenuDrukuj_Drukuj), new DevExpress.XtraBars.LinkPersistInfo(MenuDrukuj_PodgladWydruku) });
            MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Drukuj
            // 
            MenuDrukuj_Drukuj.Caption = "Drukuj";
            MenuDrukuj_Drukuj.Id = 4;
            MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            MenuDrukuj_Drukuj.ItemClick += MenuDrukuj_Drukuj_ItemClick;
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            MenuDrukuj_PodgladWydruku.Id = 5;
            MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            MenuDrukuj_PodgladWydruku.ItemClick += MenuDrukuj_PodgladWydruku_ItemClick;
            // 
            // MenuEksportuj
            // 
            MenuEksportuj.Caption = "Eksportuj";
            MenuEksportuj.Id = 6;
            MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj_XLS), new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj_XLSX), new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj_PDF) });
            MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuEksportuj_XLS
            // 
            MenuEksportuj_XLS.Caption = "Do XLS";
            MenuEksportuj_XLS.Id = 7;
            MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            MenuEksportuj_XLS.ItemClick += MenuEksportuj_XLS_ItemClick;
            // 
            // MenuEksportuj_XLSX
            // 
            MenuEksportuj_XLSX.Caption = "Do XLSX";
            MenuEksportuj_XLSX.Id = 8;
            MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            MenuEksportuj_XLSX.ItemClick += MenuEksportuj_XLSX_ItemClick;
            // 
            // MenuEksportuj_PDF
            // 
            MenuEksportuj_PDF.Caption = "Do PDF";
            MenuEksportuj_PDF.Id = 9;
            MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            MenuEksportuj_PDF.ItemClick += MenuEksportuj_PDF_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Manager = PaskiNarzedzi;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Manager = PaskiNarzedzi;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Manager = PaskiNarzedzi;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Manager = PaskiNarzedzi;
            // 
            // Raport_PDS_Odpady
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(990, 471);
            Controls.Add(Lista);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "Raport_PDS_Odpady";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "PDS - odpady";
            ((System.ComponentModel.ISupportInitialize)Lista).EndInit();
            ((System.ComponentModel.ISupportInitialize)WidokListy).EndInit();
            ((System.ComponentModel.ISupportInitialize)PaskiNarzedzi).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
