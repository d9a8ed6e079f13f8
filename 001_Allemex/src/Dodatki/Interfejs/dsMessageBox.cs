using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Dodatki.Interfejs
{
    /// <summary>The program's message box: a question or a note to the user, or an error it caught.</summary>
    public static class dsMessageBox
    {
        public static DialogResult Show(string Tekst)
        {
            return XtraMessageBox.Show(Tekst);
        }

        public static DialogResult Show(string Tekst, string Tytul, MessageBoxButtons Przyciski, MessageBoxIcon Ikona)
        {
            return XtraMessageBox.Show(Tekst, Tytul, Przyciski, Ikona);
        }

        /// <summary>The question or note with its default button; the answer comes back in a result holding the button pressed.</summary>
        public static DialogBoxResult ShowDialog(string Tekst, string Tytul, MessageBoxButtons Przyciski, MessageBoxIcon Ikona, MessageBoxDefaultButton Domyslny)
        {
            return new DialogBoxResult { DialogResult = XtraMessageBox.Show(Tekst, Tytul, Przyciski, Ikona, Domyslny) };
        }

        /// <summary>An error: its message, logged with its stack.</summary>
        public static DialogResult Show(Exception Blad)
        {
            Log_.Zapisz(Blad);
            return XtraMessageBox.Show(Blad?.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
