/*
 * Edits the cancel reason of one pick-up: Load copies xModel.Powod_Anulowania into the text box,
 * OK writes the text back and closes with DialogResult.OK, and Anuluj closes with Cancel without
 * writing anything.
 */
using System;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>
    /// The editor of a pick-up of a transport order: it shows the pick-up's cancel reason; OK
    /// copies it into the pick-up, which the order window's session stores when the order is saved.
    /// </summary>
    public partial class ZlecenieTransportowe_Zlecenie_Okno : DevExpress.XtraEditors.XtraForm
    {
        public ZlecenieTransportowe_Zlecenie_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be assigned before the window is shown, since Load reads it without a null check.
        /// </summary>
        public ZlecenieTransportowe_Zlecenie xModel { get; set; }

        private void ZlecenieTransportowe_Zlecenie_Okno_Load(object sender, EventArgs e)
        {
            Powod_Anulowania.Text = xModel.Powod_Anulowania;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            xModel.Powod_Anulowania = Powod_Anulowania.Text;
            // Setting DialogResult lets a caller of ShowDialog tell a kept edit from a cancelled
            // one.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.Powod_Anulowania = new DevExpress.XtraEditors.TextEdit();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // Powod_Anulowania
            // 
            this.Powod_Anulowania.Location = new System.Drawing.Point(12, 12);
            this.Powod_Anulowania.Name = "Powod_Anulowania";
            this.Powod_Anulowania.Size = new System.Drawing.Size(300, 20);
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.Location = new System.Drawing.Point(156, 44);
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Size = new System.Drawing.Size(75, 23);
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            // 
            // Przycisk_Anuluj
            // 
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Location = new System.Drawing.Point(237, 44);
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Size = new System.Drawing.Size(75, 23);
            this.Przycisk_Anuluj.Text = "Anuluj";
            // 
            // ZlecenieTransportowe_Zlecenie_Okno
            // 
            this.ClientSize = new System.Drawing.Size(324, 79);
            this.Controls.Add(this.Powod_Anulowania);
            this.Controls.Add(this.Przycisk_OK);
            this.Controls.Add(this.Przycisk_Anuluj);
            this.Name = "ZlecenieTransportowe_Zlecenie_Okno";
            this.Text = "Zlecenie";
            this.Load += new System.EventHandler(this.ZlecenieTransportowe_Zlecenie_Okno_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit Powod_Anulowania;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
    }
}
