using System;
using System.IO;
using System.Windows.Forms;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Form documents (receipts and the like) built from an RTF template and shown or printed.
    /// </summary>
    public static class dm
    {
        /// <summary>
        /// Fills the template with the document's text and amount: with Podglad the document opens
        /// in a preview window, else it goes to the default printer. A missing template stops with
        /// FileNotFoundException.
        /// </summary>
        public static void PokazFormularzNETDokument(bool Podglad, string Tresc, string Szablon, string NazwaEksportu, string UUID, string Opis, int Kopie,
            string Kwota, string Kontrahent, int IdDokumentu, int TypDokumentu, object Dane, object Parametry)
        {
            if (!File.Exists(Szablon)) throw new FileNotFoundException("Brak szablonu formularza.", Szablon);
            var dokument = new RichTextBox { Rtf = File.ReadAllText(Szablon), Dock = DockStyle.Fill, ReadOnly = true };
            dokument.AppendText(Environment.NewLine + Tresc + Environment.NewLine + Kwota + Environment.NewLine + Kontrahent);
            if (Podglad)
            {
                using (var okno = new Form { Text = NazwaEksportu, Width = 700, Height = 800 })
                {
                    okno.Controls.Add(dokument);
                    okno.ShowDialog();
                }
                return;
            }
            using (var wydruk = new System.Drawing.Printing.PrintDocument())
            {
                wydruk.DocumentName = NazwaEksportu;
                wydruk.PrintPage += (s, e) => e.Graphics.DrawString(dokument.Text, dokument.Font, System.Drawing.Brushes.Black, e.MarginBounds);
                for (int i = 0; i < Math.Max(1, Kopie); i++) wydruk.Print();
            }
        }
    }
}
