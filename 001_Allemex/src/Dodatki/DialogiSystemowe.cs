using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Dodatki
{
    /// <summary>The system's dialogs the lists use.</summary>
    public static class DialogiSystemowe
    {
        public static class ObszarFolderow
        {
            /// <summary>The path of the file the user chooses to save (starting in the folder, under the proposed name); null when cancelled.</summary>
            public static string ZapiszPlik(string Folder, string Nazwa, string Filtr)
            {
                using (SaveFileDialog okno = new SaveFileDialog { InitialDirectory = Folder, FileName = Nazwa, Filter = Filtr })
                    return okno.ShowDialog() == DialogResult.OK ? okno.FileName : null;
            }
        }
    }

    /// <summary>Sheets the lists are exported to.</summary>
    public static class Arkusz
    {
        /// <summary>How a list is written into a sheet.</summary>
        public class OpcjeArkusza
        {
            /// <summary>Whether the sheet is shown in a print preview after it is written.</summary>
            public bool WydrukWidoczne { get; set; }
        }
    }

    /// <summary>Starting other programs.</summary>
    public static class Procesy
    {
        /// <summary>Opens a folder or a file with the program the system gives it.</summary>
        public static void UruchomSciezke(string Sciezka)
        {
            Process.Start(new ProcessStartInfo(Sciezka) { UseShellExecute = true });
        }
    }
}

namespace Allemex.Okna
{
    /// <summary>The questions the document lists ask before they act.</summary>
    public static class StaleOkna
    {
        /// <summary>Asks whether to do the deletion described (e.g. "usunąć dokument").</summary>
        public static bool PotwierdzUsuniecieObiektu(string Opis)
        {
            return XtraMessageBox.Show("Czy na pewno chcesz " + Opis + "?", "Potwierdź usunięcie", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }

        /// <summary>Asks whether to do an operation on the given number of documents (the question's {0}).</summary>
        public static bool PotwierdzOperacjeOkreslonaLiczbaRazy(int Liczba, string Pytanie)
        {
            return XtraMessageBox.Show(string.Format(Pytanie, Liczba), "Potwierdź operację", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }

        /// <summary>Asks the question with a button per answer; the text of the chosen one, null when the window is closed.</summary>
        public static string PytanieBox(string Pytanie, params string[] Odpowiedzi)
        {
            using (XtraForm okno = new XtraForm { Text = "Pytanie", StartPosition = FormStartPosition.CenterParent, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink })
            {
                FlowLayoutPanel przyciski = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
                string wybrana = null;
                foreach (string odpowiedz in Odpowiedzi)
                {
                    SimpleButton przycisk = new SimpleButton { Text = odpowiedz, Name = odpowiedz, AutoSize = true };
                    przycisk.Click += (s, e) => { wybrana = odpowiedz; okno.DialogResult = DialogResult.OK; };
                    przyciski.Controls.Add(przycisk);
                }
                okno.Controls.Add(przyciski);
                okno.Controls.Add(new LabelControl { Text = Pytanie, Dock = DockStyle.Top, AutoSize = true });
                okno.ShowDialog();
                return wybrana;
            }
        }

        /// <summary>Asks the question with the two answers; true when the second is chosen.</summary>
        public static bool WitajOkno(string Pytanie, string Pierwsza, string Druga)
        {
            return PytanieBox(Pytanie, Pierwsza, Druga) == Druga;
        }
    }
}

namespace Allemex.ERP
{
    /// <summary>The VAT rates of the trade documents.</summary>
    public enum Vat { v0, v5, v8, v23, zw }
}
