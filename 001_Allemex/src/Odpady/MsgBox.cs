/*
 * Wraps standard Windows message boxes with fixed captions and returns the button the user
 * pressed.
 */
using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>Short messages of the waste part.</summary>
    public static class MsgBox
    {
        public static DialogResult ShowInformation(string Tekst)
        {
            return MessageBox.Show(Tekst, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Callers pick the buttons and icon, so check the result against the buttons they passed.
        /// </summary>
        public static DialogResult BOX(string Tekst, MessageBoxButtons Przyciski, MessageBoxIcon Ikona)
        {
            return MessageBox.Show(Tekst, "Komunikat", Przyciski, Ikona);
        }
    }
}
