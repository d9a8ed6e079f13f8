/*
 * Loads or creates one DefinicjaCzesci in a unit of work owned by this form, copies its fields
 * into the text boxes when the form is shown, and on OK writes the trimmed texts back and commits.
 * The x properties must be set before the form is shown, since the Shown handler reads them.
 * Closing with Anuluj commits nothing.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// Edits one part of the parts catalogue in its own unit of work: the one of key xId, or a new
    /// one when xId is 0, which starts with the name, make and model given in xModel, xMarka and
    /// xTyp. The name is required.
    /// </summary>
    public class KatalogCzesci_Edycja : XtraForm
    {
        public int xId { get; set; }
        public string xModel { get; set; }
        public string xMarka { get; set; }
        public string xTyp { get; set; }

        /// <summary>
        /// Created together with the form, so each dialog instance edits through its own unit of
        /// work. Nothing reaches the store until CommitChanges in PrzyciskOK_Click.
        /// </summary>
        private readonly DevExpress.Xpo.UnitOfWork Sesja = Slowniki_DataContext.Instancja.UnitOfWork();
        private DefinicjaCzesci xCzesc;

        private TextEdit Nazwa;
        private TextEdit Rodzaj;
        private TextEdit Marka;
        private TextEdit Model;
        private TextEdit Polozenie;
        private TextEdit KodKreskowy;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;

        public KatalogCzesci_Edycja()
        {
            InitializeComponent();
        }

        private void KatalogCzesci_Edycja_Shown(object sender, EventArgs e)
        {
            xCzesc = xId != 0 ? Sesja.GetObjectByKey<DefinicjaCzesci>(xId) : null;
            // Also reached when xId names no stored part. The new part takes xModel as its name,
            // xMarka as its make and xTyp as its model, as assigned here.
            if (xCzesc == null) xCzesc = new DefinicjaCzesci(Sesja) { NazwaCzesci = xModel, Marka = xMarka, Model = xTyp };
            Text = xId != 0 ? "Część - edycja" : "Część - dodawanie";
            Nazwa.Text = xCzesc.NazwaCzesci;
            Rodzaj.Text = xCzesc.RodzajCzesci;
            Marka.Text = xCzesc.Marka;
            Model.Text = xCzesc.Model;
            Polozenie.Text = xCzesc.Polozenie;
            KodKreskowy.Text = xCzesc.KodKreskowy;
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name returns without setting DialogResult, so the dialog
            // stays open and nothing is saved.
            if (string.IsNullOrWhiteSpace(Nazwa.Text))
            {
                XtraMessageBox.Show("Podaj nazwę części.", Dialogi.Komunikat_Tytul(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            xCzesc.NazwaCzesci = Nazwa.Text.Trim();
            xCzesc.RodzajCzesci = Rodzaj.Text.Trim();
            xCzesc.Marka = Marka.Text.Trim();
            xCzesc.Model = Model.Text.Trim();
            xCzesc.Polozenie = Polozenie.Text.Trim();
            xCzesc.KodKreskowy = KodKreskowy.Text.Trim();
            xCzesc.Save();
            Sesja.CommitChanges();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.Nazwa = new TextEdit();
            this.Rodzaj = new TextEdit();
            this.Marka = new TextEdit();
            this.Model = new TextEdit();
            this.Polozenie = new TextEdit();
            this.KodKreskowy = new TextEdit();
            this.PrzyciskOK = new SimpleButton();
            this.PrzyciskAnuluj = new SimpleButton();
            this.SuspendLayout();
            this.Nazwa.Name = "Nazwa";
            this.Rodzaj.Name = "Rodzaj";
            this.Marka.Name = "Marka";
            this.Model.Name = "Model";
            this.Polozenie.Name = "Polozenie";
            this.KodKreskowy.Name = "KodKreskowy";
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Click += new EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            LayoutUtil.UlozPola(this, new Control[] { this.Nazwa, this.Rodzaj, this.Marka, this.Model, this.Polozenie, this.KodKreskowy }, new[] { "Nazwa części", "Rodzaj części", "Marka", "Model", "Położenie", "Kod kreskowy" }, this.PrzyciskOK, this.PrzyciskAnuluj);
            this.Name = "KatalogCzesci_Edycja";
            this.Shown += new EventHandler(this.KatalogCzesci_Edycja_Shown);
            this.ResumeLayout(false);
        }
    }
}
