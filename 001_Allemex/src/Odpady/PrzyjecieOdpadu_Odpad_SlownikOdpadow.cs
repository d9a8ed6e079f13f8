using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>
    /// The waste-code catalogue used as a picker by the waste intake: closed with OK on a code, it
    /// gives that code and its kind, and mig is 1.
    /// </summary>
    public class PrzyjecieOdpadu_Odpad_SlownikOdpadow : KatalogOdpadow_Okno
    {
        /// <summary>1 when a code was chosen, 0 otherwise.</summary>
        public int mig { get; private set; }

        public string Kod { get; private set; }

        public string Nazwa { get; private set; }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK && xModel != null)
            {
                Kod = xModel.Kod;
                Nazwa = xModel.Rodzaj;
                mig = 1;
            }
            base.OnFormClosed(e);
        }
    }
}
