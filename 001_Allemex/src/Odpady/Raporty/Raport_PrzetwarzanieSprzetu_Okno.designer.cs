namespace Allemex.Odpady.Raporty {
    partial class Raport_PrzetwarzanieSprzetu_Okno {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.Xpo.XPView Widok;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaSprzetu;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colMasa;
        private DevExpress.Xpo.XPView Widok_Odpady;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl Lista_Odpady;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Odpady;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu1;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajOdpadu1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Odpady_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Odpady_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_Odpady_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_Odpady_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_Odpady_PDF;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zasoby zarządzane powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }

            //
            // Eksport
            //

            if (WidokListy != null) {
                WidokListy.Dispose();
            }

            if (WidokListy_Odpady != null) {
                WidokListy_Odpady.Dispose();
            }


            //
            // Zapisanie położenia okna
            //

            if (this.WindowState != System.Windows.Forms.FormWindowState.Maximized) {
                Properties.Settings.Default.Raport_PrzetwarzanieSprzetu_Okno_Xpos = this.Location.X;
                Properties.Settings.Default.Raport_PrzetwarzanieSprzetu_Okno_Ypos = this.Location.Y;
                Properties.Settings.Default.Raport_PrzetwarzanieSprzetu_Okno_SzerokoscFormatki = this.Size.Width;
                Properties.Settings.Default.Raport_PrzetwarzanieSprzetu_Okno_WysokoscFormatki = this.Size.Height;
            }

            Properties.Settings.Default.Raport_PrzetwarzanieSprzetu_Okno_StanOkna = (int)this.WindowState;
            Properties.Settings.Default.Save();

            base.Dispose(disposing);

        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            PaskiNarzedzi = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            DataOd = new DevExpress.XtraBars.BarEditItem();
            repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            DataDo = new DevExpress.XtraBars.BarEditItem();
            repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            MenuDrukuj_Odpady_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            MenuDrukuj_Odpady_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            MenuEksportuj_Odpady_XLS = new DevExpress.XtraBars.BarButtonItem();
            MenuEksportuj_Odpady_XLSX = new DevExpress.XtraBars.BarButtonItem();
            MenuEksportuj_Odpady_PDF = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            Widok = new DevExpress.Xpo.XPView();
            Widok_Odpady = new DevExpress.Xpo.XPView();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            Lista = new DevExpress.XtraGrid.GridControl();
            WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            colNazwaSprzetu = new DevExpress.XtraGrid.Columns.GridColumn();
            colNumerGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            colNazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            colNumerRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            colNazwaRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            colRodzajOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            colMasa = new DevExpress.XtraGrid.Columns.GridColumn();
            Lista_Odpady = new DevExpress.XtraGrid.GridControl();
            WidokListy_Odpady = new DevExpress.XtraGrid.Views.Grid.GridView();
            colKodOdpadu1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colRodzajOdpadu1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            colIloscTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)PaskiNarzedzi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Widok).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Widok_Odpady).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Lista).BeginInit();
            ((System.ComponentModel.ISupportInitialize)WidokListy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Lista_Odpady).BeginInit();
            ((System.ComponentModel.ISupportInitialize)WidokListy_Odpady).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            xtraTabPage2.SuspendLayout();
            SuspendLayout();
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
            PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { DataOd, DataDo, PrzyciskOdswiez, MenuDrukuj, barSubItem1, MenuDrukuj_Drukuj, MenuDrukuj_PodgladWydruku, barSubItem2, MenuDrukuj_Odpady_Drukuj, MenuDrukuj_Odpady_PodgladWydruku, MenuEksportuj, barSubItem3, MenuEksportuj_XLS, MenuEksportuj_XLSX, MenuEksportuj_PDF, barSubItem4, MenuEksportuj_Odpady_XLS, MenuEksportuj_Odpady_XLSX, MenuEksportuj_Odpady_PDF });
            PaskiNarzedzi.MaxItemId = 19;
            PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemDateEdit1, repositoryItemDateEdit2, repositoryItemDateEdit3 });
            // 
            // bar1
            // 
            bar1.BarName = "Pasek menu";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DataOd), new DevExpress.XtraBars.LinkPersistInfo(DataDo), new DevExpress.XtraBars.LinkPersistInfo(PrzyciskOdswiez), new DevExpress.XtraBars.LinkPersistInfo(MenuDrukuj), new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj) });
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Pasek menu";
            // 
            // DataOd
            // 
            DataOd.Caption = "Od";
            DataOd.Edit = repositoryItemDateEdit2;
            DataOd.EditWidth = 120;
            DataOd.Id = 0;
            DataOd.Name = "DataOd";
            // 
            // repositoryItemDateEdit1
            // 
            repositoryItemDateEdit1.AutoHeight = false;
            // 
            // repositoryItemDateEdit2
            // 
            repositoryItemDateEdit2.AutoHeight = false;
            // 
            // DataDo
            // 
            DataDo.Caption = "Do";
            DataDo.Edit = repositoryItemDateEdit3;
            DataDo.EditWidth = 120;
            DataDo.Id = 1;
            DataDo.Name = "DataDo";
            // 
            // repositoryItemDateEdit3
            // 
            repositoryItemDateEdit3.AutoHeight = false;
            // 
            // PrzyciskOdswiez
            // 
            PrzyciskOdswiez.Caption = "Odśwież";
            PrzyciskOdswiez.Id = 2;
            PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            PrzyciskOdswiez.ItemClick += PrzyciskOdswiez_ItemClick;
            // 
            // MenuDrukuj
            // 
            MenuDrukuj.Caption = "Drukuj";
            MenuDrukuj.Id = 3;
            MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barSubItem1), new DevExpress.XtraBars.LinkPersistInfo(barSubItem2) });
            MenuDrukuj.Name = "MenuDrukuj";
            // 
            // barSubItem1
            // 
            barSubItem1.Caption = "Sprzęt";
            barSubItem1.Id = 4;
            barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(MenuDrukuj_Drukuj), new DevExpress.XtraBars.LinkPersistInfo(MenuDrukuj_PodgladWydruku) });
            barSubItem1.Name = "barSubItem1";
            // 
            // MenuDrukuj_Drukuj
            // 
            MenuDrukuj_Drukuj.Caption = "Drukuj";
            MenuDrukuj_Drukuj.Id = 5;
            MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            MenuDrukuj_Drukuj.ItemClick += MenuDrukuj_Drukuj_ItemClick;
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            MenuDrukuj_PodgladWydruku.Id = 6;
            MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            MenuDrukuj_PodgladWydruku.ItemClick += MenuDrukuj_PodgladWydruku_ItemClick;
            // 
            // barSubItem2
            // 
            barSubItem2.Caption = "Odpady";
            barSubItem2.Id = 7;
            barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(MenuDrukuj_Odpady_Drukuj), new DevExpress.XtraBars.LinkPersistInfo(MenuDrukuj_Odpady_PodgladWydruku) });
            barSubItem2.Name = "barSubItem2";
            // 
            // MenuDrukuj_Odpady_Drukuj
            // 
            MenuDrukuj_Odpady_Drukuj.Caption = "Drukuj";
            MenuDrukuj_Odpady_Drukuj.Id = 8;
            MenuDrukuj_Odpady_Drukuj.Name = "MenuDrukuj_Odpady_Drukuj";
            MenuDrukuj_Odpady_Drukuj.ItemClick += MenuDrukuj_Odpady_Drukuj_ItemClick;
            // 
            // MenuDrukuj_Odpady_PodgladWydruku
            // 
            MenuDrukuj_Odpady_PodgladWydruku.Caption = "Podgląd wydruku";
            MenuDrukuj_Odpady_PodgladWydruku.Id = 9;
            MenuDrukuj_Odpady_PodgladWydruku.Name = "MenuDrukuj_Odpady_PodgladWydruku";
            MenuDrukuj_Odpady_PodgladWydruku.ItemClick += MenuDrukuj_Odpady_PodgladWydruku_ItemClick;
            // 
            // MenuEksportuj
            // 
            MenuEksportuj.Caption = "Eksportuj";
            MenuEksportuj.Id = 10;
            MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barSubItem3), new DevExpress.XtraBars.LinkPersistInfo(barSubItem4) });
            MenuEksportuj.Name = "MenuEksportuj";
            // 
            // barSubItem3
            // 
            barSubItem3.Caption = "Sprzęt";
            barSubItem3.Id = 11;
            barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj_XLS), new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj_XLSX), new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj_PDF) });
            barSubItem3.Name = "barSubItem3";
            // 
            // MenuEksportuj_XLS
            // 
            MenuEksportuj_XLS.Caption = "Do XLS";
            MenuEksportuj_XLS.Id = 12;
            MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            MenuEksportuj_XLS.ItemClick += MenuEksportuj_XLS_ItemClick;
            // 
            // MenuEksportuj_XLSX
            // 
            MenuEksportuj_XLSX.Caption = "Do XLSX";
            MenuEksportuj_XLSX.Id = 13;
            MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            MenuEksportuj_XLSX.ItemClick += MenuEksportuj_XLSX_ItemClick;
            // 
            // MenuEksportuj_PDF
            // 
            MenuEksportuj_PDF.Caption = "Do PDF";
            MenuEksportuj_PDF.Id = 14;
            MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            MenuEksportuj_PDF.ItemClick += MenuEksportuj_PDF_ItemClick;
            // 
            // barSubItem4
            // 
            barSubItem4.Caption = "Odpady";
            barSubItem4.Id = 15;
            barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj_Odpady_XLS), new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj_Odpady_XLSX), new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj_Odpady_PDF) });
            barSubItem4.Name = "barSubItem4";
            // 
            // MenuEksportuj_Odpady_XLS
            // 
            MenuEksportuj_Odpady_XLS.Caption = "Do XLS";
            MenuEksportuj_Odpady_XLS.Id = 16;
            MenuEksportuj_Odpady_XLS.Name = "MenuEksportuj_Odpady_XLS";
            MenuEksportuj_Odpady_XLS.ItemClick += MenuEksportuj_Odpady_XLS_ItemClick;
            // 
            // MenuEksportuj_Odpady_XLSX
            // 
            MenuEksportuj_Odpady_XLSX.Caption = "Do XLSX";
            MenuEksportuj_Odpady_XLSX.Id = 17;
            MenuEksportuj_Odpady_XLSX.Name = "MenuEksportuj_Odpady_XLSX";
            MenuEksportuj_Odpady_XLSX.ItemClick += MenuEksportuj_Odpady_XLSX_ItemClick;
            // 
            // MenuEksportuj_Odpady_PDF
            // 
            MenuEksportuj_Odpady_PDF.Caption = "Do PDF";
            MenuEksportuj_Odpady_PDF.Id = 18;
            MenuEksportuj_Odpady_PDF.Name = "MenuEksportuj_Odpady_PDF";
            MenuEksportuj_Odpady_PDF.ItemClick += MenuEksportuj_Odpady_PDF_ItemClick;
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
            // Widok
            // 
            Widok.Properties.AddRange(new DevExpress.Xpo.ViewProperty[] { new DevExpress.Xpo.ViewProperty("Sprzet_Przetworzony_FPOM", DevExpress.Xpo.SortDirection.None, "[Sprzet_Przetworzony_FPOM]", false, true) });
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.TabIndex = 0;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1, xtraTabPage2 });
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(Lista);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Text = "Sprzęt";
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Controls.Add(Lista_Odpady);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Text = "Odpady";
            // 
            // Lista
            // 
            Lista.DataSource = Widok;
            Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            Lista.MainView = WidokListy;
            Lista.Name = "Lista";
            Lista.TabIndex = 0;
            Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { WidokListy });
            // 
            // WidokListy
            // 
            WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colNazwaSprzetu, colNumerGrupy, colNazwaGrupy, colNumerRodzaju, colNazwaRodzaju, colKodOdpadu, colRodzajOdpadu, colMasa });
            WidokListy.GridControl = Lista;
            WidokListy.Name = "WidokListy";
            WidokListy.OptionsBehavior.Editable = false;
            // 
            // columns of WidokListy
            // 
            colNazwaSprzetu.Name = "colNazwaSprzetu";
            colNazwaSprzetu.Visible = true;
            colNazwaSprzetu.VisibleIndex = 0;
            colNumerGrupy.Name = "colNumerGrupy";
            colNumerGrupy.Visible = true;
            colNumerGrupy.VisibleIndex = 1;
            colNazwaGrupy.Name = "colNazwaGrupy";
            colNazwaGrupy.Visible = true;
            colNazwaGrupy.VisibleIndex = 2;
            colNumerRodzaju.Name = "colNumerRodzaju";
            colNumerRodzaju.Visible = true;
            colNumerRodzaju.VisibleIndex = 3;
            colNazwaRodzaju.Name = "colNazwaRodzaju";
            colNazwaRodzaju.Visible = true;
            colNazwaRodzaju.VisibleIndex = 4;
            colKodOdpadu.Name = "colKodOdpadu";
            colKodOdpadu.Visible = true;
            colKodOdpadu.VisibleIndex = 5;
            colRodzajOdpadu.Name = "colRodzajOdpadu";
            colRodzajOdpadu.Visible = true;
            colRodzajOdpadu.VisibleIndex = 6;
            colMasa.Name = "colMasa";
            colMasa.Visible = true;
            colMasa.VisibleIndex = 7;
            // 
            // Lista_Odpady
            // 
            Lista_Odpady.DataSource = Widok_Odpady;
            Lista_Odpady.Dock = System.Windows.Forms.DockStyle.Fill;
            Lista_Odpady.MainView = WidokListy_Odpady;
            Lista_Odpady.Name = "Lista_Odpady";
            Lista_Odpady.TabIndex = 0;
            Lista_Odpady.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { WidokListy_Odpady });
            // 
            // WidokListy_Odpady
            // 
            WidokListy_Odpady.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colKodOdpadu1, colRodzajOdpadu1, colNazwaTowaru, colIloscTowaru });
            WidokListy_Odpady.GridControl = Lista_Odpady;
            WidokListy_Odpady.Name = "WidokListy_Odpady";
            WidokListy_Odpady.OptionsBehavior.Editable = false;
            // 
            // columns of WidokListy_Odpady
            // 
            colKodOdpadu1.Name = "colKodOdpadu1";
            colKodOdpadu1.Visible = true;
            colKodOdpadu1.VisibleIndex = 0;
            colRodzajOdpadu1.Name = "colRodzajOdpadu1";
            colRodzajOdpadu1.Visible = true;
            colRodzajOdpadu1.VisibleIndex = 1;
            colNazwaTowaru.Name = "colNazwaTowaru";
            colNazwaTowaru.Visible = true;
            colNazwaTowaru.VisibleIndex = 2;
            colIloscTowaru.Name = "colIloscTowaru";
            colIloscTowaru.Visible = true;
            colIloscTowaru.VisibleIndex = 3;
            // 
            // Raport_PrzetwarzanieSprzetu_Okno
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(990, 471);
            Controls.Add(xtraTabControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "Raport_PrzetwarzanieSprzetu_Okno";
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "Przetwarzanie sprzętu";
            Shown += Raport_PrzetwarzanieSprzetu_Okno_Shown;
            ((System.ComponentModel.ISupportInitialize)PaskiNarzedzi).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)Widok).EndInit();
            ((System.ComponentModel.ISupportInitialize)Widok_Odpady).EndInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)Lista).EndInit();
            ((System.ComponentModel.ISupportInitialize)WidokListy).EndInit();
            ((System.ComponentModel.ISupportInitialize)Lista_Odpady).EndInit();
            ((System.ComponentModel.ISupportInitialize)WidokListy_Odpady).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            xtraTabPage2.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
