/*
 * Dialog for one report position: equipment name, group number, kind number and waste code. Each
 * is held in an editable public text box that the caller reads after the dialog closes. The two
 * links fill these boxes from chooser dialogs, and OK and Cancel close the form with the matching
 * DialogResult.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Raporty
{
    public partial class RaportPDSPozycja_Okno : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzSprzet;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKodOdpadu;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit3;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit4;
        /// <summary>
        /// Public so the caller can read the entered values; they can be typed in directly as well
        /// as filled by the links.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit NazwaSprzetu;
        public DevExpress.XtraEditors.TextEdit KodOdpadu;
        public DevExpress.XtraEditors.TextEdit NumerGrupy;
        public DevExpress.XtraEditors.TextEdit NumerRodzaju;

        public RaportPDSPozycja_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// On OK the three equipment fields are overwritten from the chosen item; cancelling leaves
        /// them as they were.
        /// </summary>
        private void Link_WybierzSprzet_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            OdpadyLokalne.WyborSprzetuOkno okno = new Allemex.OdpadyLokalne.WyborSprzetuOkno();
            if (okno.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                NazwaSprzetu.EditValue = okno.Sprzet.Nazwa;
                NumerGrupy.EditValue = okno.Sprzet.NumerGrupy;
                NumerRodzaju.EditValue = okno.Sprzet.NumerRodzaju;
            }
        }

        private void Link_WybierzKodOdpadu_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Allemex.OdpadyLokalne.WyborKataloguOdpadowOkno okno = new Allemex.OdpadyLokalne.WyborKataloguOdpadowOkno();
            if (okno.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Only catalog entries with Klasa above 4 fill the code: class 5 is accepted,
                // while class 4 shows a message and leaves KodOdpadu unchanged.
                if (okno.Wskazanie.Klasa > 4)
                {
                    KodOdpadu.EditValue = okno.Wskazanie.Numer;
                }
                else
                {
                    MessageBox.Show("Wybrana pozycja katalogu odpadów nie może zostać użyta.");
                }
            }
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.NazwaSprzetu = new DevExpress.XtraEditors.TextEdit();
            this.NumerGrupy = new DevExpress.XtraEditors.TextEdit();
            this.NumerRodzaju = new DevExpress.XtraEditors.TextEdit();
            this.KodOdpadu = new DevExpress.XtraEditors.TextEdit();
            this.Link_WybierzSprzet = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_WybierzKodOdpadu = new DevExpress.XtraEditors.HyperLinkEdit();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Text = "Nazwa sprzętu";
            this.NazwaSprzetu.Location = new System.Drawing.Point(120, 12);
            this.NazwaSprzetu.Size = new System.Drawing.Size(240, 20);
            this.NazwaSprzetu.Name = "NazwaSprzetu";
            this.Link_WybierzSprzet.Location = new System.Drawing.Point(366, 12);
            this.Link_WybierzSprzet.Size = new System.Drawing.Size(60, 20);
            this.Link_WybierzSprzet.Name = "Link_WybierzSprzet";
            this.Link_WybierzSprzet.EditValue = "Wybierz";
            this.Link_WybierzSprzet.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzSprzet_OpenLink);
            this.labelControl2.Location = new System.Drawing.Point(12, 41);
            this.labelControl2.Text = "Numer grupy";
            this.NumerGrupy.Location = new System.Drawing.Point(120, 38);
            this.NumerGrupy.Size = new System.Drawing.Size(240, 20);
            this.NumerGrupy.Name = "NumerGrupy";
            this.labelControl3.Location = new System.Drawing.Point(12, 67);
            this.labelControl3.Text = "Numer rodzaju";
            this.NumerRodzaju.Location = new System.Drawing.Point(120, 64);
            this.NumerRodzaju.Size = new System.Drawing.Size(240, 20);
            this.NumerRodzaju.Name = "NumerRodzaju";
            this.labelControl4.Location = new System.Drawing.Point(12, 93);
            this.labelControl4.Text = "Kod odpadu";
            this.KodOdpadu.Location = new System.Drawing.Point(120, 90);
            this.KodOdpadu.Size = new System.Drawing.Size(240, 20);
            this.KodOdpadu.Name = "KodOdpadu";
            this.Link_WybierzKodOdpadu.Location = new System.Drawing.Point(366, 90);
            this.Link_WybierzKodOdpadu.Size = new System.Drawing.Size(60, 20);
            this.Link_WybierzKodOdpadu.Name = "Link_WybierzKodOdpadu";
            this.Link_WybierzKodOdpadu.EditValue = "Wybierz";
            this.Link_WybierzKodOdpadu.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKodOdpadu_OpenLink);
            this.PrzyciskOK.Location = new System.Drawing.Point(250, 124);
            this.PrzyciskOK.Size = new System.Drawing.Size(85, 23);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(341, 124);
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(85, 23);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(438, 159);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.NazwaSprzetu, this.Link_WybierzSprzet, this.labelControl2, this.NumerGrupy, this.labelControl3, this.NumerRodzaju, this.labelControl4, this.KodOdpadu, this.Link_WybierzKodOdpadu, this.PrzyciskOK, this.PrzyciskAnuluj });
            this.Name = "RaportPDSPozycja_Okno";
            this.Text = "Pozycja raportu";
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
