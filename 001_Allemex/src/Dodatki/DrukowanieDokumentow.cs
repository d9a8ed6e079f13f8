/*
 * Extension methods that print a document object through a report layout. DrukujSzablon looks up a
 * stored template by UUID and binds the object as the report's only data row. When no stored
 * layout bytes exist, it hands the object to the file-based printing routine instead.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using System.Data.OleDb;
using System.IO.Compression;
using ICSharpCode.SharpZipLib.Zip;

namespace Allemex.Dodatki
{
    public static class DrukowanieDokumentow
    {
        public static void Drukuj(this object xObiekt, Type Szablon, bool Podglad)
        {
        }
        public static void EksportujPDF(this object xObiekt, Type Szablon, bool Podglad)
        {
        }

        /// <summary>
        /// Prints (or previews) the document on the stored template of UUID (Ustawienia → Wydruki)
        /// when it holds a layout, else on the templates' folder layout named after the document's
        /// class (e.g. Szablony/xWZSprzet.repx).
        /// </summary>
        public static void DrukujSzablon(this object xObiekt, UnitOfWork Sesja, string UUID, bool Podglad)
        {
            // A blank UUID or a missing session skips the lookup, so Szablon stays null and the
            // fallback below runs.
            MagazynWydrukow Szablon = string.IsNullOrEmpty(UUID) || Sesja == null ? null : Sesja.FindObject<MagazynWydrukow>(DevExpress.Data.Filtering.CriteriaOperator.Parse("UUID = ?", UUID));
            // A template that is found but has null or zero-length Dane is treated the same as no
            // template.
            if (Szablon?.Dane == null || Szablon.Dane.Length == 0)
            {
                // Returns right after the fallback so the empty report is never given a layout or
                // data source here.
                Allemex.Odpady.Faktury.Drukowanie.Wydruk(new XtraReport(), xObiekt.GetType().Name + ".repx", xObiekt, Podglad, false);
                return;
            }
            XtraReport Raport = new XtraReport();
            Raport.LoadLayout(new System.IO.MemoryStream(Szablon.Dane));
            // A one-element list makes the report render the object as a single data row.
            Raport.DataSource = new System.Collections.Generic.List<object> { xObiekt };
            if (Podglad)
                Raport.ShowPreviewDialog();
            else
                Raport.Print();
        }

        public static byte[] EksportujSzablon(this object xObiekt, UnitOfWork Sesja, string UUID)
        {
            return null;
        }
    }
}
