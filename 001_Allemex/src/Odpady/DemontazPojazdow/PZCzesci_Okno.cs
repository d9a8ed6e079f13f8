/*
 * A small dialog bound to one part sale record. The constructor fills the date editor from the
 * record, and only the OK handler writes back, storing the sale and then its part. Cancel leaves
 * both untouched, since its button only sets DialogResult.Cancel and closes the window.
 */
using System;
using System.Windows.Forms;

namespace Allemex.Odpady.DemontazPojazdow
{
    /// <summary>
    /// The date of a part's sale, opened from the parts sales list to enter or change it. OK stores
    /// the date on the sale and makes it the part's last sale.
    /// </summary>
    public class PZCzesci_Okno : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl Etykieta_DataSprzedazy;
        private DevExpress.XtraEditors.DateEdit DataSprzedazy;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;

        private readonly MagazynPojazdy_Czesci_Wydanie Rekord;

        public PZCzesci_Okno(MagazynPojazdy_Czesci_Wydanie rekord)
        {
            InitializeComponent();
            this.Rekord = rekord;
            // A record with no date yet (DateTime.MinValue) opens on today's date, so the editor
            // never starts at year one.
            this.DataSprzedazy.DateTime = rekord.DataWydania == DateTime.MinValue ? DateTime.Today : rekord.DataWydania;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            this.Rekord.DataWydania = this.DataSprzedazy.DateTime;
            // A sale with no part only stores its own date; this check and the null-conditional
            // save below skip the part entirely.
            if (this.Rekord.Czesc != null) this.Rekord.Czesc.OstatniSprzedaz = this.Rekord;
            this.Rekord.Save();
            this.Rekord.Czesc?.Save();
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.Etykieta_DataSprzedazy = new DevExpress.XtraEditors.LabelControl();
            this.DataSprzedazy = new DevExpress.XtraEditors.DateEdit();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // Etykieta_DataSprzedazy
            // 
            this.Etykieta_DataSprzedazy.Location = new System.Drawing.Point(12, 15);
            this.Etykieta_DataSprzedazy.Name = "Etykieta_DataSprzedazy";
            this.Etykieta_DataSprzedazy.Text = "Data sprzedaży";
            // 
            // DataSprzedazy
            // 
            this.DataSprzedazy.Location = new System.Drawing.Point(110, 12);
            this.DataSprzedazy.Name = "DataSprzedazy";
            this.DataSprzedazy.Size = new System.Drawing.Size(150, 20);
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.Location = new System.Drawing.Point(104, 48);
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Size = new System.Drawing.Size(75, 23);
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            // 
            // Przycisk_Anuluj
            // 
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Location = new System.Drawing.Point(185, 48);
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Size = new System.Drawing.Size(75, 23);
            this.Przycisk_Anuluj.Text = "Anuluj";
            // 
            // PZCzesci_Okno
            // 
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(272, 83);
            this.Controls.Add(this.Etykieta_DataSprzedazy);
            this.Controls.Add(this.DataSprzedazy);
            this.Controls.Add(this.Przycisk_OK);
            this.Controls.Add(this.Przycisk_Anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "PZCzesci_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Data sprzedaży części";
            this.ResumeLayout(false);
        }
    }
}
