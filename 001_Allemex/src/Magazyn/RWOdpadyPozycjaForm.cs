using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using Allemex.Odpady;

namespace Allemex.Magazyn
{
    /// <summary>
    /// The line window of an RW waste issue (RWOdpadyOkno's add and modify): it shows the line the
    /// model holds (Model.RWDokOOdpady) and on OK writes the editors back into it, the net value
    /// being the quantity times the net price. A line needs goods and a quantity above zero.
    /// </summary>
    public partial class RWOdpadyPozycjaForm : DevExpress.XtraEditors.XtraForm
    {
        public RWOdpadyPozycjaForm()
        {
            InitializeComponent();
        }

        public UnitOfWork Sesja { get; set; }

        public xRWOdpady_ViewModel Model { get; set; }

        private void RWOdpadyPozycjaForm_Load(object sender, EventArgs e)
        {
            xRWOdpady_Pozycja_ViewModel pozycja = Model.RWDokOOdpady;
            NazwaTowaru.EditValue = pozycja.NazwaTowaru;
            KodOdpadu.EditValue = pozycja.KodOdpadu;
            RodzajOdpadu.EditValue = pozycja.RodzajOdpadu;
            IloscTowaru.Value = pozycja.IloscTowaru;
            Jednostka.EditValue = pozycja.Jednostka;
            CenaNetto.Value = pozycja.CenaNetto;
            StawkaVAT.Value = pozycja.StawkaVAT;
            OpisPozycji.EditValue = pozycja.OpisPozycji;
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(NazwaTowaru.Text) || IloscTowaru.Value <= 0)
            {
                MessageBox.Show(this, "Podaj nazwę towaru i ilość większą od zera.", "RW Odpady", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            xRWOdpady_Pozycja_ViewModel pozycja = Model.RWDokOOdpady;
            pozycja.NazwaTowaru = NazwaTowaru.Text;
            pozycja.KodOdpadu = KodOdpadu.Text;
            pozycja.RodzajOdpadu = RodzajOdpadu.Text;
            pozycja.IloscTowaru = IloscTowaru.Value;
            pozycja.Jednostka = Jednostka.Text;
            pozycja.CenaNetto = CenaNetto.Value;
            pozycja.StawkaVAT = StawkaVAT.Value;
            pozycja.WartoscNetto = Math.Round(pozycja.IloscTowaru * pozycja.CenaNetto, 2);
            pozycja.OpisPozycji = OpisPozycji.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
