using DevExpress.Xpo;
using DevExpress.XtraBars;

namespace Allemex.Kasa
{
    public partial class RejestrKasowy_Raport_ListaOkno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private global::DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private global::DevExpress.XtraBars.Bar bar1;
        private global::DevExpress.XtraBars.BarDockControl barDockControlTop;
        private global::DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private global::DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private global::DevExpress.XtraBars.BarDockControl barDockControlRight;
        private global::DevExpress.XtraGrid.GridControl Lista;
        private global::DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private global::DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private global::DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private global::DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private global::DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private global::DevExpress.XtraBars.BarButtonItem Przycisk_OtworzRaportPelny;
        private global::DevExpress.XtraGrid.Columns.GridColumn RejestrKasowy_Raport_ListaOkno_Numer;
        private global::DevExpress.XtraGrid.Columns.GridColumn RejestrKasowy_Raport_ListaOkno_RejestrKasowy;
        private global::DevExpress.XtraGrid.Columns.GridColumn RejestrKasowy_Raport_ListaOkno_DataOd;
        private global::DevExpress.XtraGrid.Columns.GridColumn RejestrKasowy_Raport_ListaOkno_DataDo;
        private global::DevExpress.XtraBars.BarButtonItem Przycisk_OtworzRaportUproszczony;
        private global::DevExpress.Xpo.XPCollection Dane;
        private global::DevExpress.XtraGrid.Columns.GridColumn RejestrKasowy_Raport_ListaOkno_KolejnyNumer;
        private global::DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private global::DevExpress.XtraBars.BarSubItem MenuDrukuj;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.Przycisk_OtworzRaportPelny = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_OtworzRaportUproszczony = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Dane = new DevExpress.Xpo.XPCollection();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RejestrKasowy_Raport_ListaOkno_RejestrKasowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RejestrKasowy_Raport_ListaOkno_KolejnyNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RejestrKasowy_Raport_ListaOkno_DataOd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RejestrKasowy_Raport_ListaOkno_DataDo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RejestrKasowy_Raport_ListaOkno_Numer = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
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
            this.Przycisk_Dodaj,
            this.Przycisk_Modyfikuj,
            this.Przycisk_Usun,
            this.Przycisk_OtworzRaportPelny,
            this.Przycisk_OtworzRaportUproszczony,
            this.MenuEksportuj,
            this.MenuDrukuj});
            this.PaskiNarzedzi.MainMenu = this.bar1;
            this.PaskiNarzedzi.MaxItemId = 8;
            // 
            // bar1
            // 
            this.bar1.BarName = "Menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Dodaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Modyfikuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Usun)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Menu";
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 0;
            this.PrzyciskOdswiez.ImageOptions.Image = global::Allemex.Kasa.Properties.Resources.Odswiez;
            this.PrzyciskOdswiez.ImageOptions.LargeImage = global::Allemex.Kasa.Properties.Resources.Odswiez_graf32;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 7;
            this.MenuDrukuj.ImageOptions.Image = global::Allemex.Kasa.Properties.Resources.Drukuj;
            this.MenuDrukuj.ImageOptions.LargeImage = global::Allemex.Kasa.Properties.Resources.Drukuj_32;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_OtworzRaportPelny),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_OtworzRaportUproszczony)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // Przycisk_OtworzRaportPelny
            // 
            this.Przycisk_OtworzRaportPelny.Caption = "Drukuj raport pełny";
            this.Przycisk_OtworzRaportPelny.Id = 4;
            this.Przycisk_OtworzRaportPelny.ImageOptions.Image = global::Allemex.Kasa.Properties.Resources.Drukuj;
            this.Przycisk_OtworzRaportPelny.ImageOptions.LargeImage = global::Allemex.Kasa.Properties.Resources.Drukuj_32;
            this.Przycisk_OtworzRaportPelny.Name = "Przycisk_OtworzRaportPelny";
            this.Przycisk_OtworzRaportPelny.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_OtworzRaport_ItemClick);
            // 
            // Przycisk_OtworzRaportUproszczony
            // 
            this.Przycisk_OtworzRaportUproszczony.Caption = "Drukuj raport uproszczony";
            this.Przycisk_OtworzRaportUproszczony.Id = 5;
            this.Przycisk_OtworzRaportUproszczony.ImageOptions.Image = global::Allemex.Kasa.Properties.Resources.Drukuj;
            this.Przycisk_OtworzRaportUproszczony.ImageOptions.LargeImage = global::Allemex.Kasa.Properties.Resources.Drukuj_32;
            this.Przycisk_OtworzRaportUproszczony.Name = "Przycisk_OtworzRaportUproszczony";
            this.Przycisk_OtworzRaportUproszczony.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_OtworzRaportUproszczony_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj do Excel";
            this.MenuEksportuj.Id = 6;
            this.MenuEksportuj.ImageOptions.Image = global::Allemex.Kasa.Properties.Resources.Arkusz;
            this.MenuEksportuj.ImageOptions.LargeImage = global::Allemex.Kasa.Properties.Resources.Arkusz_32;
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // Przycisk_Dodaj
            // 
            this.Przycisk_Dodaj.Caption = "Nowy wpis";
            this.Przycisk_Dodaj.Id = 1;
            this.Przycisk_Dodaj.ImageOptions.Image = global::Allemex.Kasa.Properties.Resources.Dodaj;
            this.Przycisk_Dodaj.ImageOptions.LargeImage = global::Allemex.Kasa.Properties.Resources.Dodaj_graf32;
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
            // 
            // Przycisk_Modyfikuj
            // 
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj wpis";
            this.Przycisk_Modyfikuj.Id = 2;
            this.Przycisk_Modyfikuj.ImageOptions.Image = global::Allemex.Kasa.Properties.Resources.Modyfikuj;
            this.Przycisk_Modyfikuj.ImageOptions.LargeImage = global::Allemex.Kasa.Properties.Resources.Modyfikuj_graf32;
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
            // 
            // Przycisk_Usun
            // 
            this.Przycisk_Usun.Caption = "Usuń wpis";
            this.Przycisk_Usun.Id = 3;
            this.Przycisk_Usun.ImageOptions.Image = global::Allemex.Kasa.Properties.Resources.Usun;
            this.Przycisk_Usun.ImageOptions.LargeImage = global::Allemex.Kasa.Properties.Resources.Usun_graf32;
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Usun_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlTop.Size = new System.Drawing.Size(684, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 368);
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Size = new System.Drawing.Size(684, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 337);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(684, 31);
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 337);
            // 
            // Lista
            // 
            this.Lista.CausesValidation = false;
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.Location = new System.Drawing.Point(0, 31);
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.Size = new System.Drawing.Size(684, 337);
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // Dane
            // 
            this.Dane.DeleteObjectOnRemove = true;
            this.Dane.ObjectType = typeof(Allemex.Kasa.RejestrKasowy_Raport);
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RejestrKasowy_Raport_ListaOkno_RejestrKasowy,
            this.RejestrKasowy_Raport_ListaOkno_KolejnyNumer,
            this.RejestrKasowy_Raport_ListaOkno_DataOd,
            this.RejestrKasowy_Raport_ListaOkno_DataDo,
            this.RejestrKasowy_Raport_ListaOkno_Numer});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsSelection.CheckBoxSelectorColumnWidth = 50;
            this.WidokListy.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.WidokListy.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.WidokListy.OptionsSelection.SelectNewItemRow = DevExpress.Utils.DefaultBoolean.False;
            this.WidokListy.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.WidokListy.OptionsView.ColumnAutoWidth = false;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            // 
            // RejestrKasowy_Raport_ListaOkno_RejestrKasowy
            // 
            this.RejestrKasowy_Raport_ListaOkno_RejestrKasowy.Caption = "Rejestr kasowy";
            this.RejestrKasowy_Raport_ListaOkno_RejestrKasowy.FieldName = "Kasa";
            this.RejestrKasowy_Raport_ListaOkno_RejestrKasowy.Name = "RejestrKasowy_Raport_ListaOkno_RejestrKasowy";
            this.RejestrKasowy_Raport_ListaOkno_RejestrKasowy.OptionsColumn.AllowEdit = false;
            this.RejestrKasowy_Raport_ListaOkno_RejestrKasowy.OptionsColumn.AllowFocus = false;
            this.RejestrKasowy_Raport_ListaOkno_RejestrKasowy.OptionsColumn.FixedWidth = true;
            this.RejestrKasowy_Raport_ListaOkno_RejestrKasowy.Visible = true;
            this.RejestrKasowy_Raport_ListaOkno_RejestrKasowy.VisibleIndex = 0;
            this.RejestrKasowy_Raport_ListaOkno_RejestrKasowy.Width = 100;
            // 
            // RejestrKasowy_Raport_ListaOkno_KolejnyNumer
            // 
            this.RejestrKasowy_Raport_ListaOkno_KolejnyNumer.Caption = "Kolejny numer";
            this.RejestrKasowy_Raport_ListaOkno_KolejnyNumer.FieldName = "KolejnyNumer";
            this.RejestrKasowy_Raport_ListaOkno_KolejnyNumer.Name = "RejestrKasowy_Raport_ListaOkno_KolejnyNumer";
            this.RejestrKasowy_Raport_ListaOkno_KolejnyNumer.OptionsColumn.AllowEdit = false;
            this.RejestrKasowy_Raport_ListaOkno_KolejnyNumer.OptionsColumn.AllowFocus = false;
            this.RejestrKasowy_Raport_ListaOkno_KolejnyNumer.OptionsColumn.FixedWidth = true;
            this.RejestrKasowy_Raport_ListaOkno_KolejnyNumer.Visible = true;
            this.RejestrKasowy_Raport_ListaOkno_KolejnyNumer.VisibleIndex = 1;
            this.RejestrKasowy_Raport_ListaOkno_KolejnyNumer.Width = 100;
            // 
            // RejestrKasowy_Raport_ListaOkno_DataOd
            // 
            this.RejestrKasowy_Raport_ListaOkno_DataOd.Caption = "Data od";
            this.RejestrKasowy_Raport_ListaOkno_DataOd.FieldName = "DataOd";
            this.RejestrKasowy_Raport_ListaOkno_DataOd.Name = "RejestrKasowy_Raport_ListaOkno_DataOd";
            this.RejestrKasowy_Raport_ListaOkno_DataOd.OptionsColumn.AllowEdit = false;
            this.RejestrKasowy_Raport_ListaOkno_DataOd.OptionsColumn.AllowFocus = false;
            this.RejestrKasowy_Raport_ListaOkno_DataOd.OptionsColumn.FixedWidth = true;
            this.RejestrKasowy_Raport_ListaOkno_DataOd.Visible = true;
            this.RejestrKasowy_Raport_ListaOkno_DataOd.VisibleIndex = 2;
            this.RejestrKasowy_Raport_ListaOkno_DataOd.Width = 100;
            // 
            // RejestrKasowy_Raport_ListaOkno_DataDo
            // 
            this.RejestrKasowy_Raport_ListaOkno_DataDo.Caption = "Data do";
            this.RejestrKasowy_Raport_ListaOkno_DataDo.FieldName = "DataDo";
            this.RejestrKasowy_Raport_ListaOkno_DataDo.Name = "RejestrKasowy_Raport_ListaOkno_DataDo";
            this.RejestrKasowy_Raport_ListaOkno_DataDo.OptionsColumn.AllowEdit = false;
            this.RejestrKasowy_Raport_ListaOkno_DataDo.OptionsColumn.AllowFocus = false;
            this.RejestrKasowy_Raport_ListaOkno_DataDo.OptionsColumn.FixedWidth = true;
            this.RejestrKasowy_Raport_ListaOkno_DataDo.Visible = true;
            this.RejestrKasowy_Raport_ListaOkno_DataDo.VisibleIndex = 3;
            this.RejestrKasowy_Raport_ListaOkno_DataDo.Width = 100;
            // 
            // RejestrKasowy_Raport_ListaOkno_Numer
            // 
            this.RejestrKasowy_Raport_ListaOkno_Numer.Caption = "Numer";
            this.RejestrKasowy_Raport_ListaOkno_Numer.FieldName = "Numer";
            this.RejestrKasowy_Raport_ListaOkno_Numer.Name = "RejestrKasowy_Raport_ListaOkno_Numer";
            this.RejestrKasowy_Raport_ListaOkno_Numer.OptionsColumn.AllowEdit = false;
            this.RejestrKasowy_Raport_ListaOkno_Numer.OptionsColumn.AllowFocus = false;
            this.RejestrKasowy_Raport_ListaOkno_Numer.OptionsColumn.FixedWidth = true;
            this.RejestrKasowy_Raport_ListaOkno_Numer.Visible = true;
            this.RejestrKasowy_Raport_ListaOkno_Numer.VisibleIndex = 4;
            this.RejestrKasowy_Raport_ListaOkno_Numer.Width = 100;
            // 
            // RejestrKasowy_Raport_ListaOkno
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(684, 368);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(700, 407);
            this.Name = "RejestrKasowy_Raport_ListaOkno";
            this.Text = "Lista wypłat raportów";
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        	private string PobierzOpis(){
		return null;
    	}
    }
}
