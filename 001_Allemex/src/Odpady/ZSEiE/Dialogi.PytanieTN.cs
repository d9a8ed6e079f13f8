/*
 * Shows a modal yes/no question titled "Pytanie" with a question icon, and returns true only when
 * the user presses Yes.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    public static partial class Dialogi
    {
        /// <summary>A yes/no question; true for yes.</summary>
        public static bool PytanieTN(string pytanie)
        {
            return XtraMessageBox.Show(pytanie, "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
