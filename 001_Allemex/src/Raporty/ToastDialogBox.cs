/*
 * Shows a modal XtraMessageBox warning with a single OK button, blocking the calling window until
 * the user closes it.
 */
using System.Windows.Forms;

namespace Allemex.Raporty
{
    /// <summary>Short notices of the report windows.</summary>
    public static class ToastDialogBox
    {
        public static void ShowWarning(string message, string captionText)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(message, captionText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
