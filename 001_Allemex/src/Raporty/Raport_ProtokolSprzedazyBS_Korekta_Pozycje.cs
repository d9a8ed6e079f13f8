/*
 * Lists correction-document items for a date range by running a fixed SQL query through
 * System.Data.SQLite, using a connection string derived from the shared session. The resulting
 * DataTable is bound straight to a read-only grid whose column FieldNames match the query's
 * aliases. Load sets the range from the first day of the previous month to now, sets the grid
 * sort, then calls the Refresh handler directly. The export items build a file name under
 * Raport_Wynik.Sciezka from the two dates; XLSX, DOC, DOCX and PDF write the grid to it, and all
 * but PDF then open a Raport_Wynik window for that name with a format.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;

namespace Allemex.Raporty
{
    public class Raport_ProtokolSprzedazyBS_Korekta_Pozycje : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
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
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOC;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOCX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit Edytor_Memo;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaTowaru_Nowa;
        private DevExpress.XtraGrid.Columns.GridColumn colZmianaIlosci;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupaSprzetu;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajSprzetu;
        private DevExpress.XtraGrid.Columns.GridColumn colZuzytySprzet;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaMagazynu;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colDokumentKorygowany;
        private DevExpress.XtraGrid.Columns.GridColumn colDataDokumentuKorygowanego;
        public Raport_ProtokolSprzedazyBS_Korekta_Pozycje()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds a new DataTable on every call and rebinds the grid to it. Sender and e are never
        /// read, which is why Load can pass nulls. When either date editor is empty it returns
        /// early and leaves the grid untouched.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DataDo.EditValue == null || DataOd.EditValue == null)
                return;
            DateTime Od = (DateTime)DataOd.EditValue;
            DateTime Do = (DateTime)DataDo.EditValue;
            var Md = Fasada.Metadane.Sesja;
            // A new connection is made for each refresh. It is opened below and then closed and
            // disposed once the grid is bound; the DataTable keeps its rows without it.
            SQLiteConnection Dm = new SQLiteConnection(Fasada.Metadane.UTworzConnStrFromSession(Md));
            // The column aliases here are the names the grid columns bind to: Magazyn feeds
            // colNazwaMagazynu and DataWyDok feeds colDataWystawienia, so renaming an alias means
            // changing the matching FieldName. Rows are limited to one store account through
            // @KontoSklep and to the entry-date range through @Od and @Do.
            string sqlQUERY = @"SELECT dbo.BKJ_NR_DOKUMENTU.NRDOK AS NumerDokumentu, 
                  dbo.STOWARZYSZENIA.ENAZWA AS NazwaTowaru, 
                  dbo.EWID.EKOD AS KodTowaru, 
                  dbo.EWID.KOD_ODPADU AS KodOdpadu,
                  dbo.EWIDB.EJM AS Jednostka, 
                  dbo.EWIDB.ICLCK AS MasaTowaru, 
                  dbo.PROTOKOL.PROT AS Magazyn, 
                  dbo.EWIDB.IZWAL AS ZastapionyTowar,
                  dbo.BKJ_NR_DOKUMENTU.AKT_DATA_DOKUMENTU AS DataWyDok 
                FROM dbo.EWID INNER JOIN
                       dbo.EWIDB ON dbo.EWIDB.IDEWIDH = dbo.EWID.KGT INNER JOIN
                       dbo.EWIDB AS EWIDB_1 ON EWIDB_1.KGT = dbo.EWIDB.KGTDST INNER JOIN
                       dbo.PROTOKOL ON dbo.EWID.IDPROTPZ = dbo.PROTOKOL.PROTOKOL INNER JOIN
                       dbo.STOWARZYSZENIA ON dbo.PROTOKOL.STOW_ID = dbo.STOWARZYSZENIA.ID INNER JOIN
                       dbo.EWID AS EWID_1 ON EWIDB_1.IDEWIDH = EWID_1.KGT INNER JOIN
                       dbo.EPRZYCH ON dbo.EWID.PRZYCH_OID = dbo.EPRZYCH.KODV INNER JOIN
                       dbo.E_PRZYCH2 ON dbo.EWID.PROTOKOL_OID = dbo.E_PRZYCH2.NR_PROTOKOLU INNER JOIN
                       dbo.BKJ_NR_DOKUMENTU ON dbo.E_PRZYCH2.VAT_DOKUMENT_OID = dbo.BKJ_NR_DOKUMENTU.IDBKZAPIS
                WHERE (E_PRZYCH2.STATUS NOT LIKE '-Nie Rozliczono-%') 
                  AND dbo.E_PRZYCH2.CZY_ANULOWANY = False
                  AND dbo.EWID.IDPROTPZ=@KontoSklep
                  AND dbo.E_PRZYCH2.DATA_WPROWADZENIA BETWEEN @Od AND @Do";
            Dm.Open();
            SQLiteCommand Polecenie = new SQLiteCommand(sqlQUERY, Dm);
            Polecenie.Parameters.AddWithValue("@KontoSklep", Fasada.Konfig.KontoSklep);
            // BETWEEN is inclusive, so the selected dates are sent as they are: 2024-03-01 to
            // 2024-03-31 is sent as 20240301 and 20240331, and both boundary days are included.
            Polecenie.Parameters.AddWithValue("@Od", Od.ToString("yyyyMMdd"));
            // The yyyyMMdd format drops the time of day, so the DataDo value that Load sets to Now
            // still sends only today's date string.
            Polecenie.Parameters.AddWithValue("@Do", Do.ToString("yyyyMMdd"));
            SQLiteDataAdapter AdapterDanych = new SQLiteDataAdapter(Polecenie);
            DataTable dataTable1 = new DataTable();
            try
            {
                // Any exception from Fill is swallowed. A failed query leaves the grid bound to
                // whatever rows were filled, possibly none, and shows no message.
                AdapterDanych.Fill(dataTable1);
            }
            catch { }
            Lista.DataSource = dataTable1;
            Dm.Close();
            Dm.Dispose();
        }
        private void Raport_ProtokolSprzedazyBS_Korekta_Pozycje_Load(object sender, EventArgs e)
        {
            // The caption always names the month before today, whatever range is later chosen in
            // the editors.
            this.Text = "Dokumenty korekty bez protokoÅ‚u za " + (DateTime.Now.AddMonths(-1).ToString("yyyy-MM"));
            // AddMonths(-1) is applied before Year and Month are read, so opening the form in
            // January gives 1 December of the previous year.
            this.DataOd.EditValue = new DateTime(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month, 1);
            this.DataDo.EditValue = DateTime.Now;
            // Sort is set before the first load: warehouse descending, then product name
            // ascending. It stays on the view across later rebinds.
            WidokListy.SortInfo.ClearAndAddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colNazwaMagazynu, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colNazwaTowaru, DevExpress.Data.ColumnSortOrder.Ascending)});
            // Runs the first query immediately, so the form opens with data from the first day of
            // the previous month up to today.
            PrzyciskOdswiez_ItemClick(null, null);
        }
        /// <summary>
        /// Shows the ribbon print preview first, then opens a Raport_Wynik for an .xls name built
        /// from the editors. For example, editors on 5 and 20 January give
        /// Raport_&lt;year&gt;0105_&lt;year&gt;0120.xls under Raport_Wynik.Sciezka. The window
        /// title, like the form caption, names the previous month.
        /// </summary>
        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DataDo.EditValue == null || DataOd.EditValue == null)
                return;
            // AutoWidth true fits all columns to the page width in exported and printed output.
            WidokListy.OptionsPrint.AutoWidth = true;
            WidokListy.OptionsPrint.UsePrintStyles = true;
            Lista.ShowRibbonPrintPreview();
            Raport_Wynik Raport = new Raport_Wynik("Zestawienie bez protokoÅ‚u za " + (DateTime.Now.AddMonths(-1).ToString("yyyy-MM")), new Allemex.DokBL.RaportEksportDoExceza(Lista, Raport_Wynik.Sciezka + "Raport_" + ((DateTime)DataOd.EditValue).ToString("yyyyMMdd") + "_" + ((DateTime)DataDo.EditValue).ToString("yyyyMMdd") + ".xls"), Raport_Wynik.Formaty_Ver3.EXCEL);
            Raport.Show();
        }
        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DataDo.EditValue == null || DataOd.EditValue == null)
                return;
            WidokListy.OptionsPrint.AutoWidth = true;
            WidokListy.OptionsPrint.UsePrintStyles = true;
            // XLSX writes the file itself, then hands the same path to Raport_Wynik with the EXCEL
            // format.
            Lista.ExportToXlsx(Raport_Wynik.Sciezka + "Raport_" + ((DateTime)DataOd.EditValue).ToString("yyyyMMdd") + "_" + ((DateTime)DataDo.EditValue).ToString("yyyyMMdd") + ".xlsx");
            Raport_Wynik Raport = new Raport_Wynik("Zestawienie bez protokoÅ‚u za " + (DateTime.Now.AddMonths(-1).ToString("yyyy-MM")), new Allemex.DokBL.RaportEksportDoExceza(Lista, Raport_Wynik.Sciezka + "Raport_" + ((DateTime)DataOd.EditValue).ToString("yyyyMMdd") + "_" + ((DateTime)DataDo.EditValue).ToString("yyyyMMdd") + ".xlsx"), Raport_Wynik.Formaty_Ver3.EXCEL);
            Raport.Show();
        }
        private void MenuEksportuj_DOC_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DataDo.EditValue == null || DataOd.EditValue == null)
                return;
            WidokListy.OptionsPrint.AutoWidth = true;
            WidokListy.OptionsPrint.UsePrintStyles = true;
            // DOC and DOCX write through ExportToText with "[" as the second argument, and pass
            // the TEKST format to Raport_Wynik.
            Lista.ExportToText(Raport_Wynik.Sciezka + "Raport_" + ((DateTime)DataOd.EditValue).ToString("yyyyMMdd") + "_" + ((DateTime)DataDo.EditValue).ToString("yyyyMMdd") + ".doc", "[");
            Raport_Wynik Raport = new Raport_Wynik("Zestawienie bez protokoÅ‚u za " + (DateTime.Now.AddMonths(-1).ToString("yyyy-MM")), new Allemex.DokBL.RaportEksportDoExceza(Lista, Raport_Wynik.Sciezka + "Raport_" + ((DateTime)DataOd.EditValue).ToString("yyyyMMdd") + "_" + ((DateTime)DataDo.EditValue).ToString("yyyyMMdd") + ".doc"), Raport_Wynik.Formaty_Ver3.TEKST);
            Raport.Show();
        }
        private void MenuEksportuj_DOCX_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DataDo.EditValue == null || DataOd.EditValue == null)
                return;
            WidokListy.OptionsPrint.AutoWidth = true;
            WidokListy.OptionsPrint.UsePrintStyles = true;
            Lista.ExportToText(Raport_Wynik.Sciezka + "Raport_" + ((DateTime)DataOd.EditValue).ToString("yyyyMMdd") + "_" + ((DateTime)DataDo.EditValue).ToString("yyyyMMdd") +  ".docx", "[");
            Raport_Wynik Raport = new Raport_Wynik("Zestawienie bez protokoÅ‚u za " + (DateTime.Now.AddMonths(-1).ToString("yyyy-MM")), new Allemex.DokBL.RaportEksportDoExceza(Lista, Raport_Wynik.Sciezka + "Raport_" + ((DateTime)DataOd.EditValue).ToString("yyyyMMdd") + "_" + ((DateTime)DataDo.EditValue).ToString("yyyyMMdd") + ".docx"), Raport_Wynik.Formaty_Ver3.TEKST);
            Raport.Show();
        }
        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DataDo.EditValue == null || DataOd.EditValue == null)
                return;
            WidokListy.OptionsPrint.AutoWidth = true;
            WidokListy.OptionsPrint.UsePrintStyles = true;
            // PDF only writes the file; no Raport_Wynik window is opened.
            Lista.ExportToPdf(Raport_Wynik.Sciezka + "Raport_" + ((DateTime)DataOd.EditValue).ToString("yyyyMMdd") + "_" + ((DateTime)DataDo.EditValue).ToString("yyyyMMdd") + ".pdf");
        }
        private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.OptionsPrint.AutoWidth = true;
            WidokListy.OptionsPrint.UsePrintStyles = true;
            Lista.ShowRibbonPrintPreview();
        }
        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.OptionsPrint.AutoWidth = true;
            WidokListy.OptionsPrint.UsePrintStyles = true;
            Lista.Print();
        }
        /// <summary>
        /// Disposing the container also disposes the bar manager, which was created inside it in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. Each bar item has a unique Id below MaxItemId 12, and the export and
        /// print submenus hold their buttons through LinksPersistInfo. Each column's FieldName must
        /// equal a query alias, or that column shows no values.
        /// </summary>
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
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOC = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOCX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Dane = new DevExpress.Xpo.XPCollection();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Edytor_Memo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colNumerDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasaTowaru_Nowa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZmianaIlosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrupaSprzetu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajSprzetu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZuzytySprzet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaMagazynu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDokumentKorygowany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataDokumentuKorygowanego = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Memo)).BeginInit();
            this.SuspendLayout();
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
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
            this.MenuEksportuj_XLS,
            this.MenuEksportuj_XLSX,
            this.MenuEksportuj_DOC,
            this.MenuEksportuj_DOCX,
            this.MenuEksportuj_PDF,
            this.MenuDrukuj,
            this.MenuDrukuj_Podglad,
            this.MenuDrukuj_Drukuj});
            this.PaskiNarzedzi.MaxItemId = 12;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2});
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
            new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj)});
            this.bar1.Text = "Narzędzia";
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditWidth = 100;
            this.DataOd.Id = 0;
            this.DataOd.Name = "DataOd";
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditWidth = 100;
            this.DataDo.Id = 1;
            this.DataDo.Name = "DataDo";
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 2;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 3;
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOC),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOCX),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF)});
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj_XLS.Id = 4;
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            this.MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj_XLSX.Id = 5;
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            this.MenuEksportuj_DOC.Caption = "DOC";
            this.MenuEksportuj_DOC.Id = 6;
            this.MenuEksportuj_DOC.Name = "MenuEksportuj_DOC";
            this.MenuEksportuj_DOC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOC_ItemClick);
            this.MenuEksportuj_DOCX.Caption = "DOCX";
            this.MenuEksportuj_DOCX.Id = 7;
            this.MenuEksportuj_DOCX.Name = "MenuEksportuj_DOCX";
            this.MenuEksportuj_DOCX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOCX_ItemClick);
            this.MenuEksportuj_PDF.Caption = "PDF";
            this.MenuEksportuj_PDF.Id = 8;
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 9;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuDrukuj_Podglad.Caption = "Podgląd";
            this.MenuDrukuj_Podglad.Id = 10;
            this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 11;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.Edytor_Memo });
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.Edytor_Memo.Name = "Edytor_Memo";
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumerDokumentu,
            this.colNazwaTowaru,
            this.colKodTowaru,
            this.colKodOdpadu,
            this.colJednostka,
            this.colMasaTowaru,
            this.colMasaTowaru_Nowa,
            this.colZmianaIlosci,
            this.colGrupaSprzetu,
            this.colRodzajSprzetu,
            this.colZuzytySprzet,
            this.colNazwaMagazynu,
            this.colDataWystawienia,
            this.colDokumentKorygowany,
            this.colDataDokumentuKorygowanego});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.colNumerDokumentu.Caption = "Numer dokumentu";
            this.colNumerDokumentu.FieldName = "NumerDokumentu";
            this.colNumerDokumentu.Name = "colNumerDokumentu";
            this.colNumerDokumentu.Visible = true;
            this.colNumerDokumentu.VisibleIndex = 0;
            this.colNazwaTowaru.Caption = "Nazwa towaru";
            this.colNazwaTowaru.ColumnEdit = this.Edytor_Memo;
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Name = "colNazwaTowaru";
            this.colNazwaTowaru.Visible = true;
            this.colNazwaTowaru.VisibleIndex = 1;
            this.colKodTowaru.Caption = "Kod towaru";
            this.colKodTowaru.FieldName = "KodTowaru";
            this.colKodTowaru.Name = "colKodTowaru";
            this.colKodTowaru.Visible = true;
            this.colKodTowaru.VisibleIndex = 2;
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Name = "colKodOdpadu";
            this.colKodOdpadu.Visible = true;
            this.colKodOdpadu.VisibleIndex = 3;
            this.colJednostka.Caption = "Jednostka";
            this.colJednostka.FieldName = "Jednostka";
            this.colJednostka.Name = "colJednostka";
            this.colJednostka.Visible = true;
            this.colJednostka.VisibleIndex = 4;
            this.colMasaTowaru.Caption = "Masa towaru";
            this.colMasaTowaru.FieldName = "MasaTowaru";
            this.colMasaTowaru.Name = "colMasaTowaru";
            this.colMasaTowaru.Visible = true;
            this.colMasaTowaru.VisibleIndex = 5;
            this.colMasaTowaru_Nowa.Caption = "Masa towaru nowa";
            this.colMasaTowaru_Nowa.FieldName = "MasaTowaru_Nowa";
            this.colMasaTowaru_Nowa.Name = "colMasaTowaru_Nowa";
            this.colMasaTowaru_Nowa.Visible = true;
            this.colMasaTowaru_Nowa.VisibleIndex = 6;
            this.colZmianaIlosci.Caption = "Zmiana ilości";
            this.colZmianaIlosci.FieldName = "ZmianaIlosci";
            this.colZmianaIlosci.Name = "colZmianaIlosci";
            this.colZmianaIlosci.Visible = true;
            this.colZmianaIlosci.VisibleIndex = 7;
            this.colGrupaSprzetu.Caption = "Grupa sprzętu";
            this.colGrupaSprzetu.FieldName = "GrupaSprzetu";
            this.colGrupaSprzetu.Name = "colGrupaSprzetu";
            this.colGrupaSprzetu.Visible = true;
            this.colGrupaSprzetu.VisibleIndex = 8;
            this.colRodzajSprzetu.Caption = "Rodzaj sprzętu";
            this.colRodzajSprzetu.FieldName = "RodzajSprzetu";
            this.colRodzajSprzetu.Name = "colRodzajSprzetu";
            this.colRodzajSprzetu.Visible = true;
            this.colRodzajSprzetu.VisibleIndex = 9;
            this.colZuzytySprzet.Caption = "Zużyty sprzęt";
            this.colZuzytySprzet.FieldName = "ZuzytySprzet";
            this.colZuzytySprzet.Name = "colZuzytySprzet";
            this.colZuzytySprzet.Visible = true;
            this.colZuzytySprzet.VisibleIndex = 10;
            this.colNazwaMagazynu.Caption = "Magazyn";
            this.colNazwaMagazynu.FieldName = "Magazyn";
            this.colNazwaMagazynu.Name = "colNazwaMagazynu";
            this.colNazwaMagazynu.Visible = true;
            this.colNazwaMagazynu.VisibleIndex = 11;
            this.colDataWystawienia.Caption = "Data wystawienia";
            this.colDataWystawienia.FieldName = "DataWyDok";
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.Visible = true;
            this.colDataWystawienia.VisibleIndex = 12;
            this.colDokumentKorygowany.Caption = "Dokument korygowany";
            this.colDokumentKorygowany.FieldName = "DokumentKorygowany";
            this.colDokumentKorygowany.Name = "colDokumentKorygowany";
            this.colDokumentKorygowany.Visible = true;
            this.colDokumentKorygowany.VisibleIndex = 13;
            this.colDataDokumentuKorygowanego.Caption = "Data dokumentu korygowanego";
            this.colDataDokumentuKorygowanego.FieldName = "DataDokumentuKorygowanego";
            this.colDataDokumentuKorygowanego.Name = "colDataDokumentuKorygowanego";
            this.colDataDokumentuKorygowanego.Visible = true;
            this.colDataDokumentuKorygowanego.VisibleIndex = 14;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_ProtokolSprzedazyBS_Korekta_Pozycje";
            this.Text = "Dokumenty korekty";
            this.Load += new System.EventHandler(this.Raport_ProtokolSprzedazyBS_Korekta_Pozycje_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Memo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
