using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AllemexWindowsForms
{
    /// <summary>
    /// The program's message windows: a question and an information.
    /// </summary>
    public static class OknaWiadomosci
    {
        /// <summary>
        /// Asks a yes/no question; Domyslny (Yes or No) is the button Enter presses. Returns the
        /// answer.
        /// </summary>
        public static DialogResult Pytanie(string Tytul, string Tresc, DialogResult Domyslny)
        {
            return XtraMessageBox.Show(Tresc, Tytul, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                Domyslny == DialogResult.No ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Shows an information with an OK button.
        /// </summary>
        public static DialogResult Informacja(string Tytul, string Tresc)
        {
            return XtraMessageBox.Show(Tresc, Tytul, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
