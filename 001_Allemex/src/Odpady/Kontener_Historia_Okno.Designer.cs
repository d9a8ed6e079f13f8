namespace Allemex.Odpady
{
    partial class Kontener_Historia_Okno
    {

        #region tree_the_components
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion tree_the_components

        #region tree_Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWstawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperacja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Edytor_Operacja = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colDataCzynnosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataOdebrania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdres_Ulica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdres_NrDomu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdres_PelnaUlica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdres_KodPocztowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdres_Miasto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUzytkownik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTara = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Operacja)).BeginInit();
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
            this.Przycisk_Odswiez,
            this.DataOd,
            this.DataDo,
            this.MenuEksportuj,
            this.MenuDrukuj});
            this.PaskiNarzedzi.MaxItemId = 5;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2});
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
            new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj)});
            this.bar1.Text = "Narzędzia";
            // 
            // Przycisk_Odswiez
            // 
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Id = 0;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // 
            // DataOd
            // 
            this.DataOd.Caption = "Od";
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
            this.DataDo.Caption = "Do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditWidth = 100;
            this.DataDo.Id = 2;
            this.DataDo.Name = "DataDo";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 3;
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 4;
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // Lista
            // 
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dane.ObjectType = typeof(Allemex.Odpady.Kontener_Historia);
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.Edytor_Operacja});
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.colNumerDokumentu,
            this.colDataWstawienia,
            this.colOperacja,
            this.colDataCzynnosci,
            this.colDataOdebrania,
            this.colTypDokumentu,
            this.colKontrahent,
            this.colAdres_Ulica,
            this.colAdres_NrDomu,
            this.colAdres_PelnaUlica,
            this.colAdres_KodPocztowy,
            this.colAdres_Miasto,
            this.colUzytkownik,
            this.colTara});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Name = "gridColumn2";
            // 
            // colNumerDokumentu
            // 
            this.colNumerDokumentu.FieldName = "NumerDokumentu";
            this.colNumerDokumentu.Name = "colNumerDokumentu";
            this.colNumerDokumentu.Visible = true;
            this.colNumerDokumentu.VisibleIndex = 0;
            // 
            // colDataWstawienia
            // 
            this.colDataWstawienia.FieldName = "DataWstawienia";
            this.colDataWstawienia.Name = "colDataWstawienia";
            this.colDataWstawienia.Visible = true;
            this.colDataWstawienia.VisibleIndex = 1;
            // 
            // colOperacja
            // 
            this.colOperacja.ColumnEdit = this.Edytor_Operacja;
            this.colOperacja.FieldName = "Operacja";
            this.colOperacja.Name = "colOperacja";
            this.colOperacja.Visible = true;
            this.colOperacja.VisibleIndex = 2;
            // 
            // Edytor_Operacja
            // 
            this.Edytor_Operacja.AutoHeight = false;
            this.Edytor_Operacja.Name = "Edytor_Operacja";
            // 
            // colDataCzynnosci
            // 
            this.colDataCzynnosci.FieldName = "DataCzynnosci";
            this.colDataCzynnosci.Name = "colDataCzynnosci";
            this.colDataCzynnosci.Visible = true;
            this.colDataCzynnosci.VisibleIndex = 3;
            // 
            // colDataOdebrania
            // 
            this.colDataOdebrania.FieldName = "DataOdebrania";
            this.colDataOdebrania.Name = "colDataOdebrania";
            this.colDataOdebrania.Visible = true;
            this.colDataOdebrania.VisibleIndex = 4;
            // 
            // colTypDokumentu
            // 
            this.colTypDokumentu.FieldName = "TypDokumentu";
            this.colTypDokumentu.Name = "colTypDokumentu";
            this.colTypDokumentu.Visible = true;
            this.colTypDokumentu.VisibleIndex = 5;
            // 
            // colKontrahent
            // 
            this.colKontrahent.FieldName = "Kontrahent";
            this.colKontrahent.Name = "colKontrahent";
            this.colKontrahent.Visible = true;
            this.colKontrahent.VisibleIndex = 6;
            // 
            // colAdres_Ulica
            // 
            this.colAdres_Ulica.FieldName = "Adres_Ulica";
            this.colAdres_Ulica.Name = "colAdres_Ulica";
            // 
            // colAdres_NrDomu
            // 
            this.colAdres_NrDomu.FieldName = "Adres_NrDomu";
            this.colAdres_NrDomu.Name = "colAdres_NrDomu";
            // 
            // colAdres_PelnaUlica
            // 
            this.colAdres_PelnaUlica.FieldName = "Adres_PelnaUlica";
            this.colAdres_PelnaUlica.Name = "colAdres_PelnaUlica";
            this.colAdres_PelnaUlica.Visible = true;
            this.colAdres_PelnaUlica.VisibleIndex = 7;
            // 
            // colAdres_KodPocztowy
            // 
            this.colAdres_KodPocztowy.FieldName = "Adres_KodPocztowy";
            this.colAdres_KodPocztowy.Name = "colAdres_KodPocztowy";
            this.colAdres_KodPocztowy.Visible = true;
            this.colAdres_KodPocztowy.VisibleIndex = 8;
            // 
            // colAdres_Miasto
            // 
            this.colAdres_Miasto.FieldName = "Adres_Miasto";
            this.colAdres_Miasto.Name = "colAdres_Miasto";
            this.colAdres_Miasto.Visible = true;
            this.colAdres_Miasto.VisibleIndex = 9;
            // 
            // colUzytkownik
            // 
            this.colUzytkownik.FieldName = "Uzytkownik";
            this.colUzytkownik.Name = "colUzytkownik";
            this.colUzytkownik.Visible = true;
            this.colUzytkownik.VisibleIndex = 10;
            // 
            // colTara
            // 
            this.colTara.FieldName = "Tara";
            this.colTara.Name = "colTara";
            this.colTara.Visible = true;
            this.colTara.VisibleIndex = 11;
            // 
            // Kontener_Historia_Okno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Kontener_Historia_Okno";
            this.Text = "Historia kontenera";
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Operacja)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWstawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colOperacja;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCzynnosci;
        private DevExpress.XtraGrid.Columns.GridColumn colDataOdebrania;
        private DevExpress.XtraGrid.Columns.GridColumn colTypDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn colAdres_Ulica;
        private DevExpress.XtraGrid.Columns.GridColumn colAdres_NrDomu;
        private DevExpress.XtraGrid.Columns.GridColumn colAdres_PelnaUlica;
        private DevExpress.XtraGrid.Columns.GridColumn colAdres_KodPocztowy;
        private DevExpress.XtraGrid.Columns.GridColumn colAdres_Miasto;
        private DevExpress.XtraGrid.Columns.GridColumn colUzytkownik;
        private DevExpress.XtraGrid.Columns.GridColumn colTara;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Edytor_Operacja;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
    }
}
