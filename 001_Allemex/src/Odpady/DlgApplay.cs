/*
 * Builds a throwaway modal form around two editors the caller creates and still owns, so their
 * values can be read after the dialog closes.
 */
using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>Small dialogs of the lists.</summary>
    public static class DlgApplay
    {
        /// <summary>Asks for two values in the two editors given (e.g. a period's start and end) under the description; OK or Cancel.</summary>
        public static DialogResult OknoFormularzaDwuPolowego(string Tytul, string Opis, Control Pole1, Control Pole2)
        {
            using (var okno = new Form { Text = Tytul, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new System.Drawing.Size(260, 120), MinimizeBox = false, MaximizeBox = false })
            {
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(90, 88) };
                var anuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(172, 88) };
                // The caller's editors are given fixed bounds here, which overwrites any position
                // they had before.
                Pole1.SetBounds(10, 30, 240, 20);
                Pole2.SetBounds(10, 58, 240, 20);
                okno.Controls.AddRange(new Control[] { new Label { Text = Opis, Location = new System.Drawing.Point(10, 8), AutoSize = true }, Pole1, Pole2, ok, anuluj });
                okno.AcceptButton = ok;
                okno.CancelButton = anuluj;
                // Enter and Esc close the dialog through AcceptButton and CancelButton, and
                // closing it with the title bar's close button also returns Cancel.
                DialogResult wynik = okno.ShowDialog();
                // The caller's editors are removed before the using block disposes the form,
                // because disposing a form also disposes its child controls; this keeps them alive
                // for the caller to read.
                okno.Controls.Remove(Pole1);
                okno.Controls.Remove(Pole2);
                return wynik;
            }
        }
    }
}
