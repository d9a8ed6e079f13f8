/*
 * Edits one PWO waste document held in xModel, which must be set before the form loads because
 * Load reads its Session. Load copies the model into the editors and fills defaults where the
 * model has none: the default series and warehouse, today's date and the unit kg. The waste-code
 * link fills the code and kind editors. OK copies the editors back, draws a number if needed,
 * derives the net value, saves, and closes the dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// A PWO document (waste generated), one waste a document: series, number, date, warehouse, waste
    /// code (picked in the waste catalogue) and kind, goods name, quantity, unit, net price (value =
    /// quantity × price), reason and comment. OK writes it (one without a number takes its series'
    /// next one) and saves it in its session.
    /// </summary>
    public class xPWO_Okno : OknoFormularza
    {
        public xPWO xModel { get; set; }

        private TextEdit Numer, KodOdpadu, NazwaTowaru, Jednostka, PowodPowstania;
        private DateEdit DataWystawienia;
        private ComboBoxEdit cmbSeria, cmbMagazyn;
        private HyperLinkEdit Link_WybierzKodOdpadu;
        private MemoEdit RodzajOdpadu, Komentarz;
        private CalcEdit Ilosc, CenaNetto;

        public xPWO_Okno()
        {
            InitializeComponent();
        }

        private void xPWO_Okno_Load(object sender, EventArgs e)
        {
            // A database without PWO series gets the default one first, so that the list offers it.
            var Serie = PWO_SeriaDokumentow.GenerujListe(xModel.Session);
            if (Serie.Count == 0) { PWO_SeriaDokumentow.UtworzDomyslne(); Serie = PWO_SeriaDokumentow.GenerujListe(xModel.Session); }
            cmbSeria.Properties.Items.AddRange(Serie.ToArray());
            // The series flagged Domyslna is selected first; a model that already has a series
            // then replaces that choice through Wybierz.
            cmbSeria.SelectedItem = Serie.FirstOrDefault(s => s.Domyslna);
            if (xModel.Seria != null) PWO_SeriaDokumentow.Wybierz(cmbSeria, xModel.Seria);
            cmbMagazyn.Properties.Items.AddRange(new XPCollection<Magazyn>(xModel.Session).ToArray());
            // The model's own warehouse wins; otherwise the first one flagged Domyslny is used, or
            // none when no warehouse is flagged.
            cmbMagazyn.SelectedItem = xModel.Magazyn ?? new XPCollection<Magazyn>(xModel.Session).FirstOrDefault(m => m.Domyslny);
            Numer.Text = xModel.Numer;
            // DateTime.MinValue marks a date never set, so a new document starts on today.
            DataWystawienia.DateTime = xModel.DataWystawienia == DateTime.MinValue ? DateTime.Today : xModel.DataWystawienia;
            KodOdpadu.Text = xModel.KodOdpadu;
            RodzajOdpadu.Text = xModel.RodzajOdpadu;
            NazwaTowaru.Text = xModel.NazwaTowaru;
            Ilosc.Value = xModel.Ilosc;
            // A null or empty unit shows as kg, so a new document defaults to kilograms.
            Jednostka.Text = string.IsNullOrEmpty(xModel.Jednostka) ? "kg" : xModel.Jednostka;
            CenaNetto.Value = xModel.CenaNetto;
            PowodPowstania.Text = xModel.PowodPowstania;
            Komentarz.Text = xModel.Komentarz;
        }

        private void Link_WybierzKodOdpadu_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Marking the event handled stops the editor from opening its text as a link; the
            // catalogue pick runs instead.
            e.Handled = true;
            WybierzKodOdpadu(KodOdpadu, RodzajOdpadu);
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            xModel.Seria = cmbSeria.SelectedItem as PWO_SeriaDokumentow;
            xModel.Numer = Numer.Text;
            // A number is drawn only when the field is empty and a series is chosen. A typed
            // number is kept, and without a series the number stays empty. The creation time is
            // stamped only in the drawing case.
            if (xModel.Numer == "" && xModel.Seria != null)
            {
                xModel.DataUtworzenia = DateTime.Now;
                PWO_SeriaDokumentow.GenerujNumer(xModel);
            }
            xModel.DataWystawienia = DataWystawienia.DateTime;
            xModel.Magazyn = cmbMagazyn.SelectedItem as Magazyn;
            xModel.KodOdpadu = KodOdpadu.Text;
            xModel.RodzajOdpadu = RodzajOdpadu.Text;
            xModel.NazwaTowaru = NazwaTowaru.Text;
            xModel.Ilosc = Ilosc.Value;
            xModel.Jednostka = Jednostka.Text;
            xModel.CenaNetto = CenaNetto.Value;
            // The value is rounded to two places with halves away from zero. For example, 1.5 ×
            // 1.67 = 2.505 gives 2.51, where banker's rounding would give 2.50.
            xModel.WartoscNetto = Math.Round(Ilosc.Value * CenaNetto.Value, 2, MidpointRounding.AwayFromZero);
            xModel.PowodPowstania = PowodPowstania.Text;
            xModel.Komentarz = Komentarz.Text;
            // The commit happens only when the session is a UnitOfWork; with any other session the
            // object is only saved here.
            xModel.Save();
            (xModel.Session as UnitOfWork)?.CommitChanges();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.cmbSeria = new ComboBoxEdit();
            this.Numer = new TextEdit();
            this.DataWystawienia = new DateEdit();
            this.cmbMagazyn = new ComboBoxEdit();
            this.KodOdpadu = new TextEdit();
            this.Link_WybierzKodOdpadu = new HyperLinkEdit { EditValue = "Wybierz kod odpadu" };
            this.RodzajOdpadu = new MemoEdit();
            this.NazwaTowaru = new TextEdit();
            this.Ilosc = new CalcEdit();
            this.Jednostka = new TextEdit();
            this.CenaNetto = new CalcEdit();
            this.PowodPowstania = new TextEdit();
            this.Komentarz = new MemoEdit();
            this.SuspendLayout();
            Pole("Seria", this.cmbSeria);
            Pole("Numer", this.Numer);
            Pole("Data wystawienia", this.DataWystawienia);
            Pole("Magazyn", this.cmbMagazyn);
            Pole("Kod odpadu", this.KodOdpadu);
            Pole("", this.Link_WybierzKodOdpadu);
            this.Link_WybierzKodOdpadu.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKodOdpadu_OpenLink);
            Pole("Rodzaj odpadu", this.RodzajOdpadu, 40);
            Pole("Nazwa towaru", this.NazwaTowaru);
            Pole("Ilość", this.Ilosc);
            Pole("Jednostka", this.Jednostka);
            Pole("Cena netto", this.CenaNetto);
            Pole("Powód powstania", this.PowodPowstania);
            Pole("Komentarz", this.Komentarz, 40);
            Zakoncz(this.PrzyciskOK_Click, "xPWO_Okno", "PWO - przyjęcie wytworzonych odpadów");
            this.Load += new EventHandler(this.xPWO_Okno_Load);
            this.ResumeLayout(false);
        }
    }
}
