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
    public class UKSPozycjaOkno : XtraForm
    {
        public xUKS_Pozycja xModel { get; set; }
        public UnitOfWork Sesja { get; set; }

        private TextEdit NazwaTowaru, KodOdpadu, Jednostka;
        private MemoEdit RodzajOdpadu;
        private HyperLinkEdit Link_WybierzKodOdpadu;
        private CalcEdit MasaOdpadow, IloscSztuk, CenaNetto;
        private SimpleButton PrzyciskOK, PrzyciskAnuluj;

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
            Jednostka.Text = string.IsNullOrEmpty(xModel.Jednostka) ? "kg" : xModel.Jednostka;
            IloscSztuk.Value = xModel.IloscSztuk;
            CenaNetto.Value = xModel.CenaNetto != 0 ? xModel.CenaNetto : xModel.CenaSprzedazyNetto;
        }

        private void Link_WybierzKodOdpadu_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            e.Handled = true;
            using (var katalog = new KatalogOdpadow_Okno())
            {
                if (katalog.ShowDialog(this) != DialogResult.OK || katalog.xModel == null) return;
                KodOdpadu.Text = katalog.xModel.Kod;
                RodzajOdpadu.Text = katalog.xModel.Rodzaj;
            }
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            xModel.NazwaTowaru = NazwaTowaru.Text;
            xModel.KodOdpadu = KodOdpadu.Text;
            xModel.RodzajOdpadu = RodzajOdpadu.Text;
            xModel.MasaOdpadow = MasaOdpadow.Value;
            xModel.MasaOdpadow_Mg = MasaOdpadow.Value / 1000;
            xModel.Jednostka = Jednostka.Text;
            xModel.IloscSztuk = (int)IloscSztuk.Value;
            xModel.CenaNetto = CenaNetto.Value;
            xModel.WartoscNetto = Math.Round(MasaOdpadow.Value * CenaNetto.Value, 2, MidpointRounding.AwayFromZero);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.NazwaTowaru = new TextEdit();
            this.KodOdpadu = new TextEdit();
            this.Link_WybierzKodOdpadu = new HyperLinkEdit { EditValue = "Wybierz" };
            this.RodzajOdpadu = new MemoEdit();
            this.MasaOdpadow = new CalcEdit();
            this.Jednostka = new TextEdit();
            this.IloscSztuk = new CalcEdit();
            this.CenaNetto = new CalcEdit();
            this.PrzyciskOK = new SimpleButton { Text = "OK" };
            this.PrzyciskAnuluj = new SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            this.SuspendLayout();
            int y = 12;
            foreach (var (opis, pole) in new (string, Control)[] { ("Nazwa towaru", NazwaTowaru), ("Kod odpadu", KodOdpadu), ("Rodzaj odpadu", RodzajOdpadu), ("Masa", MasaOdpadow), ("Jednostka", Jednostka), ("Ilość sztuk", IloscSztuk), ("Cena netto", CenaNetto) })
            {
                this.Controls.Add(new LabelControl { Text = opis, Location = new System.Drawing.Point(12, y + 3), AutoSize = true });
                pole.Location = new System.Drawing.Point(120, y);
                pole.Size = new System.Drawing.Size(pole == KodOdpadu ? 120 : 260, pole == RodzajOdpadu ? 44 : 20);
                this.Controls.Add(pole);
                y += pole == RodzajOdpadu ? 50 : 26;
            }
            this.Link_WybierzKodOdpadu.Location = new System.Drawing.Point(250, 38);
            this.Link_WybierzKodOdpadu.Size = new System.Drawing.Size(70, 20);
            this.Link_WybierzKodOdpadu.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKodOdpadu_OpenLink);
            this.Controls.Add(this.Link_WybierzKodOdpadu);
            this.PrzyciskOK.Location = new System.Drawing.Point(204, y + 8);
            this.PrzyciskOK.Click += new EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(300, y + 8);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(394, y + 44);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "UKSPozycjaOkno";
            this.Text = "Pozycja UKS";
            this.Load += new EventHandler(this.UKSPozycjaOkno_Load);
            this.ResumeLayout(false);
        }
    }
}
