using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>The messages the transfer protocol window shows: warnings, errors and its yes/no windows.</summary>
    public static class NewMsg
    {
        /// <summary>A warning.</summary>
        public static void W(string Tresc)
        {
            XtraMessageBox.Show(Tresc, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>The error of an exception.</summary>
        public static void E(Exception Wyjatek)
        {
            Komunikaty.BladTechniczny(Wyjatek);
        }

        /// <summary>Shows a question window as a dialog and gives its answer.</summary>
        public static DialogResult DialogPytanie(Form Okno)
        {
            return Okno.ShowDialog();
        }
    }

    /// <summary>A yes/no question window: its Text is the question.</summary>
    public class OknoAkceptacji : XtraForm
    {
        public OknoAkceptacji()
        {
            Width = 460;
            Height = 140;
            StartPosition = FormStartPosition.CenterParent;
            Label Tresc = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
            TextChanged += (s, e) => Tresc.Text = Text;
            Panel Dol = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            SimpleButton PrzyciskTak = new SimpleButton { Text = "Tak", Left = 8, Top = 6, Width = 90, DialogResult = DialogResult.Yes };
            SimpleButton PrzyciskNie = new SimpleButton { Text = "Nie", Left = 106, Top = 6, Width = 90, DialogResult = DialogResult.No };
            Dol.Controls.Add(PrzyciskTak);
            Dol.Controls.Add(PrzyciskNie);
            Controls.Add(Tresc);
            Controls.Add(Dol);
            AcceptButton = PrzyciskTak;
            CancelButton = PrzyciskNie;
        }
    }
}
