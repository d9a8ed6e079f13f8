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
    /// <summary>
    /// Extension methods on any object. EksportujSzablon always returns null, so callers must
    /// handle a null array.
    /// </summary>
    public static class DrukowanieDokumentow
    {
        public static void Drukuj(this object xObiekt, Type Szablon, bool Podglad)
        {
        }
        public static void EksportujPDF(this object xObiekt, Type Szablon, bool Podglad)
        {
        }

        public static void DrukujSzablon(this object xObiekt, UnitOfWork Sesja, string UUID, bool Podglad)
        {
        }

        public static byte[] EksportujSzablon(this object xObiekt, UnitOfWork Sesja, string UUID)
        {
            return null;
        }
    }
}
