namespace Allemex.Raporty
{
    partial class Raport_ZestawienieDokumentowPrzyjec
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
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kolLP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolNumerDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolNIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolDowod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolPesel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolAdres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolWartoscVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolWartoscBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMagazyn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Edytor_Memo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Memo)).BeginInit();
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
            this.PrzyciskOdswiez,
            this.MenuEksportuj,
            this.MenuDrukuj,
            this.MenuDrukuj_Podglad,
            this.MenuDrukuj_Drukuj});
            this.PaskiNarzedzi.MaxItemId = 7;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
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
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 2;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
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
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Podglad
            // 
            this.MenuDrukuj_Podglad.Caption = "Podgląd wydruku";
            this.MenuDrukuj_Podglad.Id = 5;
            this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 6;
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
            // Lista
            // 
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.Edytor_Memo});
            this.Lista.TabIndex = 4;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.kolLP,
            this.kolNumerDokumentu,
            this.kolDataWystawienia,
            this.kolNIP,
            this.kolDowod,
            this.kolPesel,
            this.kolKontrahent,
            this.kolAdres,
            this.kolWartoscNetto,
            this.kolWartoscVAT,
            this.kolWartoscBrutto,
            this.colMagazyn});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            // 
            // kolLP
            // 
            this.kolLP.Caption = "LP";
            this.kolLP.FieldName = "LP";
            this.kolLP.Name = "kolLP";
            this.kolLP.Visible = true;
            this.kolLP.VisibleIndex = 0;
            // 
            // kolNumerDokumentu
            // 
            this.kolNumerDokumentu.Caption = "Numer";
            this.kolNumerDokumentu.FieldName = "NumerDokumentu";
            this.kolNumerDokumentu.Name = "kolNumerDokumentu";
            this.kolNumerDokumentu.Visible = true;
            this.kolNumerDokumentu.VisibleIndex = 1;
            // 
            // kolDataWystawienia
            // 
            this.kolDataWystawienia.Caption = "Data wyst.";
            this.kolDataWystawienia.FieldName = "DataWystawienia";
            this.kolDataWystawienia.Name = "kolDataWystawienia";
            this.kolDataWystawienia.Visible = true;
            this.kolDataWystawienia.VisibleIndex = 2;
            // 
            // kolNIP
            // 
            this.kolNIP.Caption = "NIP";
            this.kolNIP.FieldName = "NIP";
            this.kolNIP.Name = "kolNIP";
            this.kolNIP.Visible = true;
            this.kolNIP.VisibleIndex = 3;
            // 
            // kolDowod
            // 
            this.kolDowod.Caption = "Dowód";
            this.kolDowod.FieldName = "Dowod";
            this.kolDowod.Name = "kolDowod";
            this.kolDowod.Visible = true;
            this.kolDowod.VisibleIndex = 4;
            // 
            // kolPesel
            // 
            this.kolPesel.Caption = "PESEL";
            this.kolPesel.FieldName = "Pesel";
            this.kolPesel.Name = "kolPesel";
            this.kolPesel.Visible = true;
            this.kolPesel.VisibleIndex = 5;
            // 
            // kolKontrahent
            // 
            this.kolKontrahent.Caption = "Kontrahent";
            this.kolKontrahent.FieldName = "Kontrahent";
            this.kolKontrahent.Name = "kolKontrahent";
            this.kolKontrahent.Visible = true;
            this.kolKontrahent.VisibleIndex = 6;
            // 
            // kolAdres
            // 
            this.kolAdres.Caption = "Adres";
            this.kolAdres.ColumnEdit = this.Edytor_Memo;
            this.kolAdres.FieldName = "Adres";
            this.kolAdres.Name = "kolAdres";
            this.kolAdres.Visible = true;
            this.kolAdres.VisibleIndex = 7;
            // 
            // kolWartoscNetto
            // 
            this.kolWartoscNetto.Caption = "Wartość netto";
            this.kolWartoscNetto.FieldName = "WartoscNetto";
            this.kolWartoscNetto.Name = "kolWartoscNetto";
            this.kolWartoscNetto.Visible = true;
            this.kolWartoscNetto.VisibleIndex = 8;
            // 
            // kolWartoscVAT
            // 
            this.kolWartoscVAT.Caption = "Wartość VAT";
            this.kolWartoscVAT.FieldName = "WartoscVAT";
            this.kolWartoscVAT.Name = "kolWartoscVAT";
            this.kolWartoscVAT.Visible = true;
            this.kolWartoscVAT.VisibleIndex = 9;
            // 
            // kolWartoscBrutto
            // 
            this.kolWartoscBrutto.Caption = "Wartość brutto";
            this.kolWartoscBrutto.FieldName = "WartoscBrutto";
            this.kolWartoscBrutto.Name = "kolWartoscBrutto";
            this.kolWartoscBrutto.Visible = true;
            this.kolWartoscBrutto.VisibleIndex = 10;
            // 
            // colMagazyn
            // 
            this.colMagazyn.Caption = "Magazyn";
            this.colMagazyn.FieldName = "Magazyn";
            this.colMagazyn.Name = "colMagazyn";
            this.colMagazyn.Visible = true;
            this.colMagazyn.VisibleIndex = 11;
            // 
            // Edytor_Memo
            // 
            this.Edytor_Memo.Name = "Edytor_Memo";
            // 
            // Raport_ZestawienieDokumentowPrzyjec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_ZestawienieDokumentowPrzyjec";
            this.Text = "Zestawienie dokumentów przyjęć";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Raport_ZestawienieDokumentowPrzyjec_FormClosing);
            this.Load += new System.EventHandler(this.Raport_ZestawienieDokumentowPrzyjec_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Memo)).EndInit();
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
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn kolNumerDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn kolDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn kolNIP;
        private DevExpress.XtraGrid.Columns.GridColumn kolDowod;
        private DevExpress.XtraGrid.Columns.GridColumn kolPesel;
        private DevExpress.XtraGrid.Columns.GridColumn kolKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn kolAdres;
        private DevExpress.XtraGrid.Columns.GridColumn kolWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn kolWartoscVAT;
        private DevExpress.XtraGrid.Columns.GridColumn kolWartoscBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn kolLP;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit Edytor_Memo;
        private DevExpress.XtraGrid.Columns.GridColumn colMagazyn;
    }
}
