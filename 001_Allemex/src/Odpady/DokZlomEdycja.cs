/*
 * Edits a waste origin source in place. The constructor copies the source's fields into the
 * editors, and OK copies them back, so Cancel leaves the source unchanged. The OPERSRKO window
 * inherits all of this behaviour and changes only the form's Name.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// Edit window of a waste origin source (code, name, default flag), as the list of sources opens
    /// it. OK copies the editors into the source and closes with OK; the caller saves it.
    /// </summary>
    public class DokZlomEdycjaKONTROLKA : XtraForm
    {
        private readonly ZrodloPochodzeniaOdpadu xModel;
        private LabelControl labelKod;
        private TextEdit Kod;
        private LabelControl labelNazwa;
        private TextEdit ZrodloPochodzenia;
        private CheckEdit Domyslne;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;

        /// <summary>Opis, when given, is the window's title; otherwise the title tells adding from changing.</summary>
        public DokZlomEdycjaKONTROLKA(ZrodloPochodzeniaOdpadu Zrodlo, string Opis, eTryOkna Tryb)
        {
            InitializeComponent();
            xModel = Zrodlo;
            // The title is Opis when it is non-empty; otherwise every mode other than Dodaj gets
            // the change title.
            Text = !string.IsNullOrEmpty(Opis) ? Opis : Tryb == eTryOkna.Dodaj ? "Dodawanie źródła pochodzenia odpadu" : "Modyfikacja źródła pochodzenia odpadu";
            Kod.Text = Zrodlo.Kod;
            ZrodloPochodzenia.Text = Zrodlo.ZrodloPochodzenia;
            Domyslne.Checked = Zrodlo.Domyslne;
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // Only the name is required: a blank or whitespace-only name keeps the window open
            // with a warning, while an empty code is accepted.
            if (string.IsNullOrWhiteSpace(ZrodloPochodzenia.Text))
            {
                XtraMessageBox.Show("Nie podano nazwy źródła pochodzenia!", "Uwaga!");
                return;
            }

            // The texts are stored exactly as typed, surrounding spaces included.
            xModel.Kod = Kod.Text;
            xModel.ZrodloPochodzenia = ZrodloPochodzenia.Text;
            xModel.Domyslne = Domyslne.Checked;
            // Setting DialogResult closes the modal window; nothing is saved at this point.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.labelKod = new LabelControl();
            this.Kod = new TextEdit();
            this.labelNazwa = new LabelControl();
            this.ZrodloPochodzenia = new TextEdit();
            this.Domyslne = new CheckEdit();
            this.PrzyciskOK = new SimpleButton();
            this.PrzyciskAnuluj = new SimpleButton();
            this.SuspendLayout();
            this.labelKod.Location = new System.Drawing.Point(12, 15);
            this.labelKod.Text = "Kod";
            this.Kod.Location = new System.Drawing.Point(110, 12);
            this.Kod.Name = "Kod";
            this.Kod.Size = new System.Drawing.Size(120, 20);
            this.labelNazwa.Location = new System.Drawing.Point(12, 41);
            this.labelNazwa.Text = "Źródło pochodzenia";
            this.ZrodloPochodzenia.Location = new System.Drawing.Point(110, 38);
            this.ZrodloPochodzenia.Name = "ZrodloPochodzenia";
            this.ZrodloPochodzenia.Size = new System.Drawing.Size(300, 20);
            this.Domyslne.Location = new System.Drawing.Point(110, 64);
            this.Domyslne.Name = "Domyslne";
            this.Domyslne.Properties.Caption = "Domyślne";
            this.Domyslne.Size = new System.Drawing.Size(120, 20);
            this.PrzyciskOK.Location = new System.Drawing.Point(254, 96);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(335, 96);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(424, 131);
            this.Controls.Add(this.labelKod);
            this.Controls.Add(this.Kod);
            this.Controls.Add(this.labelNazwa);
            this.Controls.Add(this.ZrodloPochodzenia);
            this.Controls.Add(this.Domyslne);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "DokZlomEdycjaKONTROLKA";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// The same edit window of a waste origin source in the variant of the installations set up as
    /// OPERSRKO (Simple.Plik().AdresPlikuEcho).
    /// </summary>
    public class DokZlomEdycjaOPERSRKO : DokZlomEdycjaKONTROLKA
    {
        public DokZlomEdycjaOPERSRKO(ZrodloPochodzeniaOdpadu Zrodlo, string Opis, eTryOkna Tryb) : base(Zrodlo, Opis, Tryb)
        {
            // Only the form's Name differs from the base window; the title, the fields and the OK
            // handling are all inherited.
            Name = "DokZlomEdycjaOPERSRKO";
        }
    }
}
