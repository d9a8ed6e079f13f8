using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Raporty
{
    /// <summary>
    /// The result of a report's export: writes the report's file through its exporter in the
    /// given format and shows the file's path under the report's title.
    /// </summary>
    public class Raport_Wynik : XtraForm
    {
        public enum Formaty_Ver3 { EXCEL, TEKST }

        /// <summary>The folder the reports' files go to, created when missing; ends with a separator.</summary>
        public static string Sciezka
        {
            get
            {
                string Folder = Path.Combine(Path.GetTempPath(), "Raporty") + Path.DirectorySeparatorChar;
                Directory.CreateDirectory(Folder);
                return Folder;
            }
        }

        private LabelControl Plik;

        public Raport_Wynik(string Tytul, Allemex.DokBL.RaportEksportDoExceza Eksport, Formaty_Ver3 Format)
        {
            Eksport.Zapisz(Format);
            this.Text = Tytul;
            this.Plik = new LabelControl() { Dock = DockStyle.Fill, Name = "Plik", Text = Eksport.Plik };
            this.Controls.Add(this.Plik);
        }
    }
}
