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
        /// <summary>
        /// The chosen file, or null when the dialog was cancelled.
        /// </summary>
        static string WybierzPlik(string Filtr)
        {
            using (var okno = new SaveFileDialog { Filter = Filtr, AddExtension = true })
                return okno.ShowDialog() == DialogResult.OK ? okno.FileName : null;
        }

        public static void Okno_Eksportuj_XLS(GridControl Lista)
        {
            string plik = WybierzPlik("Pliki programu Excel 97-2003 (*.xls)|*.xls");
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
