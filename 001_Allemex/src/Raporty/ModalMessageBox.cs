using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex
{
    /// <summary>A message shown modally over the active window; true when the user answers OK or Yes.</summary>
    public static class ModalMessageBox
    {
        public static bool Show(string Tresc, string Tytul, MessageBoxButtons Przyciski, MessageBoxIcon Ikona)
        {
            DialogResult Odpowiedz = XtraMessageBox.Show(Tresc, Tytul, Przyciski, Ikona);
            return Odpowiedz == DialogResult.OK || Odpowiedz == DialogResult.Yes;
        }
    }
}
