using System.Windows.Forms;

namespace Allemex.DemontazPojazdow
{
    /// <summary>The common set-up of a window: it opens centred on its owner, with the program's icon.</summary>
    public static class LayoutUtil
    {
        public static void Ustaw(Form Okno)
        {
            Okno.StartPosition = FormStartPosition.CenterParent;
            if (Application.OpenForms.Count > 0 && Application.OpenForms[0] != Okno && Application.OpenForms[0].Icon != null)
                Okno.Icon = Application.OpenForms[0].Icon;
        }
    }
}
