using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using Allemex.Dodatki;
using DevExpress.Data;

namespace Allemex.Odpady
{
    public partial class Kontener_Historia_Okno : XtraForm
    {
        /// <summary>
        /// Window listing container history over a date range chosen on the toolbar.
        /// </summary>
        public Kontener_Historia_Okno()
        {
            InitializeComponent();
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
    }
}
