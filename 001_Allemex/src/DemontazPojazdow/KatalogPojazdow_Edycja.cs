/*
 * Loads or creates one Pojazd in the form's own unit of work and shows its fields when the form
 * appears. On OK it checks the required fields, writes the trimmed values back, stamps
 * Zmodyfikowano and commits. xId must be set before the form is shown, and Anuluj leaves the unit
 * of work uncommitted.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// Edits one catalogue vehicle in its own unit of work: the one of key xId, or a new one when
    /// xId is 0. Name, make and model are required.
    /// </summary>
    public class KatalogPojazdow_Edycja : XtraForm
    {
        public int xId { get; set; }

        private readonly DevExpress.Xpo.UnitOfWork Sesja = Slowniki_DataContext.Instancja.UnitOfWork();
        private Pojazd xModel;

        private TextEdit Nazwa;
        private TextEdit Marka;
        private TextEdit Model;
        private TextEdit Kategoria;
        private SpinEdit RokProdukcji;
        private CalcEdit Masa;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;

        public KatalogPojazdow_Edycja()
        {
            InitializeComponent();
        }

        private void KatalogPojazdow_Edycja_Shown(object sender, EventArgs e)
        {
            xModel = xId != 0 ? Sesja.GetObjectByKey<Pojazd>(xId) : null;
            // A new vehicle, or one whose xId was not found, starts with the current year as its
            // production year.
            if (xModel == null) xModel = new Pojazd(Sesja) { RokProdukcji = DateTime.Today.Year };
            Text = xId != 0 ? "Pojazd - edycja" : "Pojazd - dodawanie";
            Nazwa.Text = xModel.Nazwa;
            Marka.Text = xModel.Marka;
            Model.Text = xModel.Model;
            Kategoria.Text = xModel.Kategoria;
            RokProdukcji.EditValue = xModel.RokProdukcji;
            Masa.EditValue = xModel.Masa;
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // If any of the three required fields is blank, the dialog stays open and nothing is
            // saved. Kategoria, year and mass are not checked.
            if (string.IsNullOrWhiteSpace(Nazwa.Text) || string.IsNullOrWhiteSpace(Marka.Text) || string.IsNullOrWhiteSpace(Model.Text))
            {
                XtraMessageBox.Show("Podaj nazwę, markę i model pojazdu.", Dialogi.Komunikat_Tytul(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            xModel.Nazwa = Nazwa.Text.Trim();
            xModel.Marka = Marka.Text.Trim();
            xModel.Model = Model.Text.Trim();
            xModel.Kategoria = Kategoria.Text.Trim();
            // SpinEdit.Value is a decimal, so the year is converted to int. An empty mass editor
            // has a null EditValue, which is stored as 0.
            xModel.RokProdukcji = Convert.ToInt32(RokProdukcji.Value);
            xModel.Masa = Convert.ToDecimal(Masa.EditValue ?? 0m);
            // Set on every save, whether the vehicle is new or edited, just before Save and the
            // commit.
            xModel.Zmodyfikowano = DateTime.Now;
            xModel.Save();
            Sesja.CommitChanges();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.Nazwa = new TextEdit();
            this.Marka = new TextEdit();
            this.Model = new TextEdit();
            this.Kategoria = new TextEdit();
            this.RokProdukcji = new SpinEdit();
            this.Masa = new CalcEdit();
            this.PrzyciskOK = new SimpleButton();
            this.PrzyciskAnuluj = new SimpleButton();
            this.SuspendLayout();
            this.Nazwa.Name = "Nazwa";
            this.Marka.Name = "Marka";
            this.Model.Name = "Model";
            this.Kategoria.Name = "Kategoria";
            this.RokProdukcji.Name = "RokProdukcji";
            this.Masa.Name = "Masa";
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Click += new EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            LayoutUtil.UlozPola(this, new Control[] { this.Nazwa, this.Marka, this.Model, this.Kategoria, this.RokProdukcji, this.Masa }, new[] { "Nazwa (typ)", "Marka", "Model", "Kategoria", "Rok produkcji", "Masa [kg]" }, this.PrzyciskOK, this.PrzyciskAnuluj);
            this.Name = "KatalogPojazdow_Edycja";
            this.Shown += new EventHandler(this.KatalogPojazdow_Edycja_Shown);
            this.ResumeLayout(false);
        }
    }
}
