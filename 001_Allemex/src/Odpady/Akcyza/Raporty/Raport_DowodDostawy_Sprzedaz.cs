/*
 * A sales report over delivery documents. The toolbar holds a from/to date range; Odśwież builds
 * an XPView over the document lines in that range, grouped per product, unit and CN code with
 * summed quantity and values, and binds it to the grid. The grid footer then totals those sums.
 * The export items pass the grid to shared helpers, and the print items print or preview it. The
 * grid stays empty until Odśwież is clicked.
 */
namespace Allemex.Odpady.Akcyza.Raporty {
    public class Raport_DowodDostawy_Sprzedaz : DevExpress.XtraEditors.XtraForm {
        private System.ComponentModel.IContainer components;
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
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// Replaced with a new view on every refresh; it is null until the first one.
        /// </summary>
        private DevExpress.Xpo.XPView Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaWyrobu;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colKodCN;
        private DevExpress.XtraGrid.Columns.GridColumn colIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscZAkcyza;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscbezAkcyzy;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOC;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOCX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;

        public Raport_DowodDostawy_Sprzedaz() { InitializeComponent(); }

        #region Przyciski operacji

        #region Sekcja 'Odśwież'
        /// <summary>
        /// Refresh handler tied to the toolbar button: the lines of the delivery documents issued
        /// in the period, their quantities and values summed per product, unit and CN code.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Queries XpoDefault.Session rather than a unit of work owned by the form. Both bounds
            // are cut to whole days and the end is moved one day forward, giving a half-open
            // range: choosing day D as Do fetches documents issued before the start of day D+1, so
            // those from late on day D are included. A cleared editor converts to
            // DateTime.MinValue; a cleared Do therefore matches no documents.
            Dane = new DevExpress.Xpo.XPView(DevExpress.Xpo.XpoDefault.Session, typeof(Allemex.Akcyza.DokumentDostawy_Pozycja))
            {
                Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("Dokument.DataWystawienia >= ? And Dokument.DataWystawienia < ?", System.Convert.ToDateTime(DataOd.EditValue).Date, System.Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1))
            };
            // The third argument makes each of these a group-by property, so the view returns one
            // row per distinct combination of product name, unit and CN code.
            foreach (string Pole in new[] { "NazwaWyrobu", "Jednostka", "KodCN" }) Dane.AddProperty(Pole, Pole, true);
            // Aggregates over the lines of each group. The property names equal the grid columns'
            // FieldName values, which is what binds them.
            foreach (string Pole in new[] { "Ilosc", "WartoscZAkcyza", "WartoscbezAkcyzy" }) Dane.AddProperty(Pole, "Sum([" + Pole + "])");
            // Assigning the new view rebinds the grid and drops the previous result.
            Lista.DataSource = Dane;
        }
        #endregion

        #region Sekcja 'Eksportuj'
        /// <summary>
        /// Each export helper receives the grid control itself, so it exports the grouped rows the
        /// grid currently shows.
        /// </summary>
        private void MenuEksportuj_XLS_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Dodatki.Narzedzia.Eksportuj_XLS(Lista); }
        private void MenuEksportuj_XLSX_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Dodatki.Narzedzia.Eksportuj_XLSX(Lista); }
        private void MenuEksportuj_DOC_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Dodatki.Narzedzia.Eksportuj_DOC(Lista); }
        private void MenuEksportuj_DOCX_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Dodatki.Narzedzia.Eksportuj_DOCX(Lista); }
        private void MenuEksportuj_PDF_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Dodatki.Narzedzia.Eksportuj_PDF(Lista); }
        #endregion

        #region Sekcja 'Drukuj'
        /// <summary>
        /// Print sends the grid straight to printing; Podgląd opens a preview first.
        /// </summary>
        private void MenuDrukuj_Drukuj_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Lista.Print(); }
        private void MenuDrukuj_Podglad_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Lista.ShowPrintPreview(); }
        #endregion

        #endregion

        #region Kod fabryczny

        /// <summary>
        /// The components container owns the BarManager and disposes it with the form.
        /// </summary>
        protected override void Dispose(bool disposing) { if (disposing && components != null) components.Dispose(); base.Dispose(disposing); }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components) { Form = this };
            this.bar1 = new DevExpress.XtraBars.Bar(this.PaskiNarzedzi, "Narzędzia") { DockStyle = DevExpress.XtraBars.BarDockStyle.Top };
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2 });
            this.bar1.AddItem(this.DataOd = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit1) { Caption = "Od:", EditWidth = 100, EditValue = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1) });
            this.bar1.AddItem(this.DataDo = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit2) { Caption = "Do:", EditWidth = 100, EditValue = System.DateTime.Today });
            this.bar1.AddItem(this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Odśwież"));
            this.bar1.AddItem(this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Eksportuj"));
            this.MenuEksportuj.AddItem(this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "do pliku XLS"));
            this.MenuEksportuj.AddItem(this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "do pliku XLSX"));
            this.MenuEksportuj.AddItem(this.MenuEksportuj_DOC = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "do pliku DOC"));
            this.MenuEksportuj.AddItem(this.MenuEksportuj_DOCX = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "do pliku DOCX"));
            this.MenuEksportuj.AddItem(this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "do pliku PDF"));
            this.bar1.AddItem(this.barSubItem1 = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Drukuj"));
            this.barSubItem1.AddItem(this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Drukuj"));
            this.barSubItem1.AddItem(this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Podgląd wydruku"));
            this.Lista = new DevExpress.XtraGrid.GridControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView { GridControl = this.Lista };
            this.Lista.MainView = this.WidokListy;
            this.colNazwaWyrobu = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaWyrobu", Caption = "Nazwa wyrobu", Visible = true };
            this.colJednostka = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Jednostka", Caption = "Jednostka", Visible = true };
            this.colKodCN = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KodCN", Caption = "Kod CN", Visible = true };
            this.colIlosc = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Ilosc", Caption = "Ilość", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.colWartoscZAkcyza = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "WartoscZAkcyza", Caption = "Wartość z akcyzą", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.colWartoscbezAkcyzy = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "WartoscbezAkcyzy", Caption = "Wartość bez akcyzy", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.WidokListy.OptionsView.ShowFooter = true;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNazwaWyrobu, this.colJednostka, this.colKodCN, this.colIlosc, this.colWartoscZAkcyza, this.colWartoscbezAkcyzy });
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.MenuEksportuj_XLS.ItemClick += this.MenuEksportuj_XLS_ItemClick;
            this.MenuEksportuj_XLSX.ItemClick += this.MenuEksportuj_XLSX_ItemClick;
            this.MenuEksportuj_DOC.ItemClick += this.MenuEksportuj_DOC_ItemClick;
            this.MenuEksportuj_DOCX.ItemClick += this.MenuEksportuj_DOCX_ItemClick;
            this.MenuEksportuj_PDF.ItemClick += this.MenuEksportuj_PDF_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.MenuDrukuj_Podglad.ItemClick += this.MenuDrukuj_Podglad_ItemClick;
            this.Controls.Add(this.Lista);
            this.Name = "Raport_DowodDostawy_Sprzedaz";
            this.Text = "Dowody dostawy - sprzedaż";
        }

        #endregion
    }
}
