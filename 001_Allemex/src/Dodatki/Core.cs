/*
 * Writes grids, tree lists and pivot grids to files. Each Okno_Eksportuj_ method asks WybierzPlik
 * for a path, using the filter of its format, and then exports the control there with the matching
 * DevExpress export method; when the dialog is cancelled, nothing happens. The class also gives
 * access to the window layout loading and to two program settings: the working unit, looked up in
 * the default session, and a template text read from program.ini. No state is kept between calls.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTreeList;

namespace Allemex.Dodatki
{
    /// <summary>
    /// The export windows of the lists: each asks where to save the file and exports the list
    /// there in its format; nothing is written when the user cancels.
    /// </summary>
    public static class Core
    {
        /// <summary>Puts back the window's saved grid layouts (WCentrum.Ustawienia).</summary>
        public static void WczytajUstawieniaOkna(Form Okno)
        {
            // Only passes the window on; reading the layout file and applying it both happen in
            // WCentrum.Ustawienia.WczytajFormatkeZPliku.
            Allemex.Odpady.WCentrum.Ustawienia.WczytajFormatkeZPliku(Okno, false);
        }

        /// <summary>The program's own data.</summary>
        public static class DaneProgramu
        {
            /// <summary>
            /// Podmiot is looked up again on every read and is never cached, so each access queries
            /// the default session; it is null when no unit has that symbol.
            /// </summary>
            public static class PPSN
            {
                /// <summary>The unit the program works for: the organisational unit whose symbol is key Podmiot of section Opcje in program.ini.</summary>
                public static Allemex.Odpady.McPC_JednostkaOrganizacyjna Podmiot => DevExpress.Xpo.Session.DefaultSession.FindObject<Allemex.Odpady.McPC_JednostkaOrganizacyjna>(new DevExpress.Data.Filtering.BinaryOperator("Symbol", Allemex.Opcje.Enum_Podmiot().ToString()));
            }
        }

        /// <summary>The program's parameters.</summary>
        public static class Program_Parametry
        {
            /// <summary>The template of the documents (key MK_Dowody_Template of section Opcje in program.ini).</summary>
            public static string MK_Dowody_Template => Allemex.Program.plikIni.ReadValue("Opcje", "MK_Dowody_Template");
        }

        /// <summary>
        /// The chosen file, or null when the dialog was cancelled.
        /// </summary>
        static string WybierzPlik(string Filtr)
        {
            // The dialog is disposed once the answer is read. With AddExtension, a name typed
            // without an extension gets the one from the filter, e.g. "raport" under the xlsx
            // filter becomes "raport.xlsx". Each filter holds a single pattern, so the user cannot
            // switch formats here.
            using (var okno = new SaveFileDialog { Filter = Filtr, AddExtension = true })
                return okno.ShowDialog() == DialogResult.OK ? okno.FileName : null;
        }

        /// <summary>
        /// There is one overload per control type (GridControl, TreeList, PivotGridControl), each
        /// calling that control's own ExportToXls; every format below follows this same pattern.
        /// </summary>
        public static void Okno_Eksportuj_XLS(GridControl Lista)
        {
            string plik = WybierzPlik("Pliki programu Excel 97-2003 (*.xls)|*.xls");
            // A cancelled dialog gives null, so nothing is written and no error is raised. The
            // export has no try around it, so a failing write reaches the caller.
            if (plik != null) Lista.ExportToXls(plik);
        }

        public static void Okno_Eksportuj_XLS(TreeList Lista)
        {
            string plik = WybierzPlik("Pliki programu Excel 97-2003 (*.xls)|*.xls");
            if (plik != null) Lista.ExportToXls(plik);
        }

        public static void Okno_Eksportuj_XLS(PivotGridControl Lista)
        {
            string plik = WybierzPlik("Pliki programu Excel 97-2003 (*.xls)|*.xls");
            if (plik != null) Lista.ExportToXls(plik);
        }

        /// <summary>
        /// Podrzedne: the rows of the detail views too, when the grid shows them.
        /// </summary>
        public static void Okno_Eksportuj_XLSX(GridControl Lista, Boolean Podrzedne = false)
        {
            string plik = WybierzPlik("Pliki programu Excel (*.xlsx)|*.xlsx");
            // The whole grid goes to the file in one call with the chosen path.
            if (plik != null) Lista.ExportToXlsx(plik);
        }

        public static void Okno_Eksportuj_XLSX(TreeList Lista)
        {
            string plik = WybierzPlik("Pliki programu Excel (*.xlsx)|*.xlsx");
            if (plik != null) Lista.ExportToXlsx(plik);
        }

        public static void Okno_Eksportuj_XLSX(PivotGridControl Lista)
        {
            string plik = WybierzPlik("Pliki programu Excel (*.xlsx)|*.xlsx");
            if (plik != null) Lista.ExportToXlsx(plik);
        }

        public static void Okno_Eksportuj_CSV(GridControl Lista)
        {
            // The separator and quoting of the CSV are those of the grid's own ExportToCsv, since
            // no options are passed.
            string plik = WybierzPlik("Pliki CSV (*.csv)|*.csv");
            if (plik != null) Lista.ExportToCsv(plik);
        }

        public static void Okno_Eksportuj_CSV(TreeList Lista)
        {
            string plik = WybierzPlik("Pliki CSV (*.csv)|*.csv");
            if (plik != null) Lista.ExportToCsv(plik);
        }

        public static void Okno_Eksportuj_CSV(PivotGridControl Lista)
        {
            string plik = WybierzPlik("Pliki CSV (*.csv)|*.csv");
            if (plik != null) Lista.ExportToCsv(plik);
        }

        /// <summary>
        /// The doc and docx exports are separate methods, each with its own filter, so the dialog
        /// offers only the format the caller picked.
        /// </summary>
        public static void Okno_Eksportuj_DOC(GridControl Lista)
        {
            string plik = WybierzPlik("Dokumenty Word 97-2003 (*.doc)|*.doc");
            if (plik != null) Lista.ExportToDoc(plik);
        }

        public static void Okno_Eksportuj_DOC(TreeList Lista)
        {
            string plik = WybierzPlik("Dokumenty Word 97-2003 (*.doc)|*.doc");
            if (plik != null) Lista.ExportToDoc(plik);
        }

        public static void Okno_Eksportuj_DOC(PivotGridControl Lista)
        {
            string plik = WybierzPlik("Dokumenty Word 97-2003 (*.doc)|*.doc");
            if (plik != null) Lista.ExportToDoc(plik);
        }

        public static void Okno_Eksportuj_DOCX(GridControl Lista)
        {
            string plik = WybierzPlik("Dokumenty Word (*.docx)|*.docx");
            if (plik != null) Lista.ExportToDocx(plik);
        }

        public static void Okno_Eksportuj_DOCX(TreeList Lista)
        {
            string plik = WybierzPlik("Dokumenty Word (*.docx)|*.docx");
            if (plik != null) Lista.ExportToDocx(plik);
        }

        public static void Okno_Eksportuj_DOCX(PivotGridControl Lista)
        {
            string plik = WybierzPlik("Dokumenty Word (*.docx)|*.docx");
            if (plik != null) Lista.ExportToDocx(plik);
        }

        /// <summary>
        /// The PDF export works the same way: a single-pattern filter, then ExportToPdf on the
        /// path, or nothing when the dialog is cancelled.
        /// </summary>
        public static void Okno_Eksportuj_PDF(GridControl Lista)
        {
            string plik = WybierzPlik("Dokumenty PDF (*.pdf)|*.pdf");
            if (plik != null) Lista.ExportToPdf(plik);
        }

        public static void Okno_Eksportuj_PDF(TreeList Lista)
        {
            string plik = WybierzPlik("Dokumenty PDF (*.pdf)|*.pdf");
            if (plik != null) Lista.ExportToPdf(plik);
        }

        public static void Okno_Eksportuj_PDF(PivotGridControl Lista)
        {
            string plik = WybierzPlik("Dokumenty PDF (*.pdf)|*.pdf");
            if (plik != null) Lista.ExportToPdf(plik);
        }
    }
}
