/*
 * Edits one collection service line in a dialog. On load, the model's fields are copied into the
 * editors. On OK, they are copied back together with the derived mass and net value, and the
 * dialog closes with OK. The caller must set xModel before the form is shown, and nothing in this
 * window writes through Sesja.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// Editor of a collection service line (UKS): its goods, waste code and kind, mass, unit, number
    /// of pieces and net price; its net value is mass × price. The caller adds or saves the line on OK.
    /// </summary>
    public class UKSPozycjaOkno : OknoFormularza
    {
        /// <summary>
        /// Must be set before the form loads, because the Load handler reads it without a null
        /// check.
        /// </summary>
        public xUKS_Pozycja xModel { get; set; }
        public UnitOfWork Sesja { get; set; }

        private TextEdit NazwaTowaru, KodOdpadu, Jednostka;
        private MemoEdit RodzajOdpadu;
        private HyperLinkEdit Link_WybierzKodOdpadu;
        private CalcEdit MasaOdpadow, IloscSztuk, CenaNetto;

        public UKSPozycjaOkno()
        {
            InitializeComponent();
        }

        /// <summary>Shows the line; a new one offers the service's net sale price.</summary>
        private void UKSPozycjaOkno_Load(object sender, EventArgs e)
        {
            NazwaTowaru.Text = xModel.NazwaTowaru;
            KodOdpadu.Text = xModel.KodOdpadu;
            RodzajOdpadu.Text = xModel.RodzajOdpadu;
            MasaOdpadow.Value = xModel.MasaOdpadow;
            // An empty or null unit is shown as "kg", so confirming without editing stores "kg" on
            // the line.
            Jednostka.Text = string.IsNullOrEmpty(xModel.Jednostka) ? "kg" : xModel.Jednostka;
            IloscSztuk.Value = xModel.IloscSztuk;
            // A line whose own net price is still 0 is offered the sale price. For example,
            // CenaNetto 0 and CenaSprzedazyNetto 45.00 show 45.00, while a nonzero CenaNetto is
            // kept as it is.
            CenaNetto.Value = xModel.CenaNetto != 0 ? xModel.CenaNetto : xModel.CenaSprzedazyNetto;
        }

        private void Link_WybierzKodOdpadu_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Marking the click as handled stops the editor from acting on the link text; the
            // click only opens the waste code choice.
            e.Handled = true;
            WybierzKodOdpadu(KodOdpadu, RodzajOdpadu);
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            xModel.NazwaTowaru = NazwaTowaru.Text;
            xModel.KodOdpadu = KodOdpadu.Text;
            xModel.RodzajOdpadu = RodzajOdpadu.Text;
            xModel.MasaOdpadow = MasaOdpadow.Value;
            // Stores the entered mass divided by 1000 whatever the unit box says, so 2500 becomes
            // 2.5.
            xModel.MasaOdpadow_Mg = MasaOdpadow.Value / 1000;
            xModel.Jednostka = Jednostka.Text;
            // The cast drops the fraction, so 3.7 pieces become 3.
            xModel.IloscSztuk = (int)IloscSztuk.Value;
            xModel.CenaNetto = CenaNetto.Value;
            // Net value is mass times price, rounded to 2 places with halves away from zero. For
            // example, 12.5 × 3.333 = 41.6625 gives 41.66, and 0.005 gives 0.01.
            xModel.WartoscNetto = Math.Round(MasaOdpadow.Value * CenaNetto.Value, 2, MidpointRounding.AwayFromZero);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.NazwaTowaru = new TextEdit();
            this.KodOdpadu = new TextEdit();
            this.Link_WybierzKodOdpadu = new HyperLinkEdit { EditValue = "Wybierz kod odpadu" };
            this.RodzajOdpadu = new MemoEdit();
            this.MasaOdpadow = new CalcEdit();
            this.Jednostka = new TextEdit();
            this.IloscSztuk = new CalcEdit();
            this.CenaNetto = new CalcEdit();
            this.SuspendLayout();
            Pole("Nazwa towaru", this.NazwaTowaru);
            Pole("Kod odpadu", this.KodOdpadu);
            Pole("", this.Link_WybierzKodOdpadu);
            this.Link_WybierzKodOdpadu.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKodOdpadu_OpenLink);
            Pole("Rodzaj odpadu", this.RodzajOdpadu, 44);
            Pole("Masa", this.MasaOdpadow);
            Pole("Jednostka", this.Jednostka);
            Pole("Ilość sztuk", this.IloscSztuk);
            Pole("Cena netto", this.CenaNetto);
            Zakoncz(this.PrzyciskOK_Click, "UKSPozycjaOkno", "Pozycja UKS");
            this.Load += new EventHandler(this.UKSPozycjaOkno_Load);
            this.ResumeLayout(false);
        }
    }
}
