/*
 * Lists each stored PPS 2 attachment position whose document was issued within a chosen day range,
 * as a read-only grid, and prints or exports what that grid shows. A refresh click queries the
 * positions through the session of the Dane collection. It copies each position into a
 * PPS_2_Zalacznik_Pozycja_ViewModel and makes that list the grid's data source. Every export and
 * print handler then reads the same WidokListy view, so its auto-filter row and footer sums carry
 * into the output. The five export handlers share one save dialog and set its filter before each
 * use.
 */
namespace Allemex.Odpady.ZSEiE
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.Xpo;
    using DevExpress.Data;
    using DevExpress.Data.Filtering;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraEditors;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using Allemex.Dodatki;

    public class PPS_2_Zalacznik_Pozycja_Lista : XtraForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Starts bound to Dane; the first refresh replaces that binding with a plain list of view
        /// models. The print links take this control as their component.
        /// </summary>
        private DevExpress.XtraGrid.GridControl Lista;
        /// <summary>
        /// Every export and print goes through this view. Rows hidden by the auto-filter row are
        /// left out of the output, and the footer sums follow the filter.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// The refresh uses only its Session, to query the stored positions.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colBezplatnie;
        private DevExpress.XtraGrid.Columns.GridColumn colPlatnik_QUADETEC;
        private DevExpress.XtraGrid.Columns.GridColumn colPlatnik_Klient;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colUwagi;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajTransportu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOC;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOCX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        /// <summary>
        /// Read as a whole day; its time part is dropped by the refresh.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        /// <summary>
        /// Inclusive end day: the refresh turns it into the midnight that follows it.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Poglad;
        /// <summary>
        /// Shared by all five export handlers. Each sets Filter before showing the dialog,
        /// otherwise the previous format's extension would stay offered.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

        public PPS_2_Zalacznik_Pozycja_Lista()
        {
            // Must run before any handler, because it creates every control and wires the click
            // events to the handlers below.
            InitializeComponent();
        }

        /// <summary>The lines of the attachments issued between Data Od and Data Do (both days whole), one row each.</summary>
        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e) {
            // The range is half-open, from midnight of Data Od to the midnight after Data Do. A
            // document issued late on the Data Do day still matches, and one from the next day
            // does not. An empty editor gives DateTime.MinValue through Convert.ToDateTime: for
            // Data Od that removes the lower bound, for Data Do it leaves only the calendar's
            // first day. When Data Od lies after Data Do, nothing matches.
            var Pozycje = new XPCollection<PPS_2_Zalacznik_Pozycja>(Dane.Session, DevExpress.Data.Filtering.CriteriaOperator.Parse("[Dokument.DataWystawienia] >= ? and [Dokument.DataWystawienia] < ?",
                Convert.ToDateTime(DataOd.EditValue).Date, Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1)));
            // The positions are copied at this moment, so the grid holds a snapshot. Later changes
            // to stored positions appear only after the next refresh.
            Lista.DataSource = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(Pozycje, p => new PPS_2_Zalacznik_Pozycja_ViewModel(p)));
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e) {
            // RowCount counts the rows the view currently shows. An empty grid, or one filtered
            // down to nothing, skips the dialog and writes no file.
            if (WidokListy.RowCount <= 0)
                return;
            else {
                // Replaces whatever filter an earlier export left on the shared dialog.
                saveFileDialog1.Filter = "Plik arkusza Excela (*.xls)|*.xls";
            };
            // Cancelling ends the handler with no file written.
            if (DialogResult.OK != saveFileDialog1.ShowDialog())
                return;
            else {
                DevExpress.XtraPrinting.XlsExportOptionsEx exportOptions = new DevExpress.XtraPrinting.XlsExportOptionsEx();
                // WYSIWYG writes the grid as it looks, with captions such as "Ilość" and display
                // formats such as C2, rather than raw field names and values.
                exportOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                // Set on the shared view and never reset, so it fits the columns to the page width
                // for this and every later export or print.
                WidokListy.OptionsPrint.AutoWidth = true;
                WidokListy.ExportToXls(saveFileDialog1.FileName, exportOptions);

                Process ProcesBiblGdrAdv = new Process();
                // Lets the process report its exit. No Exited handler is attached; the WaitForExit
                // call below blocks instead.
                ProcesBiblGdrAdv.EnableRaisingEvents = true;
                ProcesBiblGdrAdv.StartInfo.FileName = saveFileDialog1.FileName;
                // The viewer is started only when the export actually left a file at the chosen
                // path.
                Boolean chkPlik = File.Exists(saveFileDialog1.FileName);
                if (chkPlik == true) {
                    try {
                        Boolean uruchomiony = ProcesBiblGdrAdv.Start();
                        // WaitForExit runs on the UI thread, so the window stays unresponsive
                        // until the viewer closes. File.Delete must follow it, because the viewer
                        // may still hold the file open. When the file goes to a viewer that is
                        // already running, no process is attached and the file is kept.
                        if (uruchomiony) {
                            ProcesBiblGdrAdv.WaitForExit();
                            File.Delete(saveFileDialog1.FileName);
                        }
                        // Reached only when nothing above threw; Close and Dispose release the
                        // handle to the viewer process.
                        ProcesBiblGdrAdv.Close();
                        ProcesBiblGdrAdv.Dispose();
                    }
                    catch (Exception Blad) {
                        // A failure to open or remove the file is shown with the application name
                        // as title, for example when no program handles the extension. When Start
                        // throws, the exported file stays on disk.
                        XtraMessageBox.Show(Blad.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the XLS, DOC and PDF handlers, this one only writes the file and opens nothing
        /// afterwards.
        /// </summary>
        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e) {
            if (WidokListy.RowCount <= 0)
                return;
            else {
                saveFileDialog1.Filter = "Plik arkusza Excela (*.xlsx)|*.xlsx";
            };
            if (DialogResult.OK != saveFileDialog1.ShowDialog())
                return;
            else {
                DevExpress.XtraPrinting.XlsxExportOptionsEx exportOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                exportOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                WidokListy.OptionsPrint.AutoWidth = true;
                WidokListy.ExportToXlsx(saveFileDialog1.FileName, exportOptions);
            }
        }

        /// <summary>
        /// Same steps as the XLS handler, with the Word format: write, open, wait for the viewer,
        /// then remove the file after it exits.
        /// </summary>
        private void MenuEksportuj_DOC_ItemClick(object sender, ItemClickEventArgs e) {
            if (WidokListy.RowCount <= 0)
                return;
            else {
                saveFileDialog1.Filter = "Plik dokumentu Worda (*.doc)|*.doc";
            };
            if (DialogResult.OK != saveFileDialog1.ShowDialog())
                return;
            else {
                DevExpress.XtraPrinting.DocExportOptionsEx exportOptions = new DevExpress.XtraPrinting.DocExportOptionsEx();
                exportOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                WidokListy.OptionsPrint.AutoWidth = true;
                WidokListy.ExportToDoc(saveFileDialog1.FileName, exportOptions);

                Process ProcesBiblGdrAdv = new Process();
                ProcesBiblGdrAdv.EnableRaisingEvents = true;
                ProcesBiblGdrAdv.StartInfo.FileName = saveFileDialog1.FileName;
                Boolean chkPlik = File.Exists(saveFileDialog1.FileName);
                if (chkPlik == true) {
                    try {
                        if (ProcesBiblGdrAdv.Start()) {
                            ProcesBiblGdrAdv.WaitForExit();
                            File.Delete(saveFileDialog1.FileName);
                        }
                        ProcesBiblGdrAdv.Close();
                        ProcesBiblGdrAdv.Dispose();
                    }
                    catch (Exception Blad) {
                        XtraMessageBox.Show(Blad.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Like the XLSX handler, it only writes the file and starts no viewer.
        /// </summary>
        private void MenuEksportuj_DOCX_ItemClick(object sender, ItemClickEventArgs e) {
            if (WidokListy.RowCount <= 0)
                return;
            else {
                saveFileDialog1.Filter = "Plik dokumentu Worda (*.docx)|*.docx";
            };
            if (DialogResult.OK != saveFileDialog1.ShowDialog())
                return;
            else {
                DevExpress.XtraPrinting.DocxExportOptionsEx exportOptions = new DevExpress.XtraPrinting.DocxExportOptionsEx();
                exportOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                WidokListy.OptionsPrint.AutoWidth = true;
                WidokListy.ExportToDocx(saveFileDialog1.FileName, exportOptions);
            }
        }

        /// <summary>
        /// No ExportType is set here. The open, wait and remove steps after the export match the
        /// XLS handler.
        /// </summary>
        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e) {
            if (WidokListy.RowCount <= 0)
                return;
            else {
                saveFileDialog1.Filter = "Plik dokumentu PDF (*.pdf)|*.pdf";
            };
            if (DialogResult.OK != saveFileDialog1.ShowDialog())
                return;
            else {
                DevExpress.XtraPrinting.PdfExportOptions exportOptions = new DevExpress.XtraPrinting.PdfExportOptions();
                WidokListy.OptionsPrint.AutoWidth = true;
                WidokListy.ExportToPdf(saveFileDialog1.FileName, exportOptions);

                Process ProcesBiblGdrAdv = new Process();
                ProcesBiblGdrAdv.EnableRaisingEvents = true;
                ProcesBiblGdrAdv.StartInfo.FileName = saveFileDialog1.FileName;
                Boolean chkPlik = File.Exists(saveFileDialog1.FileName);
                if (chkPlik == true) {
                    try {
                        if (ProcesBiblGdrAdv.Start()) {
                            ProcesBiblGdrAdv.WaitForExit();
                            File.Delete(saveFileDialog1.FileName);
                        }
                        ProcesBiblGdrAdv.Close();
                        ProcesBiblGdrAdv.Dispose();
                    }
                    catch (Exception Blad) {
                        XtraMessageBox.Show(Blad.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Each click builds a new link around Lista, so page settings from an earlier
                // print don't carry over. Only the view's OptionsPrint stays between prints.
                DevExpress.XtraPrinting.PrintableComponentLink print = new DevExpress.XtraPrinting.PrintableComponentLink();

                print.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
                // These margins are in hundredths of an inch, so 50 on every side gives half an
                // inch.
                print.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);

                print.Component = Lista;
                print.Landscape = false;
                
                WidokListy.OptionsPrint.AutoWidth = true;

                // Lays out the grid's current rows, filter and footer sums included, into the
                // pages the preview then shows.
                print.CreateDocument();
                // Nothing goes to a printer directly; printing is started from the preview window.
                print.ShowRibbonPreviewDialog();
            }
            catch (Exception Blad)
            {
                XtraMessageBox.Show(Blad.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the same preview as the print handler but keeps the link's default margins.
        /// </summary>
        private void MenuDrukuj_Poglad_ItemClick(object sender, ItemClickEventArgs e) {
            DevExpress.XtraPrinting.PrintableComponentLink print = new DevExpress.XtraPrinting.PrintableComponentLink();

            print.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;

            print.Component = Lista;
            print.Landscape = false;
            WidokListy.OptionsPrint.AutoWidth = true;

            print.CreateDocument();
            print.ShowRibbonPreviewDialog();
            
        }

        /// <summary>
        /// Column captions do not follow field names. "$" shows Bezplatnie, "Max." shows
        /// Platnik_QUADETEC, "Cena" shows Platnik_Klient, "Opakowanie" shows RodzajOdpadu and
        /// "Jedn." shows Jednostka. Both "Wartość" columns are net values, for the first payer and
        /// for the client. Footer sums cover only filtered rows, for example 1.5 + 2.25 quantity
        /// gives 3.750. The grid is read-only, and the editing buttons of the navigator are hidden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Dane = new DevExpress.Xpo.XPCollection();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezplatnie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlatnik_QUADETEC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlatnik_Klient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrupaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUwagi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajTransportu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOC = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOCX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Poglad = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            this.SuspendLayout();
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.Lista.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.Lista.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.Lista.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.Lista.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.Lista.Location = new System.Drawing.Point(0, 51);
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.Size = new System.Drawing.Size(994, 557);
            this.Lista.TabIndex = 10;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(Allemex.Odpady.ZSEiE.PPS_2_Zalacznik_Pozycja_ViewModel);
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colNazwaTowaru,
            this.colIloscTowaru,
            this.colBezplatnie,
            this.colPlatnik_QUADETEC,
            this.colPlatnik_Klient,
            this.colGrupaTowaru,
            this.colUwagi,
            this.colRodzajTransportu,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.ReadOnly = true;
            this.WidokListy.OptionsView.ShowAutoFilterRow = true;
            this.WidokListy.OptionsView.ShowFooter = true;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "KodOdpadu";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 121;
            // 
            // colNazwaTowaru
            // 
            this.colNazwaTowaru.Caption = "Nazwa";
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Name = "colNazwaTowaru";
            this.colNazwaTowaru.Visible = true;
            this.colNazwaTowaru.VisibleIndex = 2;
            this.colNazwaTowaru.Width = 170;
            // 
            // colIloscTowaru
            // 
            this.colIloscTowaru.Caption = "Ilość";
            this.colIloscTowaru.DisplayFormat.FormatString = "N3";
            this.colIloscTowaru.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIloscTowaru.FieldName = "IloscTowaru";
            this.colIloscTowaru.Name = "colIloscTowaru";
            this.colIloscTowaru.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IloscTowaru", "{0:N3}")});
            this.colIloscTowaru.Visible = true;
            this.colIloscTowaru.VisibleIndex = 3;
            this.colIloscTowaru.Width = 60;
            // 
            // colBezplatnie
            // 
            this.colBezplatnie.Caption = "$";
            this.colBezplatnie.FieldName = "Bezplatnie";
            this.colBezplatnie.Name = "colBezplatnie";
            this.colBezplatnie.Visible = true;
            this.colBezplatnie.VisibleIndex = 0;
            this.colBezplatnie.Width = 25;
            // 
            // colPlatnik_QUADETEC
            // 
            this.colPlatnik_QUADETEC.Caption = "Max.";
            this.colPlatnik_QUADETEC.DisplayFormat.FormatString = "C2";
            this.colPlatnik_QUADETEC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlatnik_QUADETEC.FieldName = "Platnik_QUADETEC";
            this.colPlatnik_QUADETEC.Name = "colPlatnik_QUADETEC";
            this.colPlatnik_QUADETEC.Visible = true;
            this.colPlatnik_QUADETEC.VisibleIndex = 4;
            // 
            // colPlatnik_Klient
            // 
            this.colPlatnik_Klient.Caption = "Cena";
            this.colPlatnik_Klient.DisplayFormat.FormatString = "C2";
            this.colPlatnik_Klient.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlatnik_Klient.FieldName = "Platnik_Klient";
            this.colPlatnik_Klient.Name = "colPlatnik_Klient";
            this.colPlatnik_Klient.Visible = true;
            this.colPlatnik_Klient.VisibleIndex = 5;
            // 
            // colGrupaTowaru
            // 
            this.colGrupaTowaru.Caption = "Opakowanie";
            this.colGrupaTowaru.FieldName = "RodzajOdpadu";
            this.colGrupaTowaru.Name = "colGrupaTowaru";
            this.colGrupaTowaru.Visible = true;
            this.colGrupaTowaru.VisibleIndex = 6;
            this.colGrupaTowaru.Width = 93;
            // 
            // colUwagi
            // 
            this.colUwagi.Caption = "Jedn.";
            this.colUwagi.FieldName = "Jednostka";
            this.colUwagi.Name = "colUwagi";
            this.colUwagi.Visible = true;
            this.colUwagi.VisibleIndex = 7;
            this.colUwagi.Width = 45;
            // 
            // colRodzajTransportu
            // 
            this.colRodzajTransportu.Caption = "Transport";
            this.colRodzajTransportu.FieldName = "RodzajTransportu";
            this.colRodzajTransportu.Name = "colRodzajTransportu";
            this.colRodzajTransportu.Visible = true;
            this.colRodzajTransportu.VisibleIndex = 8;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Wartość";
            this.gridColumn2.DisplayFormat.FormatString = "C2";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "WartoscNetto_QUADETEC";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscNetto_QUADETEC", "{0:C2}")});
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 9;
            this.gridColumn2.Width = 84;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Wartość";
            this.gridColumn3.DisplayFormat.FormatString = "C2";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "WartoscNetto_Klient";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscNetto_Klient", "{0:C2}")});
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 10;
            this.gridColumn3.Width = 60;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "VAT";
            this.gridColumn4.FieldName = "StawkaVAT_Nazwa";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 11;
            this.gridColumn4.Width = 64;
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MenuEksportuj,
            this.MenuEksportuj_XLS,
            this.MenuEksportuj_XLSX,
            this.MenuEksportuj_DOC,
            this.MenuEksportuj_DOCX,
            this.MenuEksportuj_PDF,
            this.Przycisk_Odswiez,
            this.MenuDrukuj,
            this.MenuDrukuj_Drukuj,
            this.MenuDrukuj_Poglad,
            this.DataOd,
            this.DataDo});
            this.PaskiNarzedzi.MaxItemId = 15;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2});
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(994, 51);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 608);
            this.barDockControlBottom.Size = new System.Drawing.Size(994, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 51);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 557);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(994, 51);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 557);
            // 
            // bar2
            // 
            this.bar2.BarName = "Główne";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.DataOd, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.DataOd, "", true, true, true, 84),
            new DevExpress.XtraBars.LinkPersistInfo(this.DataDo, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.DataDo, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.DataDo, "", true, true, true, 84),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj)});
            this.bar2.OptionsBar.AllowDelete = true;
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.AllowRename = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj do...";
            this.MenuEksportuj.Id = 0;
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOC),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOCX),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF)});
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuEksportuj_XLS
            // 
            this.MenuEksportuj_XLS.Caption = "Arkusz Excel (XLS)";
            this.MenuEksportuj_XLS.Id = 1;
            this.MenuEksportuj_XLS.ImageOptions.LargeImage = global::Allemex.Odpady.ZSEiE.Properties.Resources.excel2_trans_w_32;
            this.MenuEksportuj_XLS.ImageOptions.LargeImageIndex = 4;
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            // 
            // MenuEksportuj_XLSX
            // 
            this.MenuEksportuj_XLSX.Caption = "Arkusz Excel (XLSX)";
            this.MenuEksportuj_XLSX.Id = 2;
            this.MenuEksportuj_XLSX.ImageOptions.LargeImage = global::Allemex.Odpady.ZSEiE.Properties.Resources.excel2_trans_w_32;
            this.MenuEksportuj_XLSX.ImageOptions.LargeImageIndex = 4;
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            // 
            // MenuEksportuj_DOC
            // 
            this.MenuEksportuj_DOC.Caption = "Dokument Word (DOC)";
            this.MenuEksportuj_DOC.Id = 3;
            this.MenuEksportuj_DOC.ImageOptions.LargeImage = global::Allemex.Odpady.ZSEiE.Properties.Resources.word2_trans_w_32;
            this.MenuEksportuj_DOC.ImageOptions.LargeImageIndex = 5;
            this.MenuEksportuj_DOC.Name = "MenuEksportuj_DOC";
            this.MenuEksportuj_DOC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOC_ItemClick);
            // 
            // MenuEksportuj_DOCX
            // 
            this.MenuEksportuj_DOCX.Caption = "Dokument Word (DOCX)";
            this.MenuEksportuj_DOCX.Id = 4;
            this.MenuEksportuj_DOCX.ImageOptions.LargeImage = global::Allemex.Odpady.ZSEiE.Properties.Resources.word2_trans_w_32;
            this.MenuEksportuj_DOCX.ImageOptions.LargeImageIndex = 5;
            this.MenuEksportuj_DOCX.Name = "MenuEksportuj_DOCX";
            this.MenuEksportuj_DOCX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOCX_ItemClick);
            // 
            // MenuEksportuj_PDF
            // 
            this.MenuEksportuj_PDF.Caption = "Dokument PDF";
            this.MenuEksportuj_PDF.Id = 5;
            this.MenuEksportuj_PDF.ImageOptions.LargeImage = global::Allemex.Odpady.ZSEiE.Properties.Resources.pdf2_trans_w_32;
            this.MenuEksportuj_PDF.ImageOptions.LargeImageIndex = 6;
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
            // 
            // DataOd
            // 
            this.DataOd.Caption = "Data Od:";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditValue = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.DataOd.Id = 12;
            this.DataOd.Name = "DataOd";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Mask.EditMask = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // DataDo
            // 
            this.DataDo.Caption = "Data Do:";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditValue = new System.DateTime(2200, 1, 1, 0, 0, 0, 0);
            this.DataDo.Id = 13;
            this.DataDo.Name = "DataDo";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Mask.EditMask = "yyyy-MM-dd";
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // Przycisk_Odswiez
            // 
            this.Przycisk_Odswiez.Caption = "Odświerz";
            this.Przycisk_Odswiez.Id = 6;
            this.Przycisk_Odswiez.ImageOptions.LargeImage = global::Allemex.Odpady.ZSEiE.Properties.Resources.reload2_32;
            this.Przycisk_Odswiez.ImageOptions.LargeImageIndex = 7;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 8;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Poglad)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj...";
            this.MenuDrukuj_Drukuj.Id = 9;
            this.MenuDrukuj_Drukuj.ImageOptions.LargeImage = global::Allemex.Odpady.ZSEiE.Properties.Resources.print_32;
            this.MenuDrukuj_Drukuj.ImageOptions.LargeImageIndex = 8;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuDrukuj_Poglad
            // 
            this.MenuDrukuj_Poglad.Caption = "Podgląd wydruku...";
            this.MenuDrukuj_Poglad.Id = 10;
            this.MenuDrukuj_Poglad.ImageOptions.LargeImage = global::Allemex.Odpady.ZSEiE.Properties.Resources.preview2_32;
            this.MenuDrukuj_Poglad.ImageOptions.LargeImageIndex = 9;
            this.MenuDrukuj_Poglad.Name = "MenuDrukuj_Poglad";
            this.MenuDrukuj_Poglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Poglad_ItemClick);
            // 
            // PPS_2_Zalacznik_Pozycja_Lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 608);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PPS_2_Zalacznik_Pozycja_Lista";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The components container owns the bar manager created with it, so disposing it releases
        /// the toolbars. base.Dispose then frees the grid and the other child controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// A plain holder that the grid binds to by property name. Each column's FieldName must match a
    /// property here exactly, or that column shows no values. Lp, both gross values and
    /// StawkaVAT_Wartosc are carried, but no grid column shows them.
    /// </summary>
    public class PPS_2_Zalacznik_Pozycja_ViewModel
    {
        /// <summary>
        /// Leaves every value at its default: zero, false or null.
        /// </summary>
        public PPS_2_Zalacznik_Pozycja_ViewModel() { }

        /// <summary>A row showing the values of one stored position of the attachment.</summary>
        public PPS_2_Zalacznik_Pozycja_ViewModel(PPS_2_Zalacznik_Pozycja Pozycja)
        {
            Lp = Pozycja.Lp;
            NazwaTowaru = Pozycja.NazwaTowaru;
            KodOdpadu = Pozycja.KodOdpadu;
            RodzajOdpadu = Pozycja.RodzajOdpadu;
            IloscTowaru = Pozycja.IloscTowaru;
            Jednostka = Pozycja.Jednostka;
            Bezplatnie = Pozycja.Bezplatnie;
            Platnik_QUADETEC = Pozycja.Platnik_QUADETEC;
            Platnik_Klient = Pozycja.Platnik_Klient;
            WartoscNetto_Klient = Pozycja.WartoscNetto_Klient;
            WartoscNetto_QUADETEC = Pozycja.WartoscNetto_QUADETEC;
            WartoscBrutto_Klient = Pozycja.WartoscBrutto_Klient;
            WartoscBrutto_QUADETEC = Pozycja.WartoscBrutto_QUADETEC;
            StawkaVAT_Nazwa = Pozycja.StawkaVAT_Nazwa;
            StawkaVAT_Wartosc = Pozycja.StawkaVAT_Wartosc;
        }

        public int Lp
        {
           get { return lp; }
           set { lp = value; }
        }

        public String NazwaTowaru
        {
           get { return nazwaTowaru; }
           set { nazwaTowaru = value; }
        }

        public String KodOdpadu
        {
           get { return kodOdpadu; }
           set { kodOdpadu = value; }
        }

        public String RodzajOdpadu
        {
           get { return rodzajOdpadu; }
           set { rodzajOdpadu = value; }
        }

        /// <summary>
        /// Summed in the grid footer with three decimals, for example 1.5 + 2.25 = 3.750.
        /// </summary>
        public decimal IloscTowaru
        {
           get { return iloscTowaru; }
           set { iloscTowaru = value; }
        }

        public String Jednostka
        {
           get { return jednostka; }
           set { jednostka = value; }
        }

        public Boolean Bezplatnie
        {
           get { return bezplatnie; }
           set { bezplatnie = value; }
        }

        public decimal Platnik_QUADETEC
        {
           get { return platnik_QUADETEC; }
           set { platnik_QUADETEC = value; }
        }

        public decimal Platnik_Klient
        {
           get { return platnik_Klient; }
           set { platnik_Klient = value; }
        }

        /// <summary>
        /// This net value and the one below are both summed in the footer as currency.
        /// </summary>
        public decimal WartoscNetto_Klient
        {
           get { return wartoscNetto_Klient; }
           set { wartoscNetto_Klient = value; }
        }

        public decimal WartoscNetto_QUADETEC
        {
           get { return wartoscNetto_QUADETEC; }
           set { wartoscNetto_QUADETEC = value; }
        }

        public decimal WartoscBrutto_Klient
        {
           get { return wartoscBrutto_Klient; }
           set { wartoscBrutto_Klient = value; }
        }

        public decimal WartoscBrutto_QUADETEC
        {
           get { return wartoscBrutto_QUADETEC; }
           set { wartoscBrutto_QUADETEC = value; }
        }

        public String StawkaVAT_Nazwa
        {
           get { return stawkaVAT_Nazwa; }
           set { stawkaVAT_Nazwa = value; }
        }

        public decimal StawkaVAT_Wartosc
        {
           get { return stawkaVAT_Wartosc; }
           set { stawkaVAT_Wartosc = value; }
        }

        public RodzajTransportu RodzajTransportu
        {
           get { return rodzajTransportu; }
           set { rodzajTransportu = value; }
        }

        /// <summary>
        /// DebuggerBrowsable Never hides these backing fields in the debugger, so only the
        /// properties are listed.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        int lp;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        String nazwaTowaru;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        String kodOdpadu;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        String rodzajOdpadu;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal iloscTowaru;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        String jednostka;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Boolean bezplatnie;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal platnik_QUADETEC;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal platnik_Klient;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal wartoscNetto_Klient;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal wartoscNetto_QUADETEC;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal wartoscBrutto_Klient;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal wartoscBrutto_QUADETEC;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        String stawkaVAT_Nazwa;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal stawkaVAT_Wartosc;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        RodzajTransportu rodzajTransportu;
    }
}
