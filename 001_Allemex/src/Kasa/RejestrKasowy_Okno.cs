using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Kasa
{
    /// <summary>
    /// A cash register (Rejestry kasowe → Dodaj, Modyfikuj): its name, kind (złotowa / eurowa),
    /// register kind (0 for a cash register), currency, rate, how amounts are converted, cashier
    /// and the number of the cash report it was last moved from (the list's columns). OK writes
    /// the editors into the register with Zapisz; an empty name keeps the window open with its refusal.
    /// </summary>
    public class RejestrKasowy_Okno : XtraForm
    {
        public xRejestrKasowy xModel { get; set; }

        private TextEdit Nazwa;
        private ComboBoxEdit Typ;
        private CalcEdit RodzajRejestru;
        private TextEdit Waluta;
        private CalcEdit Kurs;
        private CheckEdit WalutaPorownaj;
        private TextEdit Kasjer;
        private TextEdit OryginalnyNumerRaportuKasowego;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;

        public RejestrKasowy_Okno()
        {
            var layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Dock = DockStyle.Fill };
            Nazwa = new TextEdit();
            Typ = new ComboBoxEdit();
            // In the order of RodzajKasyEnum: the index is the register's Typ.
            Typ.Properties.Items.AddRange(new object[] { "Złotowa", "Eurowa" });
            RodzajRejestru = new CalcEdit();
            Waluta = new TextEdit();
            Kurs = new CalcEdit();
            WalutaPorownaj = new CheckEdit { Text = "Kwoty w złotych dzielone przez kurs" };
            Kasjer = new TextEdit();
            OryginalnyNumerRaportuKasowego = new TextEdit();
            PrzyciskOK = new SimpleButton { Text = "OK" };
            PrzyciskOK.Click += PrzyciskOK_Click;
            PrzyciskAnuluj = new SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            layoutControl1.AddItem("Nazwa", Nazwa);
            layoutControl1.AddItem("Rodzaj kasy", Typ);
            layoutControl1.AddItem("Rodzaj rejestru (0 - kasa)", RodzajRejestru);
            layoutControl1.AddItem("Waluta", Waluta);
            layoutControl1.AddItem("Kurs", Kurs);
            layoutControl1.AddItem("", WalutaPorownaj);
            layoutControl1.AddItem("Kasjer", Kasjer);
            layoutControl1.AddItem("Numer raportu kasowego", OryginalnyNumerRaportuKasowego);
            layoutControl1.AddItem("", PrzyciskOK);
            layoutControl1.AddItem("", PrzyciskAnuluj);
            Controls.Add(layoutControl1);
            AcceptButton = PrzyciskOK;
            CancelButton = PrzyciskAnuluj;
            ClientSize = new System.Drawing.Size(460, 360);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Rejestr kasowy";
            Load += RejestrKasowy_Okno_Load;
        }

        private void RejestrKasowy_Okno_Load(object sender, EventArgs e)
        {
            Nazwa.Text = xModel.Nazwa;
            Typ.SelectedIndex = xModel.Typ == (int)RodzajKasyEnum.rkEurowa ? 1 : 0;
            RodzajRejestru.Value = xModel.RodzajRejestru;
            Waluta.Text = string.IsNullOrEmpty(xModel.Waluta) ? "PLN" : xModel.Waluta;
            Kurs.Value = xModel.Kurs == 0 ? 1 : xModel.Kurs;
            WalutaPorownaj.Checked = xModel.WalutaPorównağ;
            Kasjer.Text = xModel.Kasjer;
            OryginalnyNumerRaportuKasowego.Text = xModel.OregnalnyNumerRaportuKasowego;
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            if (Zapisz())
                DialogResult = DialogResult.OK;
            else
            {
                Nazwa.ErrorText = "Podaj nazwę rejestru";
                Nazwa.Focus();
            }
        }

        /// <summary>
        /// Writes the editors into the register and stores it; an empty name stores nothing (false),
        /// as the list's adding by name did.
        /// </summary>
        public bool Zapisz()
        {
            if (string.IsNullOrWhiteSpace(Nazwa.Text))
                return false;
            xModel.Nazwa = Nazwa.Text.Trim();
            xModel.Typ = Typ.SelectedIndex == 1 ? (int)RodzajKasyEnum.rkEurowa : (int)RodzajKasyEnum.rkZlotowa;
            xModel.RodzajRejestru = (int)RodzajRejestru.Value;
            xModel.Waluta = Waluta.Text;
            xModel.Kurs = Kurs.Value;
            xModel.WalutaPorównağ = WalutaPorownaj.Checked;
            xModel.Kasjer = Kasjer.Text;
            xModel.OregnalnyNumerRaportuKasowego = OryginalnyNumerRaportuKasowego.Text;
            xModel.Save();
            return true;
        }
    }
}
