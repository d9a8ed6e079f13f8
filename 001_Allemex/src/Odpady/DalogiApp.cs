using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// The program's message dialogs.
    /// </summary>
    public static class DalogiApp
    {
        /// <summary>
        /// Shows a message and returns the user's answer: with Yes or No asked for, Yes/No
        /// buttons; otherwise one OK button.
        /// </summary>
        public static DialogResult Komunikat(DialogResult przyciski, string tekst)
        {
            bool pytanie = przyciski == DialogResult.Yes || przyciski == DialogResult.No;
            return XtraMessageBox.Show(tekst, "", pytanie ? MessageBoxButtons.YesNo : MessageBoxButtons.OK, pytanie ? MessageBoxIcon.Question : MessageBoxIcon.Information);
        }
    }
}
