/*
 * An edit dialog for one StawkaVAT object, which the caller must assign to the StawkaVAT property
 * before showing the dialog, since both handlers use it without a null check. When shown, it
 * copies Nazwa, Wartosc and IndeksKsiegowy into the editors. OK writes them back and closes with
 * OK, while Anuluj leaves the object untouched.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo.DB;

namespace Allemex.Dodatki
{
    public class StawkaVAT_Okno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit Wartosc;
        private DevExpress.XtraEditors.TextEdit Nazwa;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit KasaFiskalna;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit IndeksKsiegowy;

        public StawkaVAT_Okno()
        {
            InitializeComponent();
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private StawkaVAT stawkaVAT;
        public StawkaVAT StawkaVAT
        {
            get
            {
                return stawkaVAT;
            }
            set { stawkaVAT = value; }
        }


        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            StawkaVAT.Nazwa = Nazwa.Text;
            // Convert.ToDecimal turns a null EditValue into 0.
            StawkaVAT.Wartosc = Convert.ToDecimal(Wartosc.EditValue);
            // Convert.ToInt32 of a decimal rounds half to even, so 2.5 gives 2 and 3.5 gives 4.
            // Values beyond the int range throw OverflowException.
            StawkaVAT.IndeksKsiegowy = Convert.ToInt32(IndeksKsiegowy.EditValue);
            DialogResult = DialogResult.OK;
        }

        private void StawkaVAT_Okno_Shown(object sender, EventArgs e)
        {
            Nazwa.EditValue = StawkaVAT.Nazwa;
            Wartosc.EditValue = StawkaVAT.Wartosc;
            IndeksKsiegowy.EditValue = StawkaVAT.IndeksKsiegowy;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places labels at x 12 and editors at x 120 in rows 26 pixels apart, with OK and Anuluj
        /// below them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Wartosc = new DevExpress.XtraEditors.CalcEdit();
            this.Nazwa = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.KasaFiskalna = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.IndeksKsiegowy = new DevExpress.XtraEditors.SpinEdit();
            this.SuspendLayout();

            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Nazwa:";

            this.Nazwa.Location = new System.Drawing.Point(120, 12);
            this.Nazwa.Name = "Nazwa";
            this.Nazwa.Size = new System.Drawing.Size(200, 20);

            this.labelControl2.Location = new System.Drawing.Point(12, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Wartość:";

            this.Wartosc.Location = new System.Drawing.Point(120, 38);
            this.Wartosc.Name = "Wartosc";
            this.Wartosc.Size = new System.Drawing.Size(200, 20);

            this.labelControl3.Location = new System.Drawing.Point(12, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Kasa fiskalna:";

            this.KasaFiskalna.Location = new System.Drawing.Point(120, 64);
            this.KasaFiskalna.Name = "KasaFiskalna";
            this.KasaFiskalna.Size = new System.Drawing.Size(200, 20);

            this.labelControl4.Location = new System.Drawing.Point(12, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Indeks księgowy:";

            this.IndeksKsiegowy.Location = new System.Drawing.Point(120, 90);
            this.IndeksKsiegowy.Name = "IndeksKsiegowy";
            this.IndeksKsiegowy.Size = new System.Drawing.Size(200, 20);

            this.PrzyciskOK.Location = new System.Drawing.Point(164, 124);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);

            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(245, 124);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskAnuluj.Text = "Anuluj";

            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(334, 159);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.Nazwa);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.Wartosc);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.KasaFiskalna);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.IndeksKsiegowy);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.Name = "StawkaVAT_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Stawka VAT";
            this.Shown += new System.EventHandler(this.StawkaVAT_Okno_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
