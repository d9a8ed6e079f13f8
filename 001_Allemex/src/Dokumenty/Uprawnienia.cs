using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Dokumenty
{
    /// <summary>
    /// The look the document windows share.
    /// </summary>
    public static class Uprawnienia
    {
        /// <summary>
        /// The window follows the program's skin and opens in the middle of the window that opened it.
        /// </summary>
        public static void StandardowyWyglad(XtraForm Okno)
        {
            Okno.LookAndFeel.UseDefaultLookAndFeel = true;
            Okno.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
