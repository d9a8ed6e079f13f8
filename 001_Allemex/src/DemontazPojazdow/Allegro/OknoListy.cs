using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.DemontazPojazdow.Allegro
{
    /// <summary>
    /// The working session a list's edit window gets: a unit of work of its own on the program's
    /// database, so an edit is saved only when that window commits it.
    /// </summary>
    public static class DodatkiDoSesji
    {
        public static UnitOfWork KopiaSesjiRoboczej()
        {
            IDataLayer Warstwa = XpoDefault.Session?.DataLayer ?? XpoDefault.DataLayer;
            return Warstwa == null ? null : new UnitOfWork(Warstwa);
        }
    }

    /// <summary>
    /// Settings of the auction lists: the colour a flagged purchase form is shown in.
    /// </summary>
    public static class PozycjeSlownikow
    {
        public static Color xKolorFlagaFormularzaAllegro { get; set; } = Color.LightSalmon;
    }

    /// <summary>
    /// What the auction list windows do with their grid: export it to a file the user picks, keep
    /// its layout per user between runs (a file named after the window in the user's application
    /// data), and go back to the layout the window starts with.
    /// </summary>
    public static class OknoListy
    {
        static string PlikWygladu(Form Okno)
        {
            string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Allemex", "Wyglad");
            return Path.Combine(Folder, Okno.GetType().FullName + ".xml");
        }

        /// <summary>Asks for a file name and writes the list there with the given export.</summary>
        public static void EksportujListe(this XtraForm Okno, Action<string> Eksport)
        {
            using (SaveFileDialog Dialog = new SaveFileDialog { Title = "Eksport listy", FileName = Okno.Text })
            {
                if (Dialog.ShowDialog(Okno) == DialogResult.OK)
                    Eksport(Dialog.FileName);
            }
        }

        /// <summary>Writes the grid layout to the window's layout file.</summary>
        public static void SerializujWyglad(this XtraForm Okno, Action<Stream> Zapis)
        {
            string Plik = PlikWygladu(Okno);
            Directory.CreateDirectory(Path.GetDirectoryName(Plik));
            using (FileStream Strumien = File.Create(Plik))
                Zapis(Strumien);
        }

        /// <summary>
        /// Drops the kept layout, so the window opens with its designed starting layout again (only
        /// the user's layout is kept on disk, so there is nothing to read back through Odczyt).
        /// </summary>
        public static void UstawStartowyWyglad(this XtraForm Okno, Action<Stream> Odczyt)
        {
            string Plik = PlikWygladu(Okno);
            if (!File.Exists(Plik)) return;
            File.Delete(Plik);
            XtraMessageBox.Show("Przywrócono wygląd startowy; zostanie użyty przy następnym otwarciu okna.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
