/*
 * Dialog that asks for up to two invoice numbers. Numer and Numer2 are public, so the caller reads
 * their text after the form closes. OK and Anuluj close it with DialogResult OK or Cancel, and
 * Enter or Esc press them through AcceptButton and CancelButton.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace Allemex.Dodatki
{
    public class OknoNumerFVAT : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;
        /// <summary>
        /// These fields are public so the caller can fill them in before ShowDialog and read them
        /// afterwards.
        /// </summary>
        public TextEdit Numer;
        public TextEdit Numer2;
        public LabelControl Numer2_Etykieta;
        public LabelControl Numer_Etykieta;

        public OknoNumerFVAT()
        {
            InitializeComponent();
        }

        private void OknoNumerFVAT_Load(object sender, EventArgs e)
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
            this.PrzyciskOK = new SimpleButton();
            this.PrzyciskAnuluj = new SimpleButton();
            this.Numer = new TextEdit();
            this.Numer2 = new TextEdit();
            this.Numer2_Etykieta = new LabelControl();
            this.Numer_Etykieta = new LabelControl();
            this.SuspendLayout();
            // 
            // Numer_Etykieta
            // 
            this.Numer_Etykieta.Location = new System.Drawing.Point(12, 15);
            this.Numer_Etykieta.Name = "Numer_Etykieta";
            this.Numer_Etykieta.Text = "Numer:";
            // 
            // Numer
            // 
            this.Numer.Location = new System.Drawing.Point(100, 12);
            this.Numer.Name = "Numer";
            this.Numer.Size = new System.Drawing.Size(220, 20);
            this.Numer.TabIndex = 0;
            // 
            // Numer2_Etykieta
            // 
            this.Numer2_Etykieta.Location = new System.Drawing.Point(12, 41);
            this.Numer2_Etykieta.Name = "Numer2_Etykieta";
            this.Numer2_Etykieta.Text = "Numer 2:";
            // 
            // Numer2
            // 
            this.Numer2.Location = new System.Drawing.Point(100, 38);
            this.Numer2.Name = "Numer2";
            this.Numer2.Size = new System.Drawing.Size(220, 20);
            this.Numer2.TabIndex = 1;
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.DialogResult = DialogResult.OK;
            this.PrzyciskOK.Location = new System.Drawing.Point(164, 72);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskOK.TabIndex = 2;
            this.PrzyciskOK.Text = "OK";
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(245, 72);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskAnuluj.TabIndex = 3;
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // OknoNumerFVAT
            // 
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(332, 107);
            this.Controls.Add(this.Numer_Etykieta);
            this.Controls.Add(this.Numer);
            this.Controls.Add(this.Numer2_Etykieta);
            this.Controls.Add(this.Numer2);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OknoNumerFVAT";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Numer faktury";
            this.Load += new EventHandler(this.OknoNumerFVAT_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
