using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.Faktury
{
    /// <summary>
    /// The yes/no question the note windows ask as this.Pytanie(owner, text).
    /// </summary>
    public static class NotaKsiegowa_Pytanie
    {
        /// <summary>True when the user answers Yes; the window's caption titles the question.</summary>
        public static bool Pytanie(this Form Okno, IWin32Window Wlasciciel, string Tresc)
        {
            return XtraMessageBox.Show(Wlasciciel, Tresc, Okno.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
