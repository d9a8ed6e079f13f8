/*
 * Dialog that edits one GrupaKontrahentow, which the caller must assign to xModel before showing
 * it. On load it copies the name and colour into the editors. OK either flags a blank name or
 * writes the name and the four colour bytes back, then closes with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Allemex.Kontrahenci
{
    public partial class GrupaKontrahentowOkno : DevExpress.XtraEditors.XtraForm
    {
        public GrupaKontrahentowOkno()
        {
            InitializeComponent();
        }

        public GrupaKontrahentow xModel { get; set; }

        public DevExpress.Xpo.UnitOfWork Sesja { get; set; }

        private void GrupaKontrahentowOkno_Load(object sender, EventArgs e)
        {
            Nazwa.Text = xModel.NazwaGrupy;
            cmbKolor.Color = xModel.Kolor;
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // The name is checked after trimming, so "   " is rejected, but the untrimmed text is
            // what gets stored below.
            if (Nazwa.Text.Trim().Length == 0)
            {
                Nazwa.ErrorText = "Podaj nazwę grupy";
                Nazwa.Focus();
            }
            else
            {
                // On a new group this setter can start the name merge in GrupaKontrahentow.
                xModel.NazwaGrupy = Nazwa.Text;
                xModel.Kolor_A = cmbKolor.Color.A;
                xModel.Kolor_R = cmbKolor.Color.R;
                xModel.Kolor_G = cmbKolor.Color.G;
                xModel.Kolor_B = cmbKolor.Color.B;

                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

      
    }
}
