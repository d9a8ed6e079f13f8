/*
 * A modal card for one PNS document (xPNS). Edytuj copies the document's fields into the editors
 * and blocks in ShowDialog. Zapisz copies the edited values back and marks the card as saved,
 * unless it is read-only; Anuluj only closes. The caller reads Zachowany after Edytuj returns to
 * decide whether to save.
 */
using System;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>
    /// Karta dokumentu PNS: numer, data, sprzęt, kod odpadu, masa i proces przetwarzania.
    /// </summary>
    public partial class PNS_Okno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl EtykietaNumer;
        private DevExpress.XtraEditors.TextEdit PoleNumer;
        private DevExpress.XtraEditors.LabelControl EtykietaDataWystawienia;
        private DevExpress.XtraEditors.DateEdit PoleDataWystawienia;
        private DevExpress.XtraEditors.LabelControl EtykietaNazwaSprzetu;
        private DevExpress.XtraEditors.TextEdit PoleNazwaSprzetu;
        private DevExpress.XtraEditors.LabelControl EtykietaKodOdpadu;
        private DevExpress.XtraEditors.TextEdit PoleKodOdpadu;
        private DevExpress.XtraEditors.LabelControl EtykietaMasaSprzetu;
        private DevExpress.XtraEditors.SpinEdit PoleMasaSprzetu;
        private DevExpress.XtraEditors.LabelControl EtykietaProces;
        private DevExpress.XtraEditors.TextEdit PoleProces;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZapisz;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;

        xPNS Dokument;
        /// <summary>
        /// In read-only mode both the Zapisz button and its handler refuse to write into Dokument.
        /// </summary>
        bool TylkoOdczyt;

        /// <summary>
        /// True once the user closed the card with Zapisz; the caller saves the document then.
        /// </summary>
        public bool Zachowany { get; private set; }

        public PNS_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the document on the card as a dialog; the values go back to the document only
        /// when the user confirms, and never in read-only mode.
        /// </summary>
        public void Edytuj(xPNS Dokument, bool TylkoOdczyt)
        {
            this.Dokument = Dokument;
            this.TylkoOdczyt = TylkoOdczyt;
            // Reset on each call, so a reused card does not report an earlier confirmation.
            Zachowany = false;
            PoleNumer.EditValue = Dokument.Numer;
            // DateTime.MinValue marks an unset date; the card shows today's date instead, and
            // Zapisz stores that date if it is left as is.
            PoleDataWystawienia.EditValue = Dokument.DataWystawienia == DateTime.MinValue ? DateTime.Today : Dokument.DataWystawienia;
            PoleNazwaSprzetu.EditValue = Dokument.NazwaSprzetu;
            PoleKodOdpadu.EditValue = Dokument.KodOdpadu;
            PoleMasaSprzetu.EditValue = Dokument.MasaSprzetu;
            PoleProces.EditValue = Dokument.Proces;
            PrzyciskZapisz.Enabled = !TylkoOdczyt;
            // Edytuj returns only after the card closes, so Zachowany is already final when the
            // caller checks it.
            ShowDialog();
        }

        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {
            // This check repeats the disabled button as a second guard against writing in
            // read-only mode.
            if (TylkoOdczyt) return;
            Dokument.Numer = Convert.ToString(PoleNumer.EditValue);
            // Convert.ToDateTime and Convert.ToDecimal turn a null EditValue into
            // DateTime.MinValue and 0, so a cleared editor stores those values.
            Dokument.DataWystawienia = Convert.ToDateTime(PoleDataWystawienia.EditValue);
            Dokument.NazwaSprzetu = Convert.ToString(PoleNazwaSprzetu.EditValue);
            Dokument.KodOdpadu = Convert.ToString(PoleKodOdpadu.EditValue);
            Dokument.MasaSprzetu = Convert.ToDecimal(PoleMasaSprzetu.EditValue);
            Dokument.Proces = Convert.ToString(PoleProces.EditValue);
            Zachowany = true;
            // Setting DialogResult on the modal card closes it and ends ShowDialog in Edytuj.
            DialogResult = DialogResult.OK;
        }

        private void PrzyciskAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.EtykietaNumer = new DevExpress.XtraEditors.LabelControl();
            this.PoleNumer = new DevExpress.XtraEditors.TextEdit();
            this.EtykietaDataWystawienia = new DevExpress.XtraEditors.LabelControl();
            this.PoleDataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.EtykietaNazwaSprzetu = new DevExpress.XtraEditors.LabelControl();
            this.PoleNazwaSprzetu = new DevExpress.XtraEditors.TextEdit();
            this.EtykietaKodOdpadu = new DevExpress.XtraEditors.LabelControl();
            this.PoleKodOdpadu = new DevExpress.XtraEditors.TextEdit();
            this.EtykietaMasaSprzetu = new DevExpress.XtraEditors.LabelControl();
            this.PoleMasaSprzetu = new DevExpress.XtraEditors.SpinEdit();
            this.EtykietaProces = new DevExpress.XtraEditors.LabelControl();
            this.PoleProces = new DevExpress.XtraEditors.TextEdit();
            this.PrzyciskZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.EtykietaNumer.Location = new System.Drawing.Point(12, 15);
            this.EtykietaNumer.Text = "Numer";
            this.PoleNumer.Location = new System.Drawing.Point(130, 12);
            this.PoleNumer.Size = new System.Drawing.Size(220, 20);
            this.EtykietaDataWystawienia.Location = new System.Drawing.Point(12, 41);
            this.EtykietaDataWystawienia.Text = "Data wystawienia";
            this.PoleDataWystawienia.Location = new System.Drawing.Point(130, 38);
            this.PoleDataWystawienia.Size = new System.Drawing.Size(220, 20);
            this.EtykietaNazwaSprzetu.Location = new System.Drawing.Point(12, 67);
            this.EtykietaNazwaSprzetu.Text = "Nazwa sprzętu";
            this.PoleNazwaSprzetu.Location = new System.Drawing.Point(130, 64);
            this.PoleNazwaSprzetu.Size = new System.Drawing.Size(220, 20);
            this.EtykietaKodOdpadu.Location = new System.Drawing.Point(12, 93);
            this.EtykietaKodOdpadu.Text = "Kod odpadu";
            this.PoleKodOdpadu.Location = new System.Drawing.Point(130, 90);
            this.PoleKodOdpadu.Size = new System.Drawing.Size(220, 20);
            this.EtykietaMasaSprzetu.Location = new System.Drawing.Point(12, 119);
            this.EtykietaMasaSprzetu.Text = "Masa sprzętu";
            this.PoleMasaSprzetu.Location = new System.Drawing.Point(130, 116);
            this.PoleMasaSprzetu.Size = new System.Drawing.Size(220, 20);
            this.EtykietaProces.Location = new System.Drawing.Point(12, 145);
            this.EtykietaProces.Text = "Proces";
            this.PoleProces.Location = new System.Drawing.Point(130, 142);
            this.PoleProces.Size = new System.Drawing.Size(220, 20);
            this.PrzyciskZapisz.Location = new System.Drawing.Point(194, 180);
            this.PrzyciskZapisz.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskZapisz.Text = "Zapisz";
            this.PrzyciskZapisz.Click += new System.EventHandler(this.PrzyciskZapisz_Click);
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(275, 180);
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.Click += new System.EventHandler(this.PrzyciskAnuluj_Click);
            this.ClientSize = new System.Drawing.Size(364, 215);
            this.Controls.Add(this.EtykietaNumer);
            this.Controls.Add(this.PoleNumer);
            this.Controls.Add(this.EtykietaDataWystawienia);
            this.Controls.Add(this.PoleDataWystawienia);
            this.Controls.Add(this.EtykietaNazwaSprzetu);
            this.Controls.Add(this.PoleNazwaSprzetu);
            this.Controls.Add(this.EtykietaKodOdpadu);
            this.Controls.Add(this.PoleKodOdpadu);
            this.Controls.Add(this.EtykietaMasaSprzetu);
            this.Controls.Add(this.PoleMasaSprzetu);
            this.Controls.Add(this.EtykietaProces);
            this.Controls.Add(this.PoleProces);
            this.Controls.Add(this.PrzyciskZapisz);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dokument PNS";
            this.ResumeLayout(false);
        }
    }
}
