namespace Allemex.Odpady.Akcyza.Raporty {
    /// <summary>
    /// Report of delivered and sold goods over a date range, with quantity and values with and
    /// without excise per product, unit and CN code.
    /// </summary>
    public class Raport_DowodDostawy_Sprzedaz : DevExpress.XtraEditors.XtraForm {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Start and end of the report period, edited in the toolbar through the date editors
        /// below.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// XPO view that feeds the grid; the column fields below are read from its rows.
        /// </summary>
        private DevExpress.Xpo.XPView Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaWyrobu;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colKodCN;
        private DevExpress.XtraGrid.Columns.GridColumn colIlosc;
        /// <summary>
        /// Value including excise and, below, value without it, shown side by side for the same
        /// goods row.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscZAkcyza;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscbezAkcyzy;
        /// <summary>
        /// Export menu: one item per file format, each with its own click handler.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOC;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOCX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        /// <summary>
        /// Print submenu: direct print and print preview are separate items.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;

        public Raport_DowodDostawy_Sprzedaz() { }

        #region Przyciski operacji

        #region Sekcja 'Odśwież'
        /// <summary>
        /// Refresh handler tied to the toolbar button.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        #endregion

        #region Sekcja 'Eksportuj'
        private void MenuEksportuj_XLS_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void MenuEksportuj_XLSX_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void MenuEksportuj_DOC_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void MenuEksportuj_DOCX_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void MenuEksportuj_PDF_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        #endregion

        #region Sekcja 'Drukuj'
        /// <summary>
        /// Sends the report to the printer, while the preview handler below only displays it.
        /// </summary>
        private void MenuDrukuj_Drukuj_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void MenuDrukuj_Podglad_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        #endregion

        #endregion

        #region Kod fabryczny

        protected override void Dispose(bool disposing) { }

        private void InitializeComponent() { }

        #endregion
    }
}
