/*
 * Dialog that collects settings for generating VAT invoices; the caller reads its public controls
 * after it closes with OK. On load, the first entry is selected in the period, payment-term,
 * payment-form and unit lists, and the serial-invoice checkbox is unchecked and hidden. The
 * invoice-count field is enabled only while that checkbox is checked. OK forces the starting
 * number to at least 1 before the dialog closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Allemex.Dodatki;
using DevExpress.XtraEditors.Repository;
using Allemex.Faktury;

namespace Allemex.Dokumenty
{
    public partial class GenerowanieFVATOkno_UWN : XtraForm
    {
        public GenerowanieFVATOkno_UWN()
        {
            InitializeComponent();
            Uprawnienia.StandardowyWyglad(this);
        }

        private void GenerowanieFVATOkno_UWN_Load(object sender, EventArgs e)
        {
            // SelectedIndex 0 picks the first entry of each list.
            okres_fakturowania.SelectedIndex = 0;
            okres_fakturowania_pierwszej.SelectedIndex = 0;
            termin_platnosci_kolejnych.SelectedIndex = 0;
            drukuj_automatycznie.Checked = false;
            faktury_seryjne.Checked = false;
            // With the checkbox hidden and unchecked, ilosc_fvat keeps the disabled state set in
            // the designer.
            faktury_seryjne.Visible = false;
            cmbFormaPlatnosci.SelectedIndex = 0;
            cmbJednostka.SelectedIndex = 0;
        }

        private void faktury_seryjne_Click(object sender, EventArgs e)
        {
            // Click also re-runs the state update; the null arguments are ignored by the handler.
            faktury_seryjne_CheckedChanged(null, null);
        }

        private void faktury_seryjne_CheckedChanged(object sender, EventArgs e)
        {
            if (faktury_seryjne.Checked == true)
            {
                ilosc_fvat.Enabled = true;
            }
            else
            {
                ilosc_fvat.Enabled = false;
            }
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // A value of 0 or below becomes 1, e.g. 0 becomes 1, so numbering always starts from a
            // positive number.
            if (this.NumerStartowy.Value <= 0)
                NumerStartowy.Value = 1;
            // Setting DialogResult on a modal form closes it with OK.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>The issuer picked in the contractors' list.</summary>
        private void link_wybierz_wystawiajacego_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // When nothing is picked, the result is null and the current issuer text is kept.
            var xKontrahent = Allemex.Odpady.SI.WybierzKontrahenta();
            if (xKontrahent != null)
                wystawiajacy.Text = xKontrahent.Nazwa;
        }

        private void cmbFormaPlatnosci_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
