/*
 * Collects one vehicle intake in a dialog and stores it. On load it creates a new
 * xPrzyjeciePojazdu in the form's own unit of work, fills the warehouse list and copies the
 * model's defaults into the editors. On OK it checks make, model and warehouse, copies every
 * editor back into the model (texts trimmed) and calls Zapisz. xModel stays bound to that unit of
 * work, which is released when the form is disposed.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Allemex.Odpady.DemontazPojazdow;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// Takes a vehicle in: a new intake (xPrzyjeciePojazdu) in its own unit of work, whose OK stores it
    /// through Zapisz, which puts the vehicle (xMagazynSamochodow) into the chosen vehicle warehouse.
    /// </summary>
    public class PrzyjeciePojazdu_Okno : XtraForm
    {
        /// <summary>
        /// The session of xModel and of every warehouse offered in Magazyn, so the selected
        /// warehouse can be assigned to the model without crossing sessions.
        /// </summary>
        private readonly DevExpress.Xpo.UnitOfWork Sesja = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer);
        /// <summary>
        /// Null until Load runs. It is created once there and filled from the editors on OK.
        /// </summary>
        public xPrzyjeciePojazdu xModel { get; private set; }

        private TextEdit Numer;
        private DateEdit DataWystawienia;
        private TextEdit WlascicielNazwa;
        private TextEdit Marka;
        private TextEdit Model;
        private TextEdit NumerVin;
        private TextEdit NumerRejestracyjny;
        private SpinEdit RokProdukcji;
        private TextEdit Kategoria;
        private CalcEdit MasaPojazdu;
        private TextEdit KodOdpadu;
        private TextEdit RodzajOdpadu;
        private CheckEdit Kompletny;
        private CalcEdit CenaNetto;
        private ComboBoxEdit Magazyn;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;

        public PrzyjeciePojazdu_Okno()
        {
            InitializeComponent();
        }

        private void PrzyjeciePojazdu_Okno_Load(object sender, EventArgs e)
        {
            // Defaults are today's date and year, a complete vehicle and a fixed waste code.
            // Kategoria and RodzajOdpadu keep the model's own initial values, which the editors
            // below then show.
            xModel = new xPrzyjeciePojazdu(Sesja) { DataWystawienia = DateTime.Today, Kompletny = true, KodOdpadu = "16 01 04*", RokProdukcji = DateTime.Today.Year };
            // GenerujListe makes the default warehouse when there is none, in a unit of work of its own; read them after it.
            MagazynPojazdow.GenerujListe(Sesja);
            foreach (MagazynPojazdow m in new DevExpress.Xpo.XPCollection<MagazynPojazdow>(Sesja)) Magazyn.Properties.Items.Add(m);
            // If several warehouses are flagged Domyslny, the last one in the list is selected. If
            // none is, nothing is selected and OK refuses to save until one is chosen.
            foreach (MagazynPojazdow m in Magazyn.Properties.Items) if (m.Domyslny) Magazyn.SelectedItem = m;
            DataWystawienia.DateTime = xModel.DataWystawienia;
            RokProdukcji.EditValue = xModel.RokProdukcji;
            Kategoria.Text = xModel.Kategoria;
            KodOdpadu.Text = xModel.KodOdpadu;
            RodzajOdpadu.Text = xModel.RodzajOdpadu;
            Kompletny.Checked = xModel.Kompletny;
            // Mass and price start at 0 in the editors, not from the model. OK reads them back
            // through EditValue.
            MasaPojazdu.EditValue = 0m;
            CenaNetto.EditValue = 0m;
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // The pattern match both rejects an empty selection and binds WybranyMagazyn for use
            // below.
            if (string.IsNullOrWhiteSpace(Marka.Text) || string.IsNullOrWhiteSpace(Model.Text) || !(Magazyn.SelectedItem is MagazynPojazdow WybranyMagazyn))
            {
                XtraMessageBox.Show("Podaj markę i model pojazdu oraz magazyn pojazdów.", Dialogi.Komunikat_Tytul(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            xModel.Numer = Numer.Text.Trim();
            xModel.DataWystawienia = DataWystawienia.DateTime;
            xModel.WlascicielNazwa = WlascicielNazwa.Text.Trim();
            xModel.Marka = Marka.Text.Trim();
            xModel.Model = Model.Text.Trim();
            xModel.NumerVin = NumerVin.Text.Trim();
            xModel.NumerRejestracyjny = NumerRejestracyjny.Text.Trim();
            xModel.RokProdukcji = Convert.ToInt32(RokProdukcji.Value);
            xModel.Kategoria = Kategoria.Text.Trim();
            // A cleared editor has a null EditValue, which is stored as 0.
            xModel.MasaPojazdu = Convert.ToDecimal(MasaPojazdu.EditValue ?? 0m);
            xModel.KodOdpadu = KodOdpadu.Text.Trim();
            xModel.RodzajOdpadu = RodzajOdpadu.Text.Trim();
            xModel.Kompletny = Kompletny.Checked;
            xModel.CenaNetto = Convert.ToDecimal(CenaNetto.EditValue ?? 0m);
            xModel.Magazyn = WybranyMagazyn;
            // The dialog result is set only after Zapisz returns, so if it throws the window stays
            // open.
            xModel.Zapisz();
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the unit of work that xModel and the listed warehouses belong to.
            if (disposing) Sesja.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Numer = new TextEdit();
            this.DataWystawienia = new DateEdit();
            this.WlascicielNazwa = new TextEdit();
            this.Marka = new TextEdit();
            this.Model = new TextEdit();
            this.NumerVin = new TextEdit();
            this.NumerRejestracyjny = new TextEdit();
            this.RokProdukcji = new SpinEdit();
            this.Kategoria = new TextEdit();
            this.MasaPojazdu = new CalcEdit();
            this.KodOdpadu = new TextEdit();
            this.RodzajOdpadu = new TextEdit();
            this.Kompletny = new CheckEdit();
            this.CenaNetto = new CalcEdit();
            this.Magazyn = new ComboBoxEdit();
            this.PrzyciskOK = new SimpleButton();
            this.PrzyciskAnuluj = new SimpleButton();
            this.SuspendLayout();
            this.Numer.Name = "Numer";
            this.DataWystawienia.Name = "DataWystawienia";
            this.WlascicielNazwa.Name = "WlascicielNazwa";
            this.Marka.Name = "Marka";
            this.Model.Name = "Model";
            this.NumerVin.Name = "NumerVin";
            this.NumerRejestracyjny.Name = "NumerRejestracyjny";
            this.RokProdukcji.Name = "RokProdukcji";
            this.Kategoria.Name = "Kategoria";
            this.MasaPojazdu.Name = "MasaPojazdu";
            this.KodOdpadu.Name = "KodOdpadu";
            this.RodzajOdpadu.Name = "RodzajOdpadu";
            this.Kompletny.Name = "Kompletny";
            this.Kompletny.Properties.Caption = "Kompletny";
            this.CenaNetto.Name = "CenaNetto";
            this.Magazyn.Name = "Magazyn";
            this.Magazyn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Click += new EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            LayoutUtil.UlozPola(this, new Control[] { this.Numer, this.DataWystawienia, this.WlascicielNazwa, this.Marka, this.Model, this.NumerVin, this.NumerRejestracyjny, this.RokProdukcji, this.Kategoria, this.MasaPojazdu, this.KodOdpadu, this.RodzajOdpadu, this.Kompletny, this.CenaNetto, this.Magazyn },
                new[] { "Numer", "Data przyjęcia", "Właściciel", "Marka", "Model", "Numer VIN", "Nr rejestracyjny", "Rok produkcji", "Kategoria", "Masa pojazdu [kg]", "Kod odpadu", "Rodzaj odpadu", "", "Cena netto", "Magazyn pojazdów" }, this.PrzyciskOK, this.PrzyciskAnuluj);
            this.AcceptButton = this.PrzyciskOK;
            this.Name = "PrzyjeciePojazdu_Okno";
            this.Text = "Przyjęcie pojazdu";
            this.Load += new EventHandler(this.PrzyjeciePojazdu_Okno_Load);
            this.ResumeLayout(false);
        }
    }
}
