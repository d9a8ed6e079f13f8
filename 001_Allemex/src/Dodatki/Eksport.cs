/*
 * Builds export menus for DevExpress grids, tree lists and pivot grids, and routes each menu
 * choice to a matching export routine in Core. Each Eksportuj_UtworzMenu overload first empties
 * the given menu. It then adds new buttons whose click handlers capture the control passed in, so
 * a click exports that control's data as it is at click time. The Eksportuj_ methods only forward
 * to Core.Okno_Eksportuj_ overloads, and the overload is picked by the control's static type.
 * Podrzedne travels only along the grid XLSX path. ZapiszPDF stands apart: it writes a report
 * straight to a timestamped file, without any menu.
 */
using ICSharpCode.SharpZipLib.GZip;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using System;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTreeList;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Every member is static and the class keeps no fields, so a menu built here holds its state
    /// only in its buttons' click closures.
    /// </summary>
    public class Eksport
    {

        /// <summary>
        /// Popup-menu variant for a grid, with six entries. XLS comes before XLSX here, unlike the
        /// BarSubItem overloads, which put XLSX first.
        /// </summary>
        public static void Eksportuj_UtworzMenu(PopupMenu Menu, GridControl Lista, Boolean Podrzedne = false)
        {
            // Clearing first lets the same menu be rebuilt for another grid or option without
            // entries piling up. Each call makes new BarButtonItem objects rather than reusing
            // earlier ones.
            Menu.ItemLinks.Clear();
            var Button_XLS = new BarButtonItem();
            Button_XLS.Caption = "Eksport do Excel'a (*.XLS)";
            // The lambda captures the Lista control, not a snapshot of its rows, so the export
            // reads whatever the grid shows when the button is clicked.
            Button_XLS.ItemClick += (o, e) => { Eksportuj_XLS(Lista); };
            Menu.AddItem(Button_XLS);

            var Button_XLSX = new BarButtonItem();
            Button_XLSX.Caption = "Eksport do Excel'a (*.XLSX)";
            // Only this entry forwards Podrzedne; the XLS, CSV, DOC, DOCX and PDF exports of the
            // same grid never receive it.
            Button_XLSX.ItemClick += (o, e) => { Eksportuj_XLSX(Lista, Podrzedne); };
            Menu.AddItem(Button_XLSX);

            var Button_CSV = new BarButtonItem();
            Button_CSV.Caption = "Eksport do pliku (*.CSV)";
            Button_CSV.ItemClick += (o, e) => { Eksportuj_CSV(Lista); };
            Menu.AddItem(Button_CSV);

            var Button_DOC = new BarButtonItem();
            Button_DOC.Caption = "Eksport do Worda (*.DOC)";
            Button_DOC.ItemClick += (o, e) => { Eksportuj_DOC(Lista); };
            Menu.AddItem(Button_DOC);

            var Button_DOCX = new BarButtonItem();
            Button_DOCX.Caption = "Eksport do Worda (*.DOCX)";
            Button_DOCX.ItemClick += (o, e) => { Eksportuj_DOCX(Lista); };
            Menu.AddItem(Button_DOCX);

            var Button_PDF = new BarButtonItem();
            Button_PDF.Caption = "Zapisz wydruk jako PDF";
            Button_PDF.ItemClick += (o, e) => { Eksportuj_PDF(Lista); };
            Menu.AddItem(Button_PDF);
        }

        /// <summary>
        /// Submenu variant for a grid. It offers the same six exports as the popup overload, but
        /// lists XLSX first, and Podrzedne again reaches only the XLSX entry.
        /// </summary>
        public static void Eksportuj_UtworzMenu(BarSubItem Menu, GridControl Lista, Boolean Podrzedne = false)
        {
            Menu.ItemLinks.Clear();

            var Button_XLSX = new BarButtonItem();
            Button_XLSX.Caption = "Eksport do Excel'a (*.XLSX)";
            Button_XLSX.ItemClick += (o, e) => { Eksportuj_XLSX(Lista, Podrzedne); };
            Menu.AddItem(Button_XLSX);

            var Button_XLS = new BarButtonItem();
            Button_XLS.Caption = "Eksport do Excel'a (*.XLS)";
            Button_XLS.ItemClick += (o, e) => { Eksportuj_XLS(Lista); };
            Menu.AddItem(Button_XLS);

            var Button_CSV = new BarButtonItem();
            Button_CSV.Caption = "Eksport do pliku (*.CSV)";
            Button_CSV.ItemClick += (o, e) => { Eksportuj_CSV(Lista); };
            Menu.AddItem(Button_CSV);

            var Button_DOC = new BarButtonItem();
            Button_DOC.Caption = "Eksport do Worda (*.DOC)";
            Button_DOC.ItemClick += (o, e) => { Eksportuj_DOC(Lista); };
            Menu.AddItem(Button_DOC);

            var Button_DOCX = new BarButtonItem();
            Button_DOCX.Caption = "Eksport do Worda (*.DOCX)";
            Button_DOCX.ItemClick += (o, e) => { Eksportuj_DOCX(Lista); };
            Menu.AddItem(Button_DOCX);

            var Button_PDF = new BarButtonItem();
            Button_PDF.Caption = "Zapisz wydruk jako PDF";
            Button_PDF.ItemClick += (o, e) => { Eksportuj_PDF(Lista); };
            Menu.AddItem(Button_PDF);
        }

        /// <summary>
        /// Tree-list variant with six entries in the grid submenu order. It has no Podrzedne
        /// option, because the tree-list XLSX export takes only the control.
        /// </summary>
        public static void Eksportuj_UtworzMenu(BarSubItem Menu, TreeList Lista)
        {
            Menu.ItemLinks.Clear();
            var Button_XLSX = new BarButtonItem();
            Button_XLSX.Caption = "Eksport do Excel'a (*.XLSX)";
            Button_XLSX.ItemClick += (o, e) => { Eksportuj_XLSX(Lista); };
            Menu.AddItem(Button_XLSX);

            var Button_XLS = new BarButtonItem();
            Button_XLS.Caption = "Eksport do Excel'a (*.XLS)";
            Button_XLS.ItemClick += (o, e) => { Eksportuj_XLS(Lista); };
            Menu.AddItem(Button_XLS);

            var Button_CSV = new BarButtonItem();
            Button_CSV.Caption = "Eksport do pliku (*.CSV)";
            Button_CSV.ItemClick += (o, e) => { Eksportuj_CSV(Lista); };
            Menu.AddItem(Button_CSV);

            var Button_DOC = new BarButtonItem();
            Button_DOC.Caption = "Eksport do Worda (*.DOC)";
            Button_DOC.ItemClick += (o, e) => { Eksportuj_DOC(Lista); };
            Menu.AddItem(Button_DOC);

            var Button_DOCX = new BarButtonItem();
            Button_DOCX.Caption = "Eksport do Worda (*.DOCX)";
            Button_DOCX.ItemClick += (o, e) => { Eksportuj_DOCX(Lista); };
            Menu.AddItem(Button_DOCX);

            var Button_PDF = new BarButtonItem();
            Button_PDF.Caption = "Zapisz wydruk jako PDF";
            Button_PDF.ItemClick += (o, e) => { Eksportuj_PDF(Lista); };
            Menu.AddItem(Button_PDF);
        }

        /// <summary>
        /// Pivot-grid variant with five entries. There is no CSV button, matching the lack of a
        /// pivot-grid Eksportuj_CSV overload in this class.
        /// </summary>
        public static void Eksportuj_UtworzMenu(BarSubItem Menu, PivotGridControl Lista)
        {
            Menu.ItemLinks.Clear();
            var Button_XLSX = new BarButtonItem();
            Button_XLSX.Caption = "Eksport do Excel'a (*.XLSX)";
            Button_XLSX.ItemClick += (o, e) => { Eksportuj_XLSX(Lista); };
            Menu.AddItem(Button_XLSX);

            var Button_XLS = new BarButtonItem();
            Button_XLS.Caption = "Eksport do Excel'a (*.XLS)";
            Button_XLS.ItemClick += (o, e) => { Eksportuj_XLS(Lista); };
            Menu.AddItem(Button_XLS);

            var Button_DOC = new BarButtonItem();
            Button_DOC.Caption = "Eksport do Worda (*.DOC)";
            Button_DOC.ItemClick += (o, e) => { Eksportuj_DOC(Lista); };
            Menu.AddItem(Button_DOC);

            var Button_DOCX = new BarButtonItem();
            Button_DOCX.Caption = "Eksport do Worda (*.DOCX)";
            Button_DOCX.ItemClick += (o, e) => { Eksportuj_DOCX(Lista); };
            Menu.AddItem(Button_DOCX);

            var Button_PDF = new BarButtonItem();
            Button_PDF.Caption = "Zapisz wydruk jako PDF";
            Button_PDF.ItemClick += (o, e) => { Eksportuj_PDF(Lista); };
            Menu.AddItem(Button_PDF);
        }

        /// <summary>
        /// Each Eksportuj_ method passes its control straight to the Core.Okno_Eksportuj_ method of
        /// the same format. All export work happens in Core, and these methods add no checks, so a
        /// null control reaches Core unchanged.
        /// </summary>
        public static void Eksportuj_XLS(GridControl Lista)
        {
            Core.Okno_Eksportuj_XLS(Lista);
        }

        public static void Eksportuj_XLS(TreeList Lista)
        {
            Core.Okno_Eksportuj_XLS(Lista);
        }

        public static void Eksportuj_XLS(PivotGridControl Lista)
        {
            Core.Okno_Eksportuj_XLS(Lista);
        }

        public static void Eksportuj_CSV(GridControl Lista)
        {
            Core.Okno_Eksportuj_CSV(Lista);
        }

        public static void Eksportuj_CSV(TreeList Lista)
        {
            Core.Okno_Eksportuj_CSV(Lista);
        }

        /// <summary>
        /// Podrzedne defaults to false, so callers that omit it, and menus built without it, export
        /// with false.
        /// </summary>
        public static void Eksportuj_XLSX(GridControl Lista, Boolean Podrzedne = false)
        {
            Core.Okno_Eksportuj_XLSX(Lista, Podrzedne);
        }

        public static void Eksportuj_XLSX(TreeList Lista)
        {
            Core.Okno_Eksportuj_XLSX(Lista);
        }

        public static void Eksportuj_XLSX(PivotGridControl Lista)
        {
            Core.Okno_Eksportuj_XLSX(Lista);
        }

        public static void Eksportuj_DOC(GridControl Lista)
        {
            Core.Okno_Eksportuj_DOC(Lista);
        }

        public static void Eksportuj_DOC(TreeList Lista)
        {
            Core.Okno_Eksportuj_DOC(Lista);
        }

        public static void Eksportuj_DOC(PivotGridControl Lista)
        {
            Core.Okno_Eksportuj_DOC(Lista);
        }

        public static void Eksportuj_DOCX(GridControl Lista)
        {
            Core.Okno_Eksportuj_DOCX(Lista);
        }

        public static void Eksportuj_DOCX(TreeList Lista)
        {
            Core.Okno_Eksportuj_DOCX(Lista);
        }

        public static void Eksportuj_DOCX(PivotGridControl Lista)
        {
            Core.Okno_Eksportuj_DOCX(Lista);
        }

        public static void Eksportuj_PDF(GridControl Lista)
        {
            Core.Okno_Eksportuj_PDF(Lista);
        }

        public static void Eksportuj_PDF(TreeList Lista)
        {
            Core.Okno_Eksportuj_PDF(Lista);
        }

        public static void Eksportuj_PDF(PivotGridControl Lista)
        {
            Core.Okno_Eksportuj_PDF(Lista);
        }

        public static Boolean SprawdzNIP(String NIP)
        {
            return true;
        }

        /// <summary>
        /// Saves the report as a PDF file named after it and the moment of saving into Folder
        /// (made when missing); true once the file is written.
        /// </summary>
        public static bool ZapiszPDF(DevExpress.XtraReports.UI.XtraReport Raport, string Folder)
        {
            // CreateDirectory also creates any missing parent folders and leaves an existing
            // folder as it is, so the export never targets a missing path.
            System.IO.Directory.CreateDirectory(Folder);
            // The name joins the report's runtime class name with the local time to the second.
            // For example, a report class Raport1 gives Raport1_ followed by eight date digits, an
            // underscore, six time digits and .pdf. Two saves of the same report class within one
            // second therefore get the same path.
            string Plik = System.IO.Path.Combine(Folder, Raport.GetType().Name + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".pdf");
            Raport.ExportToPdf(Plik);
            // Success is judged only by the file being present afterwards. An exception from
            // ExportToPdf is not caught here and goes to the caller.
            return System.IO.File.Exists(Plik);
        }
    }
}
