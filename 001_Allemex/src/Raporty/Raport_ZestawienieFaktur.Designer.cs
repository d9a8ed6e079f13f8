namespace Allemex.Raporty
{
    partial class Raport_ZestawienieFaktur
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.RodzajFaktury = new DevExpress.XtraBars.BarEditItem();
            this.cmbRodzajFaktury = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kolTypDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolWaluta_Symbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolWaluta_Kurs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolWaluta_DataKursu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolWartoscNetto_Waluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolWartoscVAT_Waluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolWartoscBrutto_Waluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolWartoscNetto_PLN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolWartoscVAT_PLN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolWartoscBrutto_PLN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chk_Zakup = new DevExpress.XtraEditors.CheckEdit();
            this.chk_Wewnetrzna = new DevExpress.XtraEditors.CheckEdit();
            this.chk_WE = new DevExpress.XtraEditors.CheckEdit();
            this.chk_Walutowa = new DevExpress.XtraEditors.CheckEdit();
            this.chk_Eksportowa = new DevExpress.XtraEditors.CheckEdit();
            this.chk_Zaliczkowa = new DevExpress.XtraEditors.CheckEdit();
            this.chk_ProForma = new DevExpress.XtraEditors.CheckEdit();
            this.chk_Faktura = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.RodzajFaktury_Kontener = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRodzajFaktury)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Zakup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Wewnetrzna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_WE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Walutowa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Eksportowa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Zaliczkowa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ProForma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Faktura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajFaktury_Kontener)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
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
            this.barStaticItem1,
            this.barEditItem1,
            this.barEditItem2,
            this.RodzajFaktury,
            this.PrzyciskOdswiez,
            this.MenuEksportuj,
            this.MenuDrukuj,
            this.MenuDrukuj_Podglad,
            this.MenuDrukuj_Drukuj});
            this.PaskiNarzedzi.MaxItemId = 11;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.cmbRodzajFaktury});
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.RodzajFaktury),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj)});
            this.bar1.Text = "Narzędzia";
            // 
            // DataOd
            // 
            this.DataOd.Caption = "Od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditWidth = 100;
            this.DataOd.Id = 0;
            this.DataOd.Name = "DataOd";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // DataDo
            // 
            this.DataDo.Caption = "Do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditWidth = 100;
            this.DataDo.Id = 1;
            this.DataDo.Name = "DataDo";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Rodzaj faktury:";
            this.barStaticItem1.Id = 2;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Edit = this.repositoryItemCheckEdit2;
            this.barEditItem1.Id = 3;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // barEditItem2
            // 
            this.barEditItem2.Edit = this.repositoryItemCheckEdit3;
            this.barEditItem2.Id = 4;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // RodzajFaktury
            // 
            this.RodzajFaktury.Edit = this.cmbRodzajFaktury;
            this.RodzajFaktury.EditWidth = 120;
            this.RodzajFaktury.Id = 5;
            this.RodzajFaktury.Name = "RodzajFaktury";
            this.RodzajFaktury.EditValueChanged += new System.EventHandler(this.RodzajFaktury_EditValueChanged);
            // 
            // cmbRodzajFaktury
            // 
            this.cmbRodzajFaktury.AutoHeight = false;
            this.cmbRodzajFaktury.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRodzajFaktury.Name = "cmbRodzajFaktury";
            this.cmbRodzajFaktury.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 6;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 7;
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 8;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Podglad
            // 
            this.MenuDrukuj_Podglad.Caption = "Podgląd wydruku";
            this.MenuDrukuj_Podglad.Id = 9;
            this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 10;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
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
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.chk_Zakup);
            this.layoutControl1.Controls.Add(this.chk_Wewnetrzna);
            this.layoutControl1.Controls.Add(this.chk_WE);
            this.layoutControl1.Controls.Add(this.chk_Walutowa);
            this.layoutControl1.Controls.Add(this.chk_Eksportowa);
            this.layoutControl1.Controls.Add(this.chk_Zaliczkowa);
            this.layoutControl1.Controls.Add(this.chk_ProForma);
            this.layoutControl1.Controls.Add(this.chk_Faktura);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.TabIndex = 4;
            // 
            // Lista
            // 
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.kolTypDokumentu,
            this.kolNumer,
            this.kolData,
            this.kolKontrahent,
            this.kolWaluta_Symbol,
            this.kolWaluta_Kurs,
            this.kolWaluta_DataKursu,
            this.kolWartoscNetto_Waluta,
            this.kolWartoscVAT_Waluta,
            this.kolWartoscBrutto_Waluta,
            this.kolWartoscNetto_PLN,
            this.kolWartoscVAT_PLN,
            this.kolWartoscBrutto_PLN,
            this.colUUID});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            // 
            // kolTypDokumentu
            // 
            this.kolTypDokumentu.Caption = "Typ dok.";
            this.kolTypDokumentu.FieldName = "TypDokumentu";
            this.kolTypDokumentu.Name = "kolTypDokumentu";
            this.kolTypDokumentu.Visible = true;
            this.kolTypDokumentu.VisibleIndex = 0;
            // 
            // kolNumer
            // 
            this.kolNumer.Caption = "Numer";
            this.kolNumer.FieldName = "Numer";
            this.kolNumer.Name = "kolNumer";
            this.kolNumer.Visible = true;
            this.kolNumer.VisibleIndex = 1;
            // 
            // kolData
            // 
            this.kolData.Caption = "Data";
            this.kolData.FieldName = "Data";
            this.kolData.Name = "kolData";
            this.kolData.Visible = true;
            this.kolData.VisibleIndex = 2;
            // 
            // kolKontrahent
            // 
            this.kolKontrahent.Caption = "Kontrahent";
            this.kolKontrahent.FieldName = "Kontrahent";
            this.kolKontrahent.Name = "kolKontrahent";
            this.kolKontrahent.Visible = true;
            this.kolKontrahent.VisibleIndex = 3;
            // 
            // kolWaluta_Symbol
            // 
            this.kolWaluta_Symbol.Caption = "Waluta";
            this.kolWaluta_Symbol.FieldName = "Waluta_Symbol";
            this.kolWaluta_Symbol.Name = "kolWaluta_Symbol";
            this.kolWaluta_Symbol.Visible = true;
            this.kolWaluta_Symbol.VisibleIndex = 4;
            // 
            // kolWaluta_Kurs
            // 
            this.kolWaluta_Kurs.Caption = "Kurs";
            this.kolWaluta_Kurs.FieldName = "Waluta_Kurs";
            this.kolWaluta_Kurs.Name = "kolWaluta_Kurs";
            this.kolWaluta_Kurs.Visible = true;
            this.kolWaluta_Kurs.VisibleIndex = 5;
            // 
            // kolWaluta_DataKursu
            // 
            this.kolWaluta_DataKursu.Caption = "Data kursu";
            this.kolWaluta_DataKursu.FieldName = "Waluta_DataKursu";
            this.kolWaluta_DataKursu.Name = "kolWaluta_DataKursu";
            this.kolWaluta_DataKursu.Visible = true;
            this.kolWaluta_DataKursu.VisibleIndex = 6;
            // 
            // kolWartoscNetto_Waluta
            // 
            this.kolWartoscNetto_Waluta.Caption = "Wartość netto (w.)";
            this.kolWartoscNetto_Waluta.FieldName = "WartoscNetto_Waluta";
            this.kolWartoscNetto_Waluta.Name = "kolWartoscNetto_Waluta";
            this.kolWartoscNetto_Waluta.Visible = true;
            this.kolWartoscNetto_Waluta.VisibleIndex = 7;
            // 
            // kolWartoscVAT_Waluta
            // 
            this.kolWartoscVAT_Waluta.Caption = "Wartość VAT (w.)";
            this.kolWartoscVAT_Waluta.FieldName = "WartoscVAT_Waluta";
            this.kolWartoscVAT_Waluta.Name = "kolWartoscVAT_Waluta";
            this.kolWartoscVAT_Waluta.Visible = true;
            this.kolWartoscVAT_Waluta.VisibleIndex = 8;
            // 
            // kolWartoscBrutto_Waluta
            // 
            this.kolWartoscBrutto_Waluta.Caption = "Wartość brutto (w.)";
            this.kolWartoscBrutto_Waluta.FieldName = "WartoscBrutto_Waluta";
            this.kolWartoscBrutto_Waluta.Name = "kolWartoscBrutto_Waluta";
            this.kolWartoscBrutto_Waluta.Visible = true;
            this.kolWartoscBrutto_Waluta.VisibleIndex = 9;
            // 
            // kolWartoscNetto_PLN
            // 
            this.kolWartoscNetto_PLN.Caption = "Wartość netto (PLN)";
            this.kolWartoscNetto_PLN.FieldName = "WartoscNetto_PLN";
            this.kolWartoscNetto_PLN.Name = "kolWartoscNetto_PLN";
            this.kolWartoscNetto_PLN.Visible = true;
            this.kolWartoscNetto_PLN.VisibleIndex = 10;
            // 
            // kolWartoscVAT_PLN
            // 
            this.kolWartoscVAT_PLN.Caption = "Wartość VAT (PLN)";
            this.kolWartoscVAT_PLN.FieldName = "WartoscVAT_PLN";
            this.kolWartoscVAT_PLN.Name = "kolWartoscVAT_PLN";
            this.kolWartoscVAT_PLN.Visible = true;
            this.kolWartoscVAT_PLN.VisibleIndex = 11;
            // 
            // kolWartoscBrutto_PLN
            // 
            this.kolWartoscBrutto_PLN.Caption = "Wartość brutto (PLN)";
            this.kolWartoscBrutto_PLN.FieldName = "WartoscBrutto_PLN";
            this.kolWartoscBrutto_PLN.Name = "kolWartoscBrutto_PLN";
            this.kolWartoscBrutto_PLN.Visible = true;
            this.kolWartoscBrutto_PLN.VisibleIndex = 12;
            // 
            // colUUID
            // 
            this.colUUID.Caption = "UUID";
            this.colUUID.FieldName = "UUID";
            this.colUUID.Name = "colUUID";
            // 
            // chk_Zakup
            // 
            this.chk_Zakup.Name = "chk_Zakup";
            this.chk_Zakup.Properties.Caption = "Zakup";
            this.chk_Zakup.StyleController = this.layoutControl1;
            // 
            // chk_Wewnetrzna
            // 
            this.chk_Wewnetrzna.Name = "chk_Wewnetrzna";
            this.chk_Wewnetrzna.Properties.Caption = "Wewnętrzna";
            this.chk_Wewnetrzna.StyleController = this.layoutControl1;
            // 
            // chk_WE
            // 
            this.chk_WE.Name = "chk_WE";
            this.chk_WE.Properties.Caption = "WE";
            this.chk_WE.StyleController = this.layoutControl1;
            // 
            // chk_Walutowa
            // 
            this.chk_Walutowa.Name = "chk_Walutowa";
            this.chk_Walutowa.Properties.Caption = "Walutowa";
            this.chk_Walutowa.StyleController = this.layoutControl1;
            // 
            // chk_Eksportowa
            // 
            this.chk_Eksportowa.Name = "chk_Eksportowa";
            this.chk_Eksportowa.Properties.Caption = "Eksportowa";
            this.chk_Eksportowa.StyleController = this.layoutControl1;
            // 
            // chk_Zaliczkowa
            // 
            this.chk_Zaliczkowa.Name = "chk_Zaliczkowa";
            this.chk_Zaliczkowa.Properties.Caption = "Zaliczkowa";
            this.chk_Zaliczkowa.StyleController = this.layoutControl1;
            // 
            // chk_ProForma
            // 
            this.chk_ProForma.Name = "chk_ProForma";
            this.chk_ProForma.Properties.Caption = "Pro Forma";
            this.chk_ProForma.StyleController = this.layoutControl1;
            // 
            // chk_Faktura
            // 
            this.chk_Faktura.Name = "chk_Faktura";
            this.chk_Faktura.Properties.Caption = "Faktura";
            this.chk_Faktura.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.RodzajFaktury_Kontener,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // RodzajFaktury_Kontener
            // 
            this.RodzajFaktury_Kontener.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.RodzajFaktury_Kontener.Location = new System.Drawing.Point(0, 0);
            this.RodzajFaktury_Kontener.Name = "RodzajFaktury_Kontener";
            this.RodzajFaktury_Kontener.Size = new System.Drawing.Size(980, 68);
            this.RodzajFaktury_Kontener.Text = "Rodzaj faktury";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(980, 472);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.chk_Zakup;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(120, 23);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.chk_Wewnetrzna;
            this.layoutControlItem3.Location = new System.Drawing.Point(120, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(120, 23);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.chk_WE;
            this.layoutControlItem4.Location = new System.Drawing.Point(240, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(120, 23);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.chk_Walutowa;
            this.layoutControlItem5.Location = new System.Drawing.Point(360, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(120, 23);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.chk_Eksportowa;
            this.layoutControlItem6.Location = new System.Drawing.Point(480, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(120, 23);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.chk_Zaliczkowa;
            this.layoutControlItem7.Location = new System.Drawing.Point(600, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(120, 23);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.chk_ProForma;
            this.layoutControlItem8.Location = new System.Drawing.Point(720, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(120, 23);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.chk_Faktura;
            this.layoutControlItem9.Location = new System.Drawing.Point(840, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(116, 23);
            this.layoutControlItem9.TextVisible = false;
            // 
            // Raport_ZestawienieFaktur
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_ZestawienieFaktur";
            this.Text = "Zestawienie faktur";
            this.Load += new System.EventHandler(this.Raport_ZestawienieFaktur_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRodzajFaktury)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Zakup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Wewnetrzna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_WE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Walutowa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Eksportowa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Zaliczkowa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ProForma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Faktura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajFaktury_Kontener)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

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
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn kolTypDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn kolNumer;
        private DevExpress.XtraGrid.Columns.GridColumn kolData;
        private DevExpress.XtraGrid.Columns.GridColumn kolKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn kolWaluta_Symbol;
        private DevExpress.XtraGrid.Columns.GridColumn kolWaluta_Kurs;
        private DevExpress.XtraGrid.Columns.GridColumn kolWaluta_DataKursu;
        private DevExpress.XtraGrid.Columns.GridColumn kolWartoscNetto_Waluta;
        private DevExpress.XtraGrid.Columns.GridColumn kolWartoscVAT_Waluta;
        private DevExpress.XtraGrid.Columns.GridColumn kolWartoscBrutto_Waluta;
        private DevExpress.XtraGrid.Columns.GridColumn kolWartoscNetto_PLN;
        private DevExpress.XtraGrid.Columns.GridColumn kolWartoscVAT_PLN;
        private DevExpress.XtraGrid.Columns.GridColumn kolWartoscBrutto_PLN;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarEditItem RodzajFaktury;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbRodzajFaktury;
        private DevExpress.XtraLayout.LayoutControlGroup RodzajFaktury_Kontener;
        private DevExpress.XtraEditors.CheckEdit chk_Zakup;
        private DevExpress.XtraEditors.CheckEdit chk_Wewnetrzna;
        private DevExpress.XtraEditors.CheckEdit chk_WE;
        private DevExpress.XtraEditors.CheckEdit chk_Walutowa;
        private DevExpress.XtraEditors.CheckEdit chk_Eksportowa;
        private DevExpress.XtraEditors.CheckEdit chk_Zaliczkowa;
        private DevExpress.XtraEditors.CheckEdit chk_ProForma;
        private DevExpress.XtraEditors.CheckEdit chk_Faktura;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraGrid.Columns.GridColumn colUUID;
    }
}
