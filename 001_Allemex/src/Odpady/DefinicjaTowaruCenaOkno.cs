/*
 * Edits one extra product price line in a fixed-size dialog. The caller assigns DefinicjaCeny
 * before showing the form. Load copies its name and price into the editors, and OK copies them
 * back, saves the object and returns OK. Cancel closes without writing anything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady {
    /// <summary>
    /// Dialog for entering the name and price of an extra product price. The Cancel button closes
    /// it with DialogResult.Cancel; the OK button saves the line and closes it with OK.
    /// </summary>
    public class DefinicjaTowaruCenaOkno : DevExpress.XtraEditors.XtraForm {
        Towar_CenaDodatkowa _DefinicjaCeny;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit cena;
        private DevExpress.XtraEditors.ComboBoxEdit nazwa;
        private DevExpress.XtraEditors.LabelControl labelControl2;

        public DefinicjaTowaruCenaOkno() {
            InitializeComponent();
        }

        public Towar_CenaDodatkowa DefinicjaCeny {
            get => _DefinicjaCeny;
            set {
                _DefinicjaCeny = value;
            }
        }

        /// <summary>
        /// Load is the only place that fills the editors, so DefinicjaCeny must be set before the
        /// form is shown for existing values to appear.
        /// </summary>
        private void DefinicjaTowaruCenaOkno_Load(object sender, EventArgs e) {
            if (_DefinicjaCeny == null) return;
            nazwa.Text = _DefinicjaCeny.Nazwa;
            cena.Value = _DefinicjaCeny.Cena;
        }

        /// <summary>
        /// Writes the name and price into the price line and saves it, as the contractor price
        /// window does.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e) {
            // Values reach the object only here, so closing by Cancel, Escape or the window's
            // close button leaves the price line untouched.
            _DefinicjaCeny.Nazwa = nazwa.Text;
            _DefinicjaCeny.Cena = cena.Value;
            // Save runs before DialogResult is set, so if it throws the dialog stays open.
            _DefinicjaCeny.Save();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cena = new DevExpress.XtraEditors.CalcEdit();
            this.nazwa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.cena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(232, 76);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(90, 23);
            this.PrzyciskAnuluj.TabIndex = 5;
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.Location = new System.Drawing.Point(136, 76);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Size = new System.Drawing.Size(90, 23);
            this.PrzyciskOK.TabIndex = 4;
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Nazwa:";
            // 
            // nazwa
            // 
            this.nazwa.Location = new System.Drawing.Point(70, 12);
            this.nazwa.Name = "nazwa";
            this.nazwa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.nazwa.Size = new System.Drawing.Size(252, 20);
            this.nazwa.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(25, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Cena:";
            // 
            // cena
            // 
            this.cena.Location = new System.Drawing.Point(70, 38);
            this.cena.Name = "cena";
            this.cena.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cena.Size = new System.Drawing.Size(120, 20);
            this.cena.TabIndex = 3;
            // 
            // DefinicjaTowaruCenaOkno
            // 
            this.AcceptButton = this.PrzyciskOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(334, 111);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.cena);
            this.Controls.Add(this.nazwa);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DefinicjaTowaruCenaOkno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cena dodatkowa";
            this.Load += new System.EventHandler(this.DefinicjaTowaruCenaOkno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwa.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion


    }
}
