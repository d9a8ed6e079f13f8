/*
 * Reports equipment processing for a day range on two tabs. Sprzęt lists processed FPOM equipment
 * from Przetworzenie documents, and Odpady lists waste of kind Przetwarzanie, restricted to
 * products found on that equipment. When first shown, the form restores its position, size and
 * state from user settings, which the designer's Dispose writes back; it then sets default dates
 * and refreshes. Refresh must load Widok before Widok_Odpady, because the waste criteria are built
 * from product ids read out of the equipment rows. Each tab has its own print, preview and export
 * handlers, bound to Lista or to Lista_Odpady.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Allemex.Odpady.Properties;

namespace Allemex.Odpady.Raporty {
    public partial class Raport_PrzetwarzanieSprzetu_Okno : XtraForm {

        public Raport_PrzetwarzanieSprzetu_Okno() {
            InitializeComponent();
        }

        private void Raport_PrzetwarzanieSprzetu_Okno_Shown(object sender, EventArgs e) {

            //
            // Inicjalizacja okna
            //

            this.Location = new System.Drawing.Point(Properties.Settings.Default.Raport_PrzetwarzanieSprzetu_Okno_Xpos,
                                                     Properties.Settings.Default.Raport_PrzetwarzanieSprzetu_Okno_Ypos);

            // The saved size is applied only when both saved width and height reach MinimumSize;
            // smaller values, such as zeros, keep the designer size.
            if (Properties.Settings.Default.Raport_PrzetwarzanieSprzetu_Okno_SzerokoscFormatki >= this.MinimumSize.Width &&
                Properties.Settings.Default.Raport_PrzetwarzanieSprzetu_Okno_WysokoscFormatki >= this.MinimumSize.Height)

                this.Size = new System.Drawing.Size(Properties.Settings.Default.Raport_PrzetwarzanieSprzetu_Okno_SzerokoscFormatki,
                                                    Properties.Settings.Default.Raport_PrzetwarzanieSprzetu_Okno_WysokoscFormatki);

            // The state is stored as an int and cast back here. Dispose saves position and size
            // only when the window is not maximized, so a maximized window keeps its last normal
            // bounds for next time.
            this.WindowState = (FormWindowState)Properties.Settings.Default.Raport_PrzetwarzanieSprzetu_Okno_StanOkna;
            // Brings the window to the front after it has been moved and resized.
            this.Activate();


            //
            // Ustawienie standardowego przedziału dat w formatce
            //

            DataOd.EditValue = Program.Odliczenia_FPOM.LiczbaDoDaty(Program.Odliczenia_FPOM.TrybLiczby.FunkcjaLiczbaInt_DataOd);
            // To comes from the int returned by FunkcjaLiczbaInt(LiczbaKwartalow), cast back to a
            // TrybLiczby value and converted to a date.
            DataDo.EditValue = Program.Odliczenia_FPOM.LiczbaDoDaty((Program.Odliczenia_FPOM.TrybLiczby)Program.Odliczenia_FPOM.FunkcjaLiczbaInt(Program.Odliczenia_FPOM.TrybLiczby.LiczbaKwartalow));

            // Fills both tabs at once with the default range.
            PrzyciskOdswiez_ItemClick(null, null); 
        
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {

            // A non-date in either editor stops the refresh with a message, and both grids keep
            // their old rows.
            if (!(DataOd.EditValue is DateTime) || !(DataDo.EditValue is DateTime)) { MessageBox.Show("Dates are incorrect!", "Raporty", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            DateTime date_od = ((DateTime)DataOd.EditValue).Date;
            DateTime date_do = ((DateTime)DataDo.EditValue).Date;

            date_od = new DateTime(date_od.Year, date_od.Month, date_od.Day, 0, 0, 0, 0);
            // This gives a whole-day range: From at midnight and To at 23:59:59.997 of its day.
            date_do = new DateTime(date_do.Year, date_do.Month, date_do.Day, 23, 59, 59, 997);

            if (date_do < date_od)
            {
                MessageBox.Show("Dates are incorrect!", "Raporty", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The equipment view filters on the processing document's type, status and dates.
            Widok.Session = Program.PolaczenieBazough.CreateUnitOfWork(true);

            // Only documents of type Przetworzenie that are not Anulowany and were issued within
            // the range count; the two ? take date_od then date_do.
            Widok.Criteria = CriteriaOperator.Parse("[Przetwarzanie_Dokument.RodzajDokumentu] = 'Przetworzenie' AND [Przetwarzanie_Dokument.Status] != 'Anulowany' AND [Przetwarzanie_Dokument.DataWystawienia] >= ? AND [Przetwarzanie_Dokument.DataWystawienia] <= ?",
                                                    date_od, date_do);

            Widok.Reload();

            System.Collections.Generic.List<int> przetworzone = new System.Collections.Generic.List<int>();

            // Each row is a ViewRecord whose single property Sprzet_Przetworzony_FPOM is read by
            // name, and the Id of every Towar in its PozycjeStanu is collected. An Id that appears
            // on two records is added twice, which the IN list accepts.
            foreach(object o in Widok) {

                foreach(Core.Modules.ERP.Towar t in ((Core.Modules.ERP.Sprzet_Przetworzony_FPOM)((ViewRecord)o)["Sprzet_Przetworzony_FPOM"]).PozycjeStanu)
                    przetworzone.Add(t.Id);

            }

            // This is a separate unit of work from Widok's, and both are created fresh on every
            // refresh.
            Widok_Odpady.Session = Program.PolaczenieBazough.CreateUnitOfWork(true);

            string kryteria = @"[Rodzaj] = 'Przetwarzanie'";

            // The Id condition is added only when some equipment was found. With none, only the
            // kind and date conditions remain, so all Przetwarzanie waste in range is listed. Ids
            // 4 and 9 would append AND [^.Towar.Id] IN (4, 9).
            if(przetworzone.Count > 0)
                kryteria = kryteria + " AND [^.Towar.Id] IN (" + string.Join(", ", przetworzone) + @") ";

            // Waste is dated by its PrzetwarzanieSprzetu_Dokument, as the equipment by its processing
            // document in Widok.
            kryteria = kryteria + " AND [^.PrzetwarzanieSprzetu_Dokument.Status] != 'Anulowany' AND [^.PrzetwarzanieSprzetu_Dokument.DataWystawienia] >= ? AND [^.PrzetwarzanieSprzetu_Dokument.DataWystawienia] <= ?";

            // The ids are already written into the text as integers, so only the two ? remain,
            // bound in order to date_od and date_do.
            Widok_Odpady.Criteria = CriteriaOperator.Parse(kryteria, date_od, date_do);

            Widok_Odpady.Reload();

        }

        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e) {

            DevExpress.XtraPrinting.XlsExportOptionsEx opcje = 
                new DevExpress.XtraPrinting.XlsExportOptionsEx(DevExpress.XtraPrinting.TextExportMode.Text, true, false) {

                ShowGridLines = true,
                ExportType = DevExpress.Export.ExportType.WYSIWYG

            };

            // Exports the Sprzęt grid as displayed, with grid lines, to a file in the current
            // directory.
            Lista.ExportToXls("ListaPrzetworzonego.xls", opcje);

        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e) {

            DevExpress.XtraPrinting.XlsxExportOptionsEx opcje =
                new DevExpress.XtraPrinting.XlsxExportOptionsEx(DevExpress.XtraPrinting.TextExportMode.Text, true, false) {

                ShowGridLines = true,
                ExportType = DevExpress.Export.ExportType.WYSIWYG

            };

            Lista.ExportToXlsx("ListaPrzetworzonego.xlsx", opcje);

        }


        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e) {

            DevExpress.XtraPrinting.PdfExportOptions opcje = new DevExpress.XtraPrinting.PdfExportOptions();
            Lista.ExportToPdf("ListaPrzetworzonego.pdf", opcje);

        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e) {

            using(DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink()) {

                link.Component = Lista; 
                link.Landscape = true;
                link.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);

                link.ShowPreview();

            }

        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e) {

            using(DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink()) {

                link.Component = Lista;
                link.Landscape = true;
                link.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);

                link.ShowPrintStatusDialog = true;
                link.ShowPreviewMarginLines = true;

                // Prints the Sprzęt grid to the printer named Drukarka, showing the status dialog.
                link.Print("Drukarka");

            }

        }

        private void MenuDrukuj_Odpady_Drukuj_ItemClick(object sender, ItemClickEventArgs e) {

            using(DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink()) {

                // The Odpady handlers repeat the Sprzęt ones but use Lista_Odpady.
                link.Component = Lista_Odpady;
                link.Landscape = true;
                link.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);

                link.ShowPrintStatusDialog = true;
                link.ShowPreviewMarginLines = true;

                link.Print("Drukarka");

            }

        }

        private void MenuDrukuj_Odpady_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e) {

            using(DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink()) {

                link.Component = Lista_Odpady;
                link.Landscape = true;
                link.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);

                link.ShowPreview();

            }

        }

        private void MenuEksportuj_Odpady_XLS_ItemClick(object sender, ItemClickEventArgs e) {

            DevExpress.XtraPrinting.XlsExportOptionsEx opcje =
                new DevExpress.XtraPrinting.XlsExportOptionsEx(DevExpress.XtraPrinting.TextExportMode.Text, true, false) {

                    ShowGridLines = true,
                    ExportType = DevExpress.Export.ExportType.WYSIWYG

                };

            // This is the same file name the PDS report's XLS export writes, in the same current
            // directory.
            Lista_Odpady.ExportToXls("ListaOdpadow.xls", opcje);

        }

        private void MenuEksportuj_Odpady_XLSX_ItemClick(object sender, ItemClickEventArgs e) {

            DevExpress.XtraPrinting.XlsxExportOptionsEx opcje =
                new DevExpress.XtraPrinting.XlsxExportOptionsEx(DevExpress.XtraPrinting.TextExportMode.Text, true, false) {

                    ShowGridLines = true,
                    ExportType = DevExpress.Export.ExportType.WYSIWYG

                };

            Lista_Odpady.ExportToXlsx("ListaOdpadow.xlsx", opcje);

        }

        private void MenuEksportuj_Odpady_PDF_ItemClick(object sender, ItemClickEventArgs e) {

            DevExpress.XtraPrinting.PdfExportOptions opcje = new DevExpress.XtraPrinting.PdfExportOptions();
            // This PDF goes to the current directory itself, not to the Raporty folder that the
            // PDS report uses.
            Lista_Odpady.ExportToPdf("ListaOdpadow.pdf", opcje);

        }


    }
}
