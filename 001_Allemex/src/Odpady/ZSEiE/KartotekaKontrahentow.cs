using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace Allemex.Odpady.ZSEiE
{
    /// <summary>
    /// The contractors' card index opened to pick one: the contractors' list in its picking mode,
    /// which hands the picked contractor back in Tag when closed with OK.
    /// </summary>
    public class KartotekaKontrahentow : Allemex.Kontrahenci.ListaKontrahentow_Okno
    {
        public KartotekaKontrahentow()
        {
            Wybor = true;
        }

        /// <summary>The layout of the list's filter panel.</summary>
        public LayoutControl LayoutControl1 => Controls.OfType<LayoutControl>().FirstOrDefault();

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
                Tag = Zaznaczony;
            base.OnFormClosing(e);
        }
    }
}
