namespace Allemex.Raporty
{
    public partial class Raport_ZlecenieTransportowe_Przewoznik
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Sesja = new DevExpress.Xpo.UnitOfWork();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Edytor_Przewoznik = new Allemex.Dodatki.Interfejs.RepositoryItemMySearch();
            this.repositoryItemMySearch1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOC = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOCX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_KosztyTransportu = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.colNumer = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colData = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKierowca = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIloscSzacunkowa = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKosztTransportu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.DataOd,
                this.DataDo,
                this.Przycisk_Odswiez,
                this.MenuEksportuj,
                this.MenuEksportuj_XLS,
                this.MenuEksportuj_XLSX,
                this.MenuEksportuj_DOC,
                this.MenuEksportuj_DOCX,
                this.MenuEksportuj_PDF,
                this.MenuEksportuj_KosztyTransportu });
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemDateEdit1,
                this.repositoryItemDateEdit2,
                this.Edytor_Przewoznik });
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Narzędzia";
            this.bar1.ItemLinks.Add(this.DataOd);
            this.bar1.ItemLinks.Add(this.DataDo);
            this.bar1.ItemLinks.Add(this.Przycisk_Odswiez);
            this.bar1.ItemLinks.Add(this.MenuEksportuj);
            // 
            // DataOd
            // 
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.Name = "DataOd";
            // 
            // DataDo
            // 
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.Name = "DataDo";
            // 
            // Edytor_Przewoznik
            // 
            this.Edytor_Przewoznik.View = this.repositoryItemMySearch1View;
            // 
            // Przycisk_Odswiez
            // 
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.ItemLinks.Add(this.MenuEksportuj_XLS);
            this.MenuEksportuj.ItemLinks.Add(this.MenuEksportuj_XLSX);
            this.MenuEksportuj.ItemLinks.Add(this.MenuEksportuj_DOC);
            this.MenuEksportuj.ItemLinks.Add(this.MenuEksportuj_DOCX);
            this.MenuEksportuj.ItemLinks.Add(this.MenuEksportuj_PDF);
            this.MenuEksportuj.ItemLinks.Add(this.MenuEksportuj_KosztyTransportu);
            // 
            // MenuEksportuj_XLS
            // 
            this.MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            // 
            // MenuEksportuj_XLSX
            // 
            this.MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            // 
            // MenuEksportuj_DOC
            // 
            this.MenuEksportuj_DOC.Caption = "DOC";
            this.MenuEksportuj_DOC.Name = "MenuEksportuj_DOC";
            this.MenuEksportuj_DOC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOC_ItemClick);
            // 
            // MenuEksportuj_DOCX
            // 
            this.MenuEksportuj_DOCX.Caption = "DOCX";
            this.MenuEksportuj_DOCX.Name = "MenuEksportuj_DOCX";
            this.MenuEksportuj_DOCX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOCX_ItemClick);
            // 
            // MenuEksportuj_PDF
            // 
            this.MenuEksportuj_PDF.Caption = "PDF";
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
            // 
            // MenuEksportuj_KosztyTransportu
            // 
            this.MenuEksportuj_KosztyTransportu.Caption = "Koszty transportu";
            this.MenuEksportuj_KosztyTransportu.Name = "MenuEksportuj_KosztyTransportu";
            this.MenuEksportuj_KosztyTransportu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_KosztyTransportu_ItemClick);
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
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
                this.colNumer,
                this.colData,
                this.colKierowca,
                this.colIloscSzacunkowa,
                this.colKosztTransportu });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.WidokListy_CustomSummaryCalculate);
            // 
            // colNumer
            // 
            this.colNumer.Caption = "Numer";
            this.colNumer.FieldName = "Numer";
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 0;
            // 
            // colData
            // 
            this.colData.Caption = "Data";
            this.colData.FieldName = "Data";
            this.colData.Visible = true;
            this.colData.VisibleIndex = 1;
            // 
            // colKierowca
            // 
            this.colKierowca.Caption = "Kierowca";
            this.colKierowca.FieldName = "Kierowca";
            this.colKierowca.Visible = true;
            this.colKierowca.VisibleIndex = 2;
            // 
            // colIloscSzacunkowa
            // 
            this.colIloscSzacunkowa.Caption = "Ilość szacunkowa";
            this.colIloscSzacunkowa.FieldName = "IloscSzacunkowa";
            this.colIloscSzacunkowa.Visible = true;
            this.colIloscSzacunkowa.VisibleIndex = 3;
            // 
            // colKosztTransportu
            // 
            this.colKosztTransportu.Caption = "Koszt transportu";
            this.colKosztTransportu.FieldName = "KosztTransportu";
            this.colKosztTransportu.Visible = true;
            this.colKosztTransportu.VisibleIndex = 4;
            // 
            // Raport_ZlecenieTransportowe_Przewoznik
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_ZlecenieTransportowe_Przewoznik";
            this.Text = "Zlecenia transportowe - przewoźnicy";
            this.Load += new System.EventHandler(this.Raport_ZlecenieTransportowe_Przewoznik_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
