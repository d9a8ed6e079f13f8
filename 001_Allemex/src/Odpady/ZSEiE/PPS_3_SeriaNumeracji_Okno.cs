/*
 * Modal dialog that edits the name and pattern of the series assigned to Seria before it is shown.
 * Load copies both values into text boxes, OK writes them back and saves, and Cancel closes
 * without saving.
 */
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
            // Seria must be set before the form loads, because a null Seria throws here.
            Nazwa.Text = Seria.Nazwa;
            DefinicjaSerii.Text = Seria.Seria;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            Seria.Nazwa = Nazwa.Text;
            Seria.Seria = DefinicjaSerii.Text;
            // The save happens inside the click handler, before the OK DialogResult closes the
            // dialog.
            Seria.Save();
        }

        private void InitializeComponent()
        {
            Nazwa = new TextEdit();
            DefinicjaSerii = new TextEdit();
            labelControl1 = new LabelControl();
            labelControl2 = new LabelControl();
            Przycisk_OK = new SimpleButton();
            Przycisk_Anuluj = new SimpleButton();
            SuspendLayout();

            labelControl1.Location = new System.Drawing.Point(12, 15);
            labelControl1.Text = "Nazwa:";
            Nazwa.Location = new System.Drawing.Point(110, 12);
            Nazwa.Name = "Nazwa";
            Nazwa.Size = new System.Drawing.Size(220, 20);
            labelControl2.Location = new System.Drawing.Point(12, 41);
            labelControl2.Text = "Definicja serii:";
            DefinicjaSerii.Location = new System.Drawing.Point(110, 38);
            DefinicjaSerii.Name = "DefinicjaSerii";
            DefinicjaSerii.Size = new System.Drawing.Size(220, 20);
            Przycisk_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            Przycisk_OK.Location = new System.Drawing.Point(174, 72);
            Przycisk_OK.Name = "Przycisk_OK";
            Przycisk_OK.Text = "OK";
            Przycisk_OK.Click += Przycisk_OK_Click;
            Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Przycisk_Anuluj.Location = new System.Drawing.Point(255, 72);
            Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            Przycisk_Anuluj.Text = "Anuluj";

            AcceptButton = Przycisk_OK;
            CancelButton = Przycisk_Anuluj;
            ClientSize = new System.Drawing.Size(344, 107);
            Controls.AddRange(new System.Windows.Forms.Control[] { labelControl1, Nazwa, labelControl2, DefinicjaSerii, Przycisk_OK, Przycisk_Anuluj });
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Name = "PPS_3_SeriaNumeracji_Okno";
            Text = "Seria numeracji PPS-3";
            Load += PPS_3_SeriaNumeracji_Okno_Load;
            ResumeLayout(false);
        }
    }
}
