/*
 * Builds a report of equipment turnover for a date range and an optional contractor, shows it in a
 * grid, and can print, preview or export it. GenererujRaport fetches raw rows from
 * NarzedziaPrzemyslowe, keeps those with any received or issued amount, and merges rows that share
 * a name, group number and kind number by summing their quantities. The contractor filter comes
 * from the cmbKontrahent lookup through the Kontrahent property, where 0 means nothing is picked.
 * Changing the contractor regenerates the report. Drukuj turns the bound rows into a DataTable for
 * the standard report, while the export handlers write the grid itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Narzedzia;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ElzabSoftOmega;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.Export;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;

namespace Allemex.Raporty
{
    public partial class Raport_ObrotySprzetem_Okno : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskGenerujRaport;
        private DevExpress.XtraEditors.DateEdit data_do;
        private DevExpress.XtraEditors.DateEdit data_od;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaNumerGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaNumerRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaPrzyjeto;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaWydano;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbKontrahent;
        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// XPO collection of contractors that feeds the cmbKontrahent lookup; Drukuj also searches
        /// it to pass the chosen contractor to the printout.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica;
        private DevExpress.XtraGrid.Columns.GridColumn colPeselNip;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;

        public Raport_ObrotySprzetem_Okno()
        {
            InitializeComponent();
        }

        internal class PozycjaRaportu
        {
            public string Nazwa { get; set; }
            public string NumerGrupy { get; set; }
            public string NazwaGrupy { get; set; }
            public string NumerRodzaju { get; set; }
            public string NazwaRodzaju { get; set; }

            public string KodOdpadu { get; set; }

            public decimal Przyjeto { get; set; }
            public decimal Wydano { get; set; }
        }
        /// <summary>
        /// Keeps the raw, ungrouped rows from the last generation, and the ZnajdzPozycje overloads
        /// search these rows. The grid instead binds a grouped list built from them.
        /// </summary>
        private List<PozycjaRaportu> Raport = new List<PozycjaRaportu>();

        /// <summary>
        /// Contractor number used as the report filter. The setter looks the number up in the
        /// database and puts the result into the lookup editor.
        /// </summary>
        private int Kontrahent
        {
            get
            {
                // No picked row, or a row that is not IF_Kontrahent, gives 0.
                if (cmbKontrahent.GetSelectedDataRow() is not IF_Kontrahent k) return 0;
                return k.Lp;
            }

            set
            {
                cmbKontrahent.EditValue = DaneKontrahenta.ZnajdźKontrahentaZBazyDanych(value);
            }
        }

        /// <summary>
        /// Returns the first raw row matching all three keys, or null. The Count check goes through
        /// the sequence once before FirstOrDefault goes through it again.
        /// </summary>
        private PozycjaRaportu ZnajdzPozycje(string nazwa, string grupa, string rodzaj)
        {
            var pozycja = Raport.Where(p => p.Nazwa == nazwa && p.NumerGrupy == grupa && p.NumerRodzaju == rodzaj);
            if (pozycja.Count() > 0)
                return pozycja.FirstOrDefault();
            else
                return null;
        }
        /// <summary>
        /// Same as the three-key overload but ignores the name, so with several names in one group
        /// and kind only the first row found is returned.
        /// </summary>
        private PozycjaRaportu ZnajdzPozycje(string grupa, string rodzaj)
        {
            var pozycja = Raport.Where(p => p.NumerGrupy == grupa && p.NumerRodzaju == rodzaj);
            if (pozycja.Count() > 0)
                return pozycja.FirstOrDefault();
            else
                return null;
        }

        private void PrzyciskGenerujRaport_Click(object sender, EventArgs e)
        {
            // Holds back toolbar redraws during generation; the finally block calls EndUpdate even
            // if generation throws, so the toolbar is never left suspended.
            PaskiNarzedzi.BeginUpdate();
            try
            {
                GenererujRaport(false);
            }
            finally
            {
                PaskiNarzedzi.EndUpdate();
            }
        }

        /// <summary>
        /// nazwy_definicji is passed straight through to the data call; the button and the
        /// contractor lookup both pass false.
        /// </summary>
        public void GenererujRaport(bool nazwy_definicji)
        {

            // Replaces Raport with a fresh result for the current dates and the selected
            // contractor number, which is 0 when none is picked.
            Raport = NarzedziaPrzemyslowe.Raport_ObrotSprzetem(nazwy_definicji, data_od.DateTime, data_do.DateTime, 0, 0, null, Kontrahent, false);
            // Rows with both Przyjeto and Wydano at zero or less are dropped, and the rest are
            // grouped by name, group number and kind number. Names and waste code are taken from
            // the first row of each group, and the quantities are summed. For example, two rows
            // with the same key and Przyjeto 2 and 3, Wydano 0 and 1, become one row with Przyjeto
            // 5 and Wydano 1.
            var _lista = Raport.Where(p => p.Przyjeto > 0 || p.Wydano > 0).GroupBy(p => new { Nazwa = p.Nazwa, GrupaNumer = p.NumerGrupy, RodzajNumer = p.NumerRodzaju }).Select(p =>
                new PozycjaRaportu { Nazwa = p.Key.Nazwa, NumerGrupy = p.Key.GrupaNumer, NazwaGrupy = p.First().NazwaGrupy, NumerRodzaju = p.Key.RodzajNumer, NazwaRodzaju = p.First().NazwaRodzaju, KodOdpadu = p.First().KodOdpadu, Przyjeto = p.Sum(pp => pp.Przyjeto), Wydano = p.Sum(pp => pp.Wydano) }).ToList();
            // An empty result only shows a message; the empty list is still bound below, so the
            // grid is cleared rather than keeping old rows.
            if (_lista.Count == 0)
            {
                MessageBox.Show((IWin32Window)null, "Brak danych do użytego filtru");
            }
            Lista.DataSource = _lista;
            WidokListy.BestFitColumns();
            WidokListy.FormatConditions.Add(Interfejs.NarzedziaSiatki.FormatowanieWierszaJesliKolumnaPełna(KolumnaNumerGrupy, true));
            WidokListy.Appearance.Row.FontStyleDelta = System.Drawing.FontStyle.Bold;
        }

        /// <summary>
        /// Starts the date range at the current settlement period by calling
        /// AktualnyOkresRozliczeniowy once for the start and once for the end. It also configures
        /// the contractor lookup's columns, data source and value/display members.
        /// </summary>
        private void Raport_ObrotySprzetem_Okno_Load(object sender, EventArgs e)
        {
            data_od.DateTime = NarzedziaPrzemyslowe.AktualnyOkresRozliczeniowy().PoczatekOkresu;
            data_do.DateTime = NarzedziaPrzemyslowe.AktualnyOkresRozliczeniowy().KoniecOkresu;

            cmbKontrahent.Kolumny = new List<DevExpress.XtraGrid.Columns.GridColumn> {
                new GridColumn() { Caption = "Nazwisko/Firma", FieldName = nameof(DaneKontrahenta.Nazwa), Width = 200, Visible = true, VisibleIndex = 1},
                new GridColumn() { Caption = "Miasto", FieldName = nameof(DaneKontrahenta.Miasto), Width = 90, Visible = true, VisibleIndex = 1},
                new GridColumn() { Caption = "ulica", FieldName = nameof(DaneKontrahenta.Ulica), Width = 90, Visible = true, VisibleIndex = 1},
                new GridColumn() { Caption = "NIP/PESEL", FieldName = nameof(DaneKontrahenta.NIP), Width = 120, Visible = true, VisibleIndex = 1}
            };

            cmbKontrahent.ZrodloDanych = Dane;
            // The lookup's value is the contractor's Lp, the same number the Kontrahent getter
            // returns.
            cmbKontrahent.ValueMember = nameof(DaneKontrahenta.Lp);
            cmbKontrahent.DisplayMember = nameof(DaneKontrahenta.Nazwa);

            // Text shown while no contractor is picked; in that state the Kontrahent getter
            // returns 0.
            cmbKontrahent.NullText = "Wszyscy";
        }

        /// <summary>
        /// Every change of the lookup value regenerates the report, which may show the empty-data
        /// message box.
        /// </summary>
        private void cmbKontrahent_EditValueChanged(object sender, EventArgs e)
        {
            GenererujRaport(false);
        }

        /// <summary>
        /// Always proceeds to printing, even when generation produced no rows, in which case the
        /// printout gets an empty table.
        /// </summary>
        public void Drukuj(bool podglad)
        {
            if (Lista.DataSource == null)
                GenererujRaport(false);

            DataTable dt = new DataTable();
            dt.Columns.Add("KodOdpadu");
            dt.Columns.Add("NazwaTowaru");
            dt.Columns.Add("GrupaTowaru");
            dt.Columns.Add("Przyjeto", typeof(decimal));
            dt.Columns.Add("Wydano", typeof(decimal));

            // The cast holds because GenererujRaport always binds a List<PozycjaRaportu>.
            foreach (var wiersz in ((List<Raport_ObrotySprzetem_Okno.PozycjaRaportu>)Lista.DataSource))
            {
                // The printed group column joins number and name with a space, so NumerGrupy "3"
                // and NazwaGrupy "X" print as "3 X". NumerRodzaju is not copied to the table.
                dt.Rows.Add(wiersz.KodOdpadu, wiersz.Nazwa, wiersz.NumerGrupy + " " + wiersz.NazwaGrupy, wiersz.Przyjeto, wiersz.Wydano);
            }

            // A contractor is attached to the header only when the filter is above 0. It is looked
            // up by Lp in the loaded Dane collection, so a contractor missing from it gives null.
            ReportPrintTool printTool = new ReportPrintTool(new Raporty.StandardowyRaport(dt, 0, 0, 0, true, "RaportVat2", "Obrót sprzętem", data_od.DateTime, data_do.DateTime, NarzedziaProgramu.AktualnyUzytkownik, Kontrahent <= 0 ? null : Dane.Cast<DaneKontrahenta>().FirstOrDefault(d => d.Lp == Kontrahent)));

            if (podglad)
                printTool.ShowPreviewDialog();
            else
                printTool.Print();
        }


        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Drukuj(false);
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Drukuj(true);
        }

        /// <summary>
        /// If the dialog is cancelled, nothing is written.
        /// </summary>
        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog.FileName = "Obrót sprzętem - Eksport";
            saveFileDialog.Filter = "plik XLS|*.xls";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string saveFileName = saveFileDialog.FileName;

                // Appends the extension when the typed name lacks it, ignoring case: "raport"
                // becomes "raport.xls", while "Raport.XLS" stays as it is.
                if (!saveFileName.ToUpper().EndsWith(".XLS"))
                    saveFileName += ".xls";

                // WYSIWYG export writes the grid as it looks on screen, and the export options
                // dialog opens before the file is written.
                Lista.ExportToXls(saveFileName, new XlsExportOptions() { ExportType = ExportType.WYSIWYG, ShowOptionsBeforeExport = true });
            }
        }

        /// <summary>
        /// Same flow as the XLS export, with the .xlsx extension and XLSX options.
        /// </summary>
        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog.FileName = "Obrót sprzętem - Eksport";
            saveFileDialog.Filter = "plik XLSX|*.xlsx";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string saveFileName = saveFileDialog.FileName;

                if (!saveFileName.ToUpper().EndsWith(".XLSX"))
                    saveFileName += ".xlsx";

                Lista.ExportToXlsx(saveFileName, new XlsxExportOptions() { ExportType = ExportType.WYSIWYG, ShowOptionsBeforeExport = true });
            }
        }

        /// <summary>
        /// Same save-dialog flow as the spreadsheet exports, with a .pdf extension check.
        /// </summary>
        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog.FileName = "Obrót sprzętem - Eksport";
            saveFileDialog.Filter = "plik PDF|*.pdf";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string saveFileName = saveFileDialog.FileName;

                if (!saveFileName.ToUpper().EndsWith(".PDF"))
                    saveFileName += ".pdf";

                // ShowPrintDialogOnOpen makes the PDF ask to print when a viewer opens it.
                Lista.ExportToPdf(saveFileName, new PdfExportOptions() { ShowPrintDialogOnOpen = true } );
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
