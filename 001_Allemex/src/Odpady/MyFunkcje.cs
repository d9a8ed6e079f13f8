namespace Allemex.Odpady
{
    /// <summary>Small conversions the waste windows share.</summary>
    public static class MyFunkcje
    {
        /// <summary>The value's text; empty for null.</summary>
        public static string NullToStr(object Wartosc)
        {
            return Wartosc == null ? "" : Wartosc.ToString();
        }

        /// <summary>The current date and time, the date a new document starts with.</summary>
        public static System.DateTime TerazDate()
        {
            return System.DateTime.Now;
        }

        /// <summary>The date as the documents write it (yyyy-MM-dd).</summary>
        public static string DateToStr(System.DateTime Data)
        {
            return Data.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Asks for a file of the given extension and exports the grid to it in that format;
        /// nothing happens when the user cancels.
        /// </summary>
        public static void DialogZapisz(DevExpress.XtraGrid.GridControl Siatka, string Rozszerzenie, object Opcje = null)
        {
            using (System.Windows.Forms.SaveFileDialog Dialog = new System.Windows.Forms.SaveFileDialog())
            {
                Dialog.DefaultExt = Rozszerzenie;
                Dialog.Filter = "*" + Rozszerzenie + "|*" + Rozszerzenie;
                if (Dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;
                switch (Rozszerzenie)
                {
                    case ".xls": Siatka.ExportToXls(Dialog.FileName, Opcje); break;
                    case ".xlsx": Siatka.ExportToXlsx(Dialog.FileName, Opcje); break;
                    case ".doc": Siatka.ExportToDoc(Dialog.FileName, Opcje); break;
                    case ".docx": Siatka.ExportToDocx(Dialog.FileName, Opcje); break;
                    case ".pdf": Siatka.ExportToPdf(Dialog.FileName, Opcje); break;
                }
            }
        }
    }
}
