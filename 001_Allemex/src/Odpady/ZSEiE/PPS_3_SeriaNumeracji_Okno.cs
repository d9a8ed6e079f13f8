using System;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.ZSEiE
{
    public partial class PPS_3_SeriaNumeracji_Okno : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit Nazwa;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.TextEdit DefinicjaSerii;
        private DevExpress.XtraEditors.LabelControl labelControl2;

        public PPS_3_SeriaNumeracji_Okno()
        {
            InitializeComponent();
        }

        public PPS_3_SeriaNumeracji Seria { get; set; }

        private void PPS_3_SeriaNumeracji_Okno_Load(object sender, EventArgs e)
        {
            // Seria must be assigned before the window is shown.
            Nazwa.Text = Seria.Nazwa;
            DefinicjaSerii.Text = Seria.Seria;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // Values are copied back only on OK, so Cancel leaves the object unchanged.
            Seria.Nazwa = Nazwa.Text;
            Seria.Seria = DefinicjaSerii.Text;
            // Saves through the object's own session.
            Seria.Save();
        }
    }
}
