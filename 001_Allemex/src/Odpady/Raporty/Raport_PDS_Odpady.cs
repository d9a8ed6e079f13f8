/*
 * Lists waste records whose Data falls within whole calendar months picked through two date
 * editors, with printing, preview and XLS, XLSX and PDF export of the grid. Nothing loads until
 * the refresh button is clicked. That handler widens the picked days to month bounds and clears
 * grouping and column filters. It then loads objects through the database session and sets the
 * result directly as Lista's DataSource, with no XPView or collection between them.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace Allemex.Odpady.Raporty
{
    public partial class Raport_PDS_Odpady : XtraForm
    {

        public Raport_PDS_Odpady()
        {
            InitializeComponent();
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {

            // With either editor empty the click does nothing and shows no message.
            if (DataOd.EditValue == null || DataDo.EditValue == null)
                return;

            // The start is day 1 of the From month, whatever day was picked.
            DateTime DataOd_Data = new DateTime(((DateTime)DataOd.EditValue).Year,
                                                ((DateTime)DataOd.EditValue).Month, 
                                                1);

            // The end is day 1 of the To month plus one month minus one day, the last day of that
            // month: any day in month 3 to any day in month 5 becomes day 1 of month 3 to day 31
            // of month 5.
            DateTime DataDo_Data = (new DateTime(((DateTime)DataDo.EditValue).Year,
                                                ((DateTime)DataDo.EditValue).Month, 
                                                1)).AddMonths(1).AddDays(-1);

            // User grouping and column filters are cleared inside one data update, so they do not
            // apply to the newly loaded rows.
            WidokListy.BeginDataUpdate();            
            WidokListy.ClearGrouping();
            WidokListy.ClearColumnsFilter();
            WidokListy.EndDataUpdate();            
            WidokListy.RefreshData();

            SelectStatement SQL = new SelectStatement();

            SQL.Condition = CriteriaOperator.Parse("Data >= ? and Data <= ?", DataOd_Data, DataDo_Data);

            // The class info comes from Odpady_LogikaDostepu.Get(); each refresh replaces the
            // grid's previous DataSource.
            Lista.DataSource = Program.PolaczenieBazough.Session.LoadDataForObjects(Core.DomainLogic.Odpady_LogikaDostepu.Get(), SQL);

        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {

            using (DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink())
            {

                link.Component = Lista;
                link.Landscape = true;
                link.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);

                link.ShowPrintStatusDialog = true;
                link.ShowPreviewMarginLines = true;
                // Prints to the printer named Drukarka.
                link.Print(@"Drukarka");

            }

        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {

            using (DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink())
            {

                link.Component = Lista;
                link.Landscape = true;
                link.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);

                link.ShowPreview();

            }
        
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {

            DevExpress.XtraPrinting.XlsExportOptionsEx opcje = new DevExpress.XtraPrinting.XlsExportOptionsEx(DevExpress.XtraPrinting.TextExportMode.Text, true, false);
            opcje.ShowGridLines = true;
            // WYSIWYG export writes the grid as displayed, with grid lines and values as text.
            opcje.ExportType = DevExpress.Export.ExportType.WYSIWYG;

            Lista.ExportToXls("ListaOdpadow.xls", opcje);

        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {

            DevExpress.XtraPrinting.XlsxExportOptionsEx opcje = new DevExpress.XtraPrinting.XlsxExportOptionsEx(DevExpress.XtraPrinting.TextExportMode.Text, true, false);
            opcje.ShowGridLines = true;
            opcje.ExportType = DevExpress.Export.ExportType.WYSIWYG;

            Lista.ExportToXlsx("ListaOdpadow.xlsx", opcje);

        }

        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {

            DevExpress.XtraPrinting.PdfExportOptions opcje = new DevExpress.XtraPrinting.PdfExportOptions();

            // The relative path puts the file in a Raporty folder under the current directory.
            Lista.ExportToPdf(@"Raporty\ListaOdpadow.PDF", opcje);

        }



    }
}
