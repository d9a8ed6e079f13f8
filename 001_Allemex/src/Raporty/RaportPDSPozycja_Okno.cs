using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Raporty
{
    public partial class RaportPDSPozycja_Okno : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzSprzet;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKodOdpadu;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit3;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit4;
        public DevExpress.XtraEditors.TextEdit NazwaSprzetu;
        public DevExpress.XtraEditors.TextEdit KodOdpadu;
        public DevExpress.XtraEditors.TextEdit NumerGrupy;
        public DevExpress.XtraEditors.TextEdit NumerRodzaju;

        public RaportPDSPozycja_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Filling all three fields together keeps the name, group and kind from the same chosen
        /// equipment.
        /// </summary>
        private void Link_WybierzSprzet_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            OdpadyLokalne.WyborSprzetuOkno okno = new Allemex.OdpadyLokalne.WyborSprzetuOkno();
            if (okno.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                NazwaSprzetu.EditValue = okno.Sprzet.Nazwa;
                NumerGrupy.EditValue = okno.Sprzet.NumerGrupy;
                NumerRodzaju.EditValue = okno.Sprzet.NumerRodzaju;
            }
        }

        private void Link_WybierzKodOdpadu_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Allemex.OdpadyLokalne.WyborKataloguOdpadowOkno okno = new Allemex.OdpadyLokalne.WyborKataloguOdpadowOkno();
            if (okno.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Only catalogue entries with a class above 4 are accepted; lower classes show a
                // message and leave the code unchanged.
                if (okno.Wskazanie.Klasa > 4)
                {
                    KodOdpadu.EditValue = okno.Opis.Numer;
                }
                else
                {
                    MessageBox.Show("Wybrana pozycja katalogu odpadów nie może zostać użyta.");
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
