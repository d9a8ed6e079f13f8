using System.Windows.Forms;
using DevExpress.XtraGrid;

namespace Allemex.DemontazPojazdow
{
    /// <summary>Grid helpers of the dismantling lists.</summary>
    public static class XPDExt
    {
        /// <summary>
        /// Export of a list's grid to a file the user names (the window's name is offered as the
        /// file name): Excel 97-2003, Excel or PDF.
        /// </summary>
        public static class XtraGridHelpers
        {
            public static bool SaveExportDialog_Xls(string NazwaOkna, GridControl Lista) { return Eksportuj(NazwaOkna, "xls", "Excel 97-2003 (*.xls)|*.xls", Lista.ExportToXls); }
            public static bool SaveExportDialog_Xlsx(string NazwaOkna, GridControl Lista) { return Eksportuj(NazwaOkna, "xlsx", "Excel (*.xlsx)|*.xlsx", Lista.ExportToXlsx); }
            public static bool SaveExportDialog_Pdf(string NazwaOkna, GridControl Lista) { return Eksportuj(NazwaOkna, "pdf", "PDF (*.pdf)|*.pdf", Lista.ExportToPdf); }

            static bool Eksportuj(string NazwaOkna, string Rozszerzenie, string Filtr, System.Action<string> Zapisz)
            {
                using (SaveFileDialog dialog = new SaveFileDialog { FileName = NazwaOkna + "." + Rozszerzenie, Filter = Filtr, DefaultExt = Rozszerzenie })
                {
                    if (dialog.ShowDialog() != DialogResult.OK) return false;
                    Zapisz(dialog.FileName);
                    return true;
                }
            }
        }
    }
}
