/*
 * Shows the receipt documents for a date range in a DevExpress grid, grouped by warehouse, with
 * print and preview actions. Opening the form runs the refresh handler. It queries the table
 * adapter for the Od/Do range, copies each row into a private report item and sorts a copy of the
 * list. It then binds that copy and rebuilds every grid column by hand. The refresh handler also
 * fills the Raport field, which the print, preview and export handlers check so they refuse output
 * when the last load returned nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.Spreadsheet;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;

namespace Allemex.Raporty
{
    public partial class Raport_ZestawienieDokumentowPrzyjec : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One grid row per receipt document. The grid generates its columns from these public
        /// property names, and the refresh handler then finds those columns by the same names
        /// written as strings, so renaming a property means renaming the matching string there too.
        /// </summary>
        private class PozycjaRaportu
        {
            /// <summary>
            /// Running number assigned while query rows are copied, before any sorting. It follows
            /// the order the query returned rows, not the order shown on screen.
            /// </summary>
            public int LP { get; set; }
            /// <summary>
            /// Document id used only as the second key of the in-memory sort; the refresh handler
            /// gives its generated column no settings of its own.
            /// </summary>
            public int IdDokumentu { get; set; }
            public string NumerDokumentu { get; set; }
            public DateTime DataWystawienia { get; set; }
            public string NIP { get; set; }
            public string Dowod { get; set; }
            public string Pesel { get; set; }
            public string Kontrahent { get; set; }
            public string Adres { get; set; }
            public decimal WartoscNetto { get; set; }
            public decimal WartoscVAT { get; set; }
            public decimal WartoscBrutto { get; set; }
            public string Magazyn { get; set; }
        }

        /// <summary>
        /// Unsorted rows from the last refresh. The output handlers use its Count to decide whether
        /// there is anything to print or export. It is assigned at the start of every refresh,
        /// before anything there can fail, so once Load has run it is not null.
        /// </summary>
        private List<PozycjaRaportu> Raport;
        /// <summary>
        /// Holds the same items as Raport, ordered by issue date and then by document id; this
        /// copy, not Raport, is the one bound to the grid.
        /// </summary>
        private List<PozycjaRaportu> PosortowanyRaport;
        /// <summary>
        /// Presets the range to the 30 days ending at the moment the form is built. Both ends keep
        /// that time of day: a form built at 14:05 gets a start of 14:05 thirty days earlier, not
        /// midnight.
        /// </summary>
        public Raport_ZestawienieDokumentowPrzyjec()
        {
            InitializeComponent();

            // Ustaw domyślny zakres dat
            this.DataOd.EditValue = DateTime.Now.AddDays(-30);
            this.DataDo.EditValue = DateTime.Now;
        }

        private void GenerujRaport()
        {
            try
            {
                using (var dsAllemex = new dsAllemexTableAdapters.TablesTableAdapter())
                {
                    var dtStatus = dsAllemex.GetRaportZestawieniePrzyjec(DataOd.EditValue != null ? (DateTime)DataOd.EditValue : DateTime.Now, DataDo.EditValue != null ? (DateTime)DataDo.EditValue : DateTime.Now);
                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show("Wystąpił błąd podczas generowania raportu Statusy dokumentów FK: " + err.Message, "Raporty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }
        /// <summary>
        /// Loads the report as soon as the form opens by running the refresh handler directly. The
        /// handler never reads its sender or event arguments, so passing null to both is harmless.
        /// </summary>
        private void Raport_ZestawienieDokumentowPrzyjec_Load(object sender, EventArgs e)
        {
            PrzyciskOdswiez_ItemClick(null, null);
        }
        /// <summary>
        /// Rebuilds the whole report: it queries the adapter, numbers and copies each row, sorts,
        /// rebinds the grid and reapplies every column setting. Any exception along the way ends in
        /// the catch's message box. That includes a date editor holding something other than a
        /// DateTime, or a column name that no longer matches a property.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Raport -> do listy
            Raport = new List<PozycjaRaportu>();
            Raport.Clear();

            // PObierz dane z bazy danych
            try
            {
                using (var dsAllemex = new dsAllemexTableAdapters.TablesTableAdapter())
                {
                    // A null editor value falls back to the current moment for that end of the
                    // range. A non-null value that is not a boxed DateTime makes the cast throw
                    // into the catch before the query runs.
                    var dtStatus = dsAllemex.GetRaportZestawieniePrzyjec(DataOd.EditValue != null ? (DateTime)DataOd.EditValue : DateTime.Now, DataDo.EditValue != null ? (DateTime)DataDo.EditValue : DateTime.Now);
                    // Each row of the returned typed table becomes one report item. An empty
                    // result leaves Raport empty, so the grid shows no rows and the print and
                    // preview handlers refuse to run.
                    foreach (var wierszTabeli in dtStatus)
                    {
                        PozycjaRaportu PozycjaRaportu = new PozycjaRaportu();
                        // Count + 1 is read before the Add, so items are numbered 1, 2, 3 … in
                        // query order. The third row read gets LP 3 even if it sorts first on
                        // screen.
                        PozycjaRaportu.LP = Raport.Count + 1;
                        PozycjaRaportu.IdDokumentu = wierszTabeli.DokumentMAGId;
                        PozycjaRaportu.NumerDokumentu = wierszTabeli.Id_Symbol;
                        PozycjaRaportu.DataWystawienia = wierszTabeli.DataWystawienia;
                        PozycjaRaportu.NIP = wierszTabeli.NIP;
                        PozycjaRaportu.Dowod = wierszTabeli.Dowod;
                        PozycjaRaportu.Pesel = wierszTabeli.Pesel;
                        PozycjaRaportu.Kontrahent = wierszTabeli.Kontrahent;
                        PozycjaRaportu.Adres = wierszTabeli.Adres;
                        PozycjaRaportu.WartoscNetto = wierszTabeli.WartoscNetto;
                        PozycjaRaportu.WartoscVAT = wierszTabeli.WartoscVAT;
                        PozycjaRaportu.WartoscBrutto = wierszTabeli.WartoscBrutto;
                        // Warehouse symbol; further down the grid groups rows by this column.
                        PozycjaRaportu.Magazyn = wierszTabeli.Mag_Symbol;
                        Raport.Add(PozycjaRaportu);
                    }
                    // Sortowanie raportu
                    PosortowanyRaport = Raport.OrderBy(p => p.DataWystawienia).ThenBy(p => p.IdDokumentu).ToList();
                    // Wyczyśc dane i kolekcję raportu
                    Lista.DataSource = null;
                    // Detaching the source first and then dropping every column, including those
                    // built in the designer, lets the generated columns start from scratch.
                    // Designer captions, the memo editor link and the column order therefore do
                    // not survive a refresh and are reapplied below by hand.
                    WidokListy.Columns.Clear();

                    // Binding the sorted copy gives the grid an initial row order of date, then
                    // id. The sort settings added at the end then reorder rows by date and number
                    // inside each warehouse group.
                    Lista.DataSource = PosortowanyRaport;
                    Lista.DefaultView.RefreshData();
                    Lista.RefreshDataSource();
                    // Skonfiguruj kolumny w raporcie
                    WidokListy.PopulateColumns();
                    // The generated columns are named after the item's properties, so the indexer
                    // finds them by property name. A name with no match yields null, and the
                    // following property access throws into the catch. LP and IdDokumentu get no
                    // settings here and keep their generated defaults.
                    WidokListy.Columns["DataWystawienia"].Visible = true;
                    // Visible indexes 2 to 12, set across these blocks, place the configured
                    // columns in block order. Here the date comes before the document number,
                    // unlike the designer layout that Clear discarded.
                    WidokListy.Columns["DataWystawienia"].VisibleIndex = 2;
                    WidokListy.Columns["DataWystawienia"].Caption = "Data wyst.";
                    WidokListy.Columns["DataWystawienia"].FieldName = "DataWystawienia";
                    WidokListy.Columns["DataWystawienia"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    // The format hides the time part only in the display. A value on day 5 of
                    // month 3 shows as 05-03 followed by the four-digit year, while the stored
                    // time still takes part in sorting.
                    WidokListy.Columns["DataWystawienia"].DisplayFormat.FormatString = "dd-MM-yyyy";
                    WidokListy.Columns["DataWystawienia"].ColumnEdit = null;
                    WidokListy.Columns["DataWystawienia"].Width = 100;
                    WidokListy.Columns["DataWystawienia"].OptionsColumn.AllowEdit = false;

                    WidokListy.Columns["NumerDokumentu"].Visible = true;
                    WidokListy.Columns["NumerDokumentu"].VisibleIndex = 3;
                    WidokListy.Columns["NumerDokumentu"].Caption = "Numer";
                    WidokListy.Columns["NumerDokumentu"].FieldName = "NumerDokumentu";
                    WidokListy.Columns["NumerDokumentu"].ColumnEdit = null;
                    WidokListy.Columns["NumerDokumentu"].Width = 100;
                    WidokListy.Columns["NumerDokumentu"].OptionsColumn.AllowEdit = false;

                    WidokListy.Columns["NIP"].Visible = true;
                    WidokListy.Columns["NIP"].VisibleIndex = 4;
                    WidokListy.Columns["NIP"].Caption = "NIP";
                    WidokListy.Columns["NIP"].FieldName = "NIP";
                    WidokListy.Columns["NIP"].ColumnEdit = null;
                    WidokListy.Columns["NIP"].Width = 100;
                    WidokListy.Columns["NIP"].OptionsColumn.AllowEdit = false;

                    WidokListy.Columns["Dowod"].Visible = true;
                    WidokListy.Columns["Dowod"].VisibleIndex = 5;
                    WidokListy.Columns["Dowod"].Caption = "Dowód";
                    WidokListy.Columns["Dowod"].FieldName = "Dowod";
                    WidokListy.Columns["Dowod"].ColumnEdit = null;
                    WidokListy.Columns["Dowod"].Width = 100;
                    WidokListy.Columns["Dowod"].OptionsColumn.AllowEdit = false;

                    WidokListy.Columns["Pesel"].Visible = true;
                    WidokListy.Columns["Pesel"].VisibleIndex = 6;
                    WidokListy.Columns["Pesel"].Caption = "PESEL";
                    WidokListy.Columns["Pesel"].FieldName = "Pesel";
                    WidokListy.Columns["Pesel"].ColumnEdit = null;
                    WidokListy.Columns["Pesel"].Width = 100;
                    WidokListy.Columns["Pesel"].OptionsColumn.AllowEdit = false;

                    WidokListy.Columns["Kontrahent"].Visible = true;
                    WidokListy.Columns["Kontrahent"].VisibleIndex = 7;
                    WidokListy.Columns["Kontrahent"].Caption = "Kontrahent";
                    WidokListy.Columns["Kontrahent"].FieldName = "Kontrahent";
                    WidokListy.Columns["Kontrahent"].ColumnEdit = null;
                    WidokListy.Columns["Kontrahent"].Width = 120;
                    WidokListy.Columns["Kontrahent"].OptionsColumn.AllowEdit = false;

                    WidokListy.Columns["Adres"].Visible = true;
                    WidokListy.Columns["Adres"].VisibleIndex = 8;
                    WidokListy.Columns["Adres"].Caption = "Adres";
                    WidokListy.Columns["Adres"].FieldName = "Adres";
                    // The memo editor lets a multi-line address wrap inside its cell. The 50-pixel
                    // row height set next applies to every row, which gives the wrapped text room.
                    WidokListy.Columns["Adres"].ColumnEdit = Edytor_Memo;
                    WidokListy.Columns["Adres"].Width = 200;
                    WidokListy.Columns["Adres"].OptionsColumn.AllowEdit = false;
                    WidokListy.RowHeight = 50;

                    WidokListy.Columns["WartoscNetto"].Visible = true;
                    WidokListy.Columns["WartoscNetto"].VisibleIndex = 9;
                    WidokListy.Columns["WartoscNetto"].Caption = "Wartość netto";
                    WidokListy.Columns["WartoscNetto"].FieldName = "WartoscNetto";
                    WidokListy.Columns["WartoscNetto"].ColumnEdit = null;
                    WidokListy.Columns["WartoscNetto"].Width = 100;
                    WidokListy.Columns["WartoscNetto"].OptionsColumn.AllowEdit = false;

                    WidokListy.Columns["WartoscVAT"].Visible = true;
                    WidokListy.Columns["WartoscVAT"].VisibleIndex = 10;
                    WidokListy.Columns["WartoscVAT"].Caption = "Wartość VAT";
                    WidokListy.Columns["WartoscVAT"].FieldName = "WartoscVAT";
                    WidokListy.Columns["WartoscVAT"].ColumnEdit = null;
                    WidokListy.Columns["WartoscVAT"].Width = 100;
                    WidokListy.Columns["WartoscVAT"].OptionsColumn.AllowEdit = false;

                    WidokListy.Columns["WartoscBrutto"].Visible = true;
                    WidokListy.Columns["WartoscBrutto"].VisibleIndex = 11;
                    WidokListy.Columns["WartoscBrutto"].Caption = "Wartość brutto";
                    WidokListy.Columns["WartoscBrutto"].FieldName = "WartoscBrutto";
                    WidokListy.Columns["WartoscBrutto"].ColumnEdit = null;
                    WidokListy.Columns["WartoscBrutto"].Width = 100;
                    WidokListy.Columns["WartoscBrutto"].OptionsColumn.AllowEdit = false;

                    WidokListy.Columns["Magazyn"].Visible = true;
                    WidokListy.Columns["Magazyn"].VisibleIndex = 12;
                    WidokListy.Columns["Magazyn"].Caption = "Magazyn";
                    WidokListy.Columns["Magazyn"].FieldName = "Magazyn";
                    WidokListy.Columns["Magazyn"].ColumnEdit = null;
                    WidokListy.Columns["Magazyn"].Width = 200;
                    WidokListy.Columns["Magazyn"].OptionsColumn.AllowEdit = false;

                    // Skonfiguruj panel w raporcie
                    WidokListy.OptionsView.ColumnAutoWidth = false;
                    WidokListy.OptionsView.ShowFooter = false;
                    // Skonfiguruj grupowanie danych
                    WidokListy.Columns["Magazyn"].GroupIndex = 0;
                    WidokListy.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
                    WidokListy.ExpandGroupRow(-1, true);
                    // These sort entries sit on top of the warehouse grouping. Inside each
                    // warehouse, rows run by date, and ties are broken by document number rather
                    // than by the id used in the in-memory sort.
                    WidokListy.SortInfo.Add(WidokListy.Columns["DataWystawienia"], DevExpress.Data.ColumnSortOrder.Ascending);
                    WidokListy.SortInfo.Add(WidokListy.Columns["NumerDokumentu"], DevExpress.Data.ColumnSortOrder.Ascending);
                }
            }
            catch (Exception err)
            {
                // Raport was replaced before the try, so after a failure it may be empty or only
                // partly filled while the grid still shows the previous rows.
                XtraMessageBox.Show("Wystąpił błąd podczas generowania raportu Statusy dokumentów FK: " + err.Message, "Raporty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }
        /// <summary>
        /// Offers a file name inside a Raporty folder under the per-user application data path,
        /// creating that folder first if needed. It then writes the grid view, with its current
        /// grouping and sorting, as XLS. If the dialog is cancelled, nothing is written. Any
        /// exception, such as the target file being open elsewhere, is shown with its message only.
        /// </summary>
        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (Raport.Count == 0)
            {
                XtraMessageBox.Show("Brak wybranych danych do eksportu!", "Raport", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                using (SaveFileDialog Okno = new SaveFileDialog())
                {
                    Okno.AddExtension = true;
                    Okno.CheckPathExists = true;
                    if (!Directory.Exists(Application.UserAppDataPath + "\\Raporty"))
                        Directory.CreateDirectory(Application.UserAppDataPath + "\\Raporty");
                    Okno.InitialDirectory = Application.UserAppDataPath + "\\Raporty";
                    Okno.FileName = "ZestawienieDokumentówPrzyjęć";
                    Okno.Filter = "Pliki Excel (*.XLS)|*.xls";
                    Okno.FilterIndex = 1;
                    Okno.OverwritePrompt = true;
                    Okno.Title = "ZestawienieDokumentówPrzyjęć (*.XLS)";
                    if (Okno.ShowDialog() == DialogResult.OK)
                    {
                        WidokListy.ExportToXls(Okno.FileName);
                        XtraMessageBox.Show("Plik '" + Okno.FileName + "' został pomyślnie wygenerowany!", "Eksport do pliku", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception BladZapisu)
            {
                XtraMessageBox.Show(BladZapisu.Message, "Error");
            }
        }
        /// <summary>
        /// Follows the same flow as the XLS handler; only the filter, the dialog title and the XLSX
        /// writer differ.
        /// </summary>
        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (Raport.Count == 0)
            {
                XtraMessageBox.Show("Brak wybranych danych do eksportu!", "Raport", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                using (SaveFileDialog Okno = new SaveFileDialog())
                {
                    Okno.AddExtension = true;
                    Okno.CheckPathExists = true;
                    if (!Directory.Exists(Application.UserAppDataPath + "\\Raporty"))
                        Directory.CreateDirectory(Application.UserAppDataPath + "\\Raporty");
                    Okno.InitialDirectory = Application.UserAppDataPath + "\\Raporty";
                    Okno.FileName = "ZestawienieDokumentówPrzyjęć";
                    Okno.Filter = "Pliki Excel (*.XLSX)|*.xlsx";
                    Okno.FilterIndex = 1;
                    Okno.OverwritePrompt = true;
                    Okno.Title = "ZestawienieDokumentówPrzyjęć (*.XLSX)";
                    if (Okno.ShowDialog() == DialogResult.OK)
                    {
                        WidokListy.ExportToXlsx(Okno.FileName);
                        XtraMessageBox.Show("Plik '" + Okno.FileName + "' został pomyślnie wygenerowany!", "Eksport do pliku", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception BladZapisu)
            {
                XtraMessageBox.Show(BladZapisu.Message, "Error");
            }
        }

        /// <summary>
        /// Exports through a printable link around the whole grid control instead of the view's own
        /// export, so the PDF is laid out the way the printed grid would be. The file is created,
        /// or truncated if it exists, before any export happens.
        /// </summary>
        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Raport.Count == 0)
            {
                XtraMessageBox.Show("Brak wybranych danych do eksportu!", "Raport", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                using (SaveFileDialog Okno = new SaveFileDialog())
                {
                    Okno.AddExtension = true;
                    Okno.CheckPathExists = true;
                    if (!Directory.Exists(Application.UserAppDataPath + "\\Raporty"))
                        Directory.CreateDirectory(Application.UserAppDataPath + "\\Raporty");
                    Okno.InitialDirectory = Application.UserAppDataPath + "\\Raporty";
                    Okno.FileName = "ZestawienieDokumentówPrzyjęć";
                    Okno.Filter = "Pliki PDF (.pdf)|*.pdf";
                    Okno.FilterIndex = 1;
                    Okno.OverwritePrompt = true;
                    Okno.Title = "ZestawienieDokumentówPrzyjęć (*.pdf)";
                    if (Okno.ShowDialog() == DialogResult.OK)
                    {
                        // Określ gdzie chcemy plik stworzyć (sciezka/nazwa.pdf)
                        System.IO.FileStream fStream = new System.IO.FileStream(Okno.FileName, System.IO.FileMode.Create);

                        // Przygotuj nową instancję klasy do przekonwertowania naszego DataGridView (obiekt DevExpress)
                        DevExpress.XtraPrinting.PrintableComponentLink printLink = new DevExpress.XtraPrinting.PrintableComponentLink();

                        // Określ co ma być drukowane
                        printLink.Component = Lista;

                        // These options set only the PDF document properties; the subject records
                        // the date and time of the export, and none of them changes the rendered
                        // rows.
                        PdfExportOptions opcje = new PdfExportOptions();
                        DevExpress.XtraPrinting.PdfDocumentOptions opcje_PDF = new DevExpress.XtraPrinting.PdfDocumentOptions();
                        opcje_PDF.Application = "Raport ZestawienieDokumentowPrzyjec";
                        opcje_PDF.Author = "Programista";
                        opcje_PDF.Keywords = null;
                        opcje_PDF.Subject = DateTime.Now.ToLongDateString() + " - " + DateTime.Now.ToLongTimeString();
                        opcje_PDF.Title = "Raport ZestawienieDokumentowPrzyjec";
                        opcje.DocumentOptions = opcje_PDF;
                        printLink.ExportToPdf(fStream, opcje);
                        fStream.Close();
                        XtraMessageBox.Show("Plik '" + Okno.FileName + "' został pomyślnie wygenerowany!", "Eksport do pliku", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception BladZapisu)
            {
                XtraMessageBox.Show(BladZapisu.Message, "Error");
            }
        }

        /// <summary>
        /// Warns instead of opening an empty preview when the last refresh returned no rows.
        /// Otherwise it opens the DevExpress preview of the grid as currently grouped and sorted.
        /// </summary>
        private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Raport.Count == 0)
            {
                XtraMessageBox.Show("Brak wybranych danych do wydruku!", "Raport", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Lista.ShowPrintPreview();
        }

        /// <summary>
        /// Uses the same empty check as the preview, then sends the grid straight to the printer
        /// without showing a preview.
        /// </summary>
        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Raport.Count == 0)
            {
                XtraMessageBox.Show("Brak wybranych danych do wydruku!", "Raport", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Lista.Print();
        }

        /// <summary>
        /// Setting Cancel to false lets the close go ahead regardless of what any earlier handler
        /// of the event set.
        /// </summary>
        private void Raport_ZestawienieDokumentowPrzyjec_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
        }
    }
}
