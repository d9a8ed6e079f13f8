using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
    /// <summary>Printouts of a list's rows with a layout file of the program's folder.</summary>
    public static class WydrukSzablonu
    {
        /// <summary>
        /// Prints or previews the rows with the layout file given relative to the program's folder.
        /// Without the layout the user is told so and nothing is printed.
        /// </summary>
        public static void Drukuj(object Dane, string Szablon, bool Podglad)
        {
            string Plik = Path.Combine(Application.StartupPath, Szablon);
            if (!File.Exists(Plik))
            {
                XtraMessageBox.Show("Nie znaleziono szablonu wydruku " + Szablon, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            XtraReport Raport = XtraReport.FromFile(Plik, true);
            Raport.DataSource = Dane;
            AllemexApp.XtraReport_Wydruk(Raport, Podglad, null);
        }
    }
}
