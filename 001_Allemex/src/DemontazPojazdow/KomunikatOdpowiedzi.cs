using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.DemontazPojazdow
{
    /// <summary>Questions put to the user; the answer is returned.</summary>
    public static class KomunikatOdpowiedzi
    {
        public static DialogResult Pytanie(string Tresc)
        {
            return XtraMessageBox.Show(Tresc, "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
