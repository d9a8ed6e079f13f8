using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>The waste part's message boxes (other files add theirs: partial).</summary>
    public static partial class Dialogi
    {
        /// <summary>Shows an error with what it was about (for example the number being given).</summary>
        public static void OknoBledu(string blad, string dotyczy)
        {
            XtraMessageBox.Show(blad + (string.IsNullOrEmpty(dotyczy) ? "" : "\n" + dotyczy), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>Shows an information with the given buttons; returns the button chosen.</summary>
        public static DialogResult PokazInformacje(string informacja, MessageBoxButtons przyciski)
        {
            return XtraMessageBox.Show(informacja, "Informacja", przyciski, MessageBoxIcon.Information);
        }
    }
}
