/*
 * Edits one receipt-register line in a modal dialog. The constructor keeps the line,
 * UstawDaneFormularza copies a line's date, kind number, kind name and mass into the editors, and
 * the OK handler copies them back, saves the line through XPO and closes the dialog. Anuluj closes
 * with Cancel through its DialogResult and the form's CancelButton, writing nothing. The editors
 * stay empty until UstawDaneFormularza is called.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// Editor of a line of the register of receipts: its date, kind of waste and mass. OK writes
    /// the fields into the line and saves it; Cancel leaves it as it was.
    /// </summary>
    public partial class RejestrPrzyjec_Edycja : XtraForm
    {
        /// <summary>
        /// The line OK writes into and saves; it is fixed at construction, whatever line is later
        /// passed to UstawDaneFormularza.
        /// </summary>
        readonly RejestrPrzyjec_Pozycja Pozycja;

        public RejestrPrzyjec_Edycja(RejestrPrzyjec_Pozycja Pozycja)
        {
            InitializeComponent();
            this.Pozycja = Pozycja;
        }

        /// <summary>Shows the line's values in the fields.</summary>
        public void UstawDaneFormularza(RejestrPrzyjec_Pozycja Pozycja)
        {
            DataPrzyjecia.DateTime = Pozycja.DataPrzyjecia;
            NumerRodzaju.Text = Pozycja.NumerRodzaju;
            NazwaRodzaju.Text = Pozycja.NazwaRodzaju;
            Masa.Value = Pozycja.Masa;
        }

        /// <summary>
        /// Save runs before DialogResult is set, so if saving throws, the dialog stays open,
        /// although the line object already holds the new values.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // An empty date field keeps the line's date.
            if (DataPrzyjecia.EditValue != null)
                Pozycja.DataPrzyjecia = DataPrzyjecia.DateTime;
            Pozycja.NumerRodzaju = NumerRodzaju.Text;
            Pozycja.NazwaRodzaju = NazwaRodzaju.Text;
            Pozycja.Masa = Masa.Value;
            Pozycja.Save();
            // On a form shown with ShowDialog, setting DialogResult closes it and returns OK to
            // the caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// InitializeComponent never assigns this, so Dispose only passes on to the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.DataPrzyjecia = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.NumerRodzaju = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.NazwaRodzaju = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Masa = new DevExpress.XtraEditors.SpinEdit();
            this.SuspendLayout();
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Data przyjęcia:";
            this.DataPrzyjecia.Location = new System.Drawing.Point(110, 12);
            this.DataPrzyjecia.Name = "DataPrzyjecia";
            this.DataPrzyjecia.Size = new System.Drawing.Size(250, 20);
            this.DataPrzyjecia.TabIndex = 0;
            this.labelControl2.Location = new System.Drawing.Point(12, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Numer rodzaju:";
            this.NumerRodzaju.Location = new System.Drawing.Point(110, 38);
            this.NumerRodzaju.Name = "NumerRodzaju";
            this.NumerRodzaju.Size = new System.Drawing.Size(250, 20);
            this.NumerRodzaju.TabIndex = 1;
            this.labelControl3.Location = new System.Drawing.Point(12, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Nazwa rodzaju:";
            this.NazwaRodzaju.Location = new System.Drawing.Point(110, 64);
            this.NazwaRodzaju.Name = "NazwaRodzaju";
            this.NazwaRodzaju.Size = new System.Drawing.Size(250, 20);
            this.NazwaRodzaju.TabIndex = 2;
            this.labelControl4.Location = new System.Drawing.Point(12, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Masa [Mg]:";
            this.Masa.Location = new System.Drawing.Point(110, 90);
            this.Masa.Name = "Masa";
            this.Masa.Size = new System.Drawing.Size(250, 20);
            this.Masa.TabIndex = 3;
            this.PrzyciskOK.Location = new System.Drawing.Point(204, 124);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskOK.TabIndex = 4;
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(285, 124);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskAnuluj.TabIndex = 5;
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(372, 159);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.DataPrzyjecia);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.NumerRodzaju);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.NazwaRodzaju);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.Masa);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RejestrPrzyjec_Edycja";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rejestr przyjęć - pozycja";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit DataPrzyjecia;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit NumerRodzaju;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit NazwaRodzaju;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit Masa;
    }
}
