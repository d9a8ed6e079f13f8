/*
 * Builds the account dialog in code and moves data between xModel and the editors in two steps.
 * Load copies every account field into its editor, and the OK click copies them all back and sets
 * DialogResult to OK, which ends a modal ShowDialog. xModel must be set before the window is
 * shown; Load skips filling the editors when it is null.
 */
using System;
using System.Windows.Forms;

namespace Allemex.Faktury
{
    /// <summary>
    /// Edit dialog of one bank account: shows the fields of xModel and writes them back to it on OK;
    /// Anuluj leaves the account untouched. The caller saves the account.
    /// </summary>
    public class KontoBankoweOkno : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit PoleNazwa, PoleNazwaBanku, PoleNumerRachunku, PoleNumerRozliczeniowy, PoleSWIFT, PoleUlica, PoleNumerDomu, PoleNumerLokalu, PoleMiasto, PoleKodPocztowy;
        private DevExpress.XtraEditors.CheckEdit PoleDomyslne;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK, PrzyciskAnuluj;

        public KontoBankoweOkno() => InitializeComponent();

        public KontoBankowe xModel { get; set; }

        private void KontoBankoweOkno_Load(object sender, EventArgs e)
        {
            if (xModel == null) return;
            PoleNazwa.Text = xModel.Nazwa;
            PoleNazwaBanku.Text = xModel.NazwaBanku;
            PoleNumerRachunku.Text = xModel.NumerRachunku;
            PoleNumerRozliczeniowy.Text = xModel.NumerRozliczeniowy;
            PoleSWIFT.Text = xModel.SWIFT;
            PoleUlica.Text = xModel.Ulica;
            PoleNumerDomu.Text = xModel.NumerDomu;
            PoleNumerLokalu.Text = xModel.NumerLokalu;
            PoleMiasto.Text = xModel.Miasto;
            PoleKodPocztowy.Text = xModel.KodPocztowy;
            PoleDomyslne.Checked = xModel.Domyslne;
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            xModel.Nazwa = PoleNazwa.Text;
            xModel.NazwaBanku = PoleNazwaBanku.Text;
            xModel.NumerRachunku = PoleNumerRachunku.Text;
            xModel.NumerRozliczeniowy = PoleNumerRozliczeniowy.Text;
            xModel.SWIFT = PoleSWIFT.Text;
            xModel.Ulica = PoleUlica.Text;
            xModel.NumerDomu = PoleNumerDomu.Text;
            xModel.NumerLokalu = PoleNumerLokalu.Text;
            xModel.Miasto = PoleMiasto.Text;
            xModel.KodPocztowy = PoleKodPocztowy.Text;
            xModel.Domyslne = PoleDomyslne.Checked;
            // Setting DialogResult on a modal form closes it, so no Close call is needed. Enter
            // also reaches this handler, because AcceptButton is this button.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The local Pole helper adds each editor to the layout control and also as a labelled row
        /// of root, so rows appear in the order of the calls below. Anuluj closes through its own
        /// DialogResult.Cancel and never touches xModel.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl1.Dock = DockStyle.Fill;
            var root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl1.Root = root;
            DevExpress.XtraEditors.TextEdit Pole(string etykieta)
            {
                var pole = new DevExpress.XtraEditors.TextEdit();
                this.layoutControl1.Controls.Add(pole);
                root.AddItem(etykieta, pole);
                return pole;
            }
            this.PoleNazwa = Pole("Nazwa");
            this.PoleNazwaBanku = Pole("Nazwa banku");
            this.PoleNumerRachunku = Pole("Numer rachunku");
            this.PoleNumerRozliczeniowy = Pole("Numer rozliczeniowy");
            this.PoleSWIFT = Pole("SWIFT");
            this.PoleUlica = Pole("Ulica");
            this.PoleNumerDomu = Pole("Numer domu");
            this.PoleNumerLokalu = Pole("Numer lokalu");
            this.PoleMiasto = Pole("Miasto");
            this.PoleKodPocztowy = Pole("Kod pocztowy");
            this.PoleDomyslne = new DevExpress.XtraEditors.CheckEdit { Text = "Domyślne" };
            this.layoutControl1.Controls.Add(this.PoleDomyslne);
            root.AddItem("", this.PoleDomyslne);
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton { Text = "OK" };
            this.PrzyciskOK.Click += new EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            root.AddItem("", this.PrzyciskOK);
            root.AddItem("", this.PrzyciskAnuluj);
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(420, 420);
            this.Controls.Add(this.layoutControl1);
            this.Name = "KontoBankoweOkno";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Konto bankowe";
            this.Load += new EventHandler(this.KontoBankoweOkno_Load);
        }
    }
}
