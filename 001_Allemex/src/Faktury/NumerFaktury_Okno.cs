/*
 * Small fixed modal dialog asking for an invoice number. OK and Anuluj set DialogResult directly,
 * Enter and Esc act as them, and the caller then reads NumerDokumentu.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Allemex.Dodatki;

namespace Allemex.Faktury
{
    public class NumerFaktury_Okno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit Numer;

        public NumerFaktury_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The edit's raw text, not trimmed or checked. It is empty when nothing was typed.
        /// </summary>
        public string NumerDokumentu
        {
            get
            {
                return Numer.Text;
            }
        }

        private void NumerFaktury_Okno_Load(object sender, EventArgs e)
        {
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
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Numer = new DevExpress.XtraEditors.TextEdit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Numer faktury:";
            // 
            // Numer
            // 
            this.Numer.Location = new System.Drawing.Point(100, 12);
            this.Numer.Name = "Numer";
            this.Numer.Size = new System.Drawing.Size(200, 20);
            this.Numer.TabIndex = 0;
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Przycisk_OK.Location = new System.Drawing.Point(144, 45);
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Size = new System.Drawing.Size(75, 23);
            this.Przycisk_OK.TabIndex = 1;
            this.Przycisk_OK.Text = "OK";
            // 
            // Przycisk_Anuluj
            // 
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Location = new System.Drawing.Point(225, 45);
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Size = new System.Drawing.Size(75, 23);
            this.Przycisk_Anuluj.TabIndex = 2;
            this.Przycisk_Anuluj.Text = "Anuluj";
            // 
            // NumerFaktury_Okno
            // 
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(314, 80);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.Numer);
            this.Controls.Add(this.Przycisk_OK);
            this.Controls.Add(this.Przycisk_Anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NumerFaktury_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Numer faktury";
            this.Load += new System.EventHandler(this.NumerFaktury_Okno_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
