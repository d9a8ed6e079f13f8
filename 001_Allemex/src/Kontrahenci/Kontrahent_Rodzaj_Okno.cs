/*
 * Small modal dialog for choosing a contractor kind from a fixed combo list. OK stores the choice
 * in xModel and closes the dialog with DialogResult.OK. Anuluj closes it through its Cancel
 * DialogResult.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Allemex.Kontrahenci
{
    public partial class Kontrahent_Rodzaj_Okno : DevExpress.XtraEditors.XtraForm
    {
        public Kontrahent_Rodzaj_Okno()
        {
            InitializeComponent();
        }

        Kontrahent_Rodzaj fModel;
        public Kontrahent_Rodzaj xModel { get { return fModel; } set { fModel = value; } }
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // When nothing of the enum type is selected, the handler returns early and the dialog
            // stays open.
            if (!(cmbRodzaj.EditValue is Kontrahent_Rodzaj Rodzaj)) return;
            xModel = Rodzaj;
            DialogResult = DialogResult.OK;
        }
    }

}
