/*
 * The caller sets xModel to an order and calls InitializeBindings before showing the window, so
 * the order's existing reason fills the field when it appears. OK checks that a reason was given,
 * writes the cancellation fields to the order, saves it and closes with OK; Cancel closes without
 * touching the order.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// Cancels an order: the user gives the reason, and OK marks the order cancelled with the
    /// reason and the date and saves it. Without a reason the window stays open.
    /// </summary>
    public partial class Zamowienie_Anuluj_Okno : XtraForm
    {
        public Zamowienie_Anuluj_Okno() { InitializeComponent(); }

        public Zamowienie xModel { get; set; }

        /// <summary>Shows the order's reason, if it has one, in the reason field.</summary>
        public void InitializeBindings()
        {
            // Reading is deferred to Shown so xModel may be set after construction; a null reason
            // shows as empty text.
            Shown += (s, e) => { if (xModel != null) Powod.Text = xModel.PowodAnulowania ?? ""; };
        }

        void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // Clearing first drops the marker left by an earlier failed attempt.
            dxErrorProvider1.SetError(Powod, "");
            if (string.IsNullOrWhiteSpace(Powod.Text))
            {
                dxErrorProvider1.SetError(Powod, "Podaj powód anulowania.");
                return;
            }
            // xModel must be set by now; all three fields change before the single Save.
            xModel.Anulowane = true;
            xModel.DataAnulowania = DateTime.Now;
            xModel.PowodAnulowania = Powod.Text;
            xModel.Save();
            // On a modal window this closes it and hands OK back to the caller.
            DialogResult = DialogResult.OK;
        }

        void Przycisk_Anuluj_Click(object sender, EventArgs e) { DialogResult = DialogResult.Cancel; }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Dane = new DevExpress.Xpo.XPCollection();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.EtykietaPowod = new DevExpress.XtraEditors.LabelControl();
            this.Powod = new DevExpress.XtraEditors.MemoEdit();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.EtykietaPowod.Location = new System.Drawing.Point(12, 12);
            this.EtykietaPowod.Text = "Powód anulowania:";
            this.Powod.Location = new System.Drawing.Point(12, 32);
            this.Powod.Size = new System.Drawing.Size(560, 100);
            this.Powod.Name = "Powod";
            this.Przycisk_OK.Location = new System.Drawing.Point(416, 142);
            this.Przycisk_OK.Size = new System.Drawing.Size(75, 23);
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            this.Przycisk_Anuluj.Location = new System.Drawing.Point(497, 142);
            this.Przycisk_Anuluj.Size = new System.Drawing.Size(75, 23);
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Click += new System.EventHandler(this.Przycisk_Anuluj_Click);
            this.ClientSize = new System.Drawing.Size(584, 176);
            this.Controls.Add(this.EtykietaPowod);
            this.Controls.Add(this.Powod);
            this.Controls.Add(this.Przycisk_OK);
            this.Controls.Add(this.Przycisk_Anuluj);
            this.Name = "Zamowienie_Anuluj_Okno";
            this.Text = "Anulowanie zamówienia";
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        public DevExpress.Xpo.XPCollection Dane;
        public DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.LabelControl EtykietaPowod;
        private DevExpress.XtraEditors.MemoEdit Powod;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
    }
}
