/*
 * Edits one part sale in a dialog. For a given sale it works in that sale's session and commits
 * only when that session is a unit of work. For null it creates the sale in a fresh unit of work,
 * then commits and disposes it. Shown fills the name and kind lists from their catalogues and the
 * editors from the sale or defaults. OK checks the part name, copies the editors back,
 * recalculates and saves.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// Writes one part sale: the given one (saved in its own session) or, for null, a new one
    /// saved in a new unit of work. The part's name and kind are offered from their catalogues;
    /// the value is worked out from the price and the number of pieces (Przelicz).
    /// </summary>
    public class SprzedazCzesci_Edycja : XtraForm
    {
        /// <summary>
        /// The sale being edited, or null to add one. It decides the session, the window title and
        /// the starting values.
        /// </summary>
        private readonly SprzedazCzesci Wzor;

        private TextEdit Marka;
        private TextEdit Model;
        private SpinEdit RokProdukcji;
        private ComboBoxEdit CzescNazwa;
        private ComboBoxEdit CzescRodzaj;
        private MemoEdit CzescOpis;
        private SpinEdit CzescIloscSztuk;
        private CalcEdit CzescCenaNetto;
        private ComboBoxEdit FormaSprzedazy;
        private DateEdit DataSprzedazy;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;

        public SprzedazCzesci_Edycja(SprzedazCzesci Wzor)
        {
            this.Wzor = Wzor;
            InitializeComponent();
        }

        private void SprzedazCzesci_Edycja_Shown(object sender, EventArgs e)
        {
            // When adding, the catalogue lists are read in a unit of work separate from the one OK
            // later creates the sale in.
            Session sesja = Wzor?.Session ?? Slowniki_DataContext.Instancja.UnitOfWork();
            CzescNazwa.Properties.Items.AddRange(NazwaCzesci.GenerujListe(sesja).Select(n => n.Nazwa).ToArray());
            CzescRodzaj.Properties.Items.AddRange(RodzajCzesci.GenerujListe(sesja).Select(r => r.Nazwa).ToArray());
            // The index of these two entries is what FormaSprzedazy stores: 0 for sale in parts, 1
            // for sale whole.
            FormaSprzedazy.Properties.Items.AddRange(new[] { "Sprzedaż na części", "Sprzedaż w całości" });
            Text = Wzor == null ? "Sprzedaż części - dodawanie" : "Sprzedaż części - edycja";
            Marka.Text = Wzor?.Marka;
            Model.Text = Wzor?.Model;
            RokProdukcji.EditValue = Wzor?.RokProdukcji ?? DateTime.Today.Year;
            CzescNazwa.Text = Wzor?.CzescNazwa;
            CzescRodzaj.Text = Wzor?.CzescRodzaj;
            CzescOpis.Text = Wzor?.CzescOpis;
            CzescIloscSztuk.EditValue = Wzor?.CzescIloscSztuk ?? 1;
            CzescCenaNetto.EditValue = Wzor?.CzescCenaNetto ?? 0m;
            FormaSprzedazy.SelectedIndex = Wzor?.FormaSprzedazy ?? 0;
            DataSprzedazy.EditValue = Wzor?.DataSprzedazy ?? DateTime.Today;
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(CzescNazwa.Text))
            {
                XtraMessageBox.Show("Podaj nazwę sprzedanej części.", Dialogi.Komunikat_Tytul(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // nowa is non-null exactly when adding. The commit step below uses it to tell the two
            // cases apart.
            UnitOfWork nowa = Wzor == null ? Slowniki_DataContext.Instancja.UnitOfWork() : null;
            // Only a new sale gets Wystawil, set from the Windows user name. An edited sale keeps
            // its existing value.
            SprzedazCzesci sprzedaz = Wzor ?? new SprzedazCzesci(nowa) { Wystawil = Environment.UserName };
            sprzedaz.Marka = Marka.Text;
            sprzedaz.Model = Model.Text;
            sprzedaz.RokProdukcji = Convert.ToInt32(RokProdukcji.Value);
            sprzedaz.CzescNazwa = CzescNazwa.Text;
            sprzedaz.CzescRodzaj = CzescRodzaj.Text;
            sprzedaz.CzescOpis = CzescOpis.Text;
            sprzedaz.CzescIloscSztuk = Convert.ToInt32(CzescIloscSztuk.Value);
            sprzedaz.CzescCenaNetto = Convert.ToDecimal(CzescCenaNetto.EditValue ?? 0m);
            // SelectedIndex is -1 when no entry is chosen. That is stored as 0.
            sprzedaz.FormaSprzedazy = Math.Max(0, FormaSprzedazy.SelectedIndex);
            sprzedaz.DataSprzedazy = DataSprzedazy.DateTime;
            // Przelicz runs after price and pieces are set, so the value it derives from them is
            // current when saved.
            sprzedaz.Przelicz();
            sprzedaz.Save();
            // An edited sale is committed only if its session is a UnitOfWork. Otherwise only Save
            // is done here.
            if (nowa != null) { nowa.CommitChanges(); nowa.Dispose(); }
            else (sprzedaz.Session as UnitOfWork)?.CommitChanges();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.Marka = new TextEdit { Name = "Marka" };
            this.Model = new TextEdit { Name = "Model" };
            this.RokProdukcji = new SpinEdit { Name = "RokProdukcji" };
            this.CzescNazwa = new ComboBoxEdit { Name = "CzescNazwa" };
            this.CzescRodzaj = new ComboBoxEdit { Name = "CzescRodzaj" };
            this.CzescOpis = new MemoEdit { Name = "CzescOpis" };
            this.CzescIloscSztuk = new SpinEdit { Name = "CzescIloscSztuk" };
            this.CzescCenaNetto = new CalcEdit { Name = "CzescCenaNetto" };
            this.FormaSprzedazy = new ComboBoxEdit { Name = "FormaSprzedazy" };
            this.DataSprzedazy = new DateEdit { Name = "DataSprzedazy" };
            this.PrzyciskOK = new SimpleButton { Name = "PrzyciskOK", Text = "OK" };
            this.PrzyciskAnuluj = new SimpleButton { Name = "PrzyciskAnuluj", Text = "Anuluj", DialogResult = DialogResult.Cancel };
            this.SuspendLayout();
            Control[] pola = { this.Marka, this.Model, this.RokProdukcji, this.CzescNazwa, this.CzescRodzaj, this.CzescOpis, this.CzescIloscSztuk, this.CzescCenaNetto, this.FormaSprzedazy, this.DataSprzedazy };
            string[] etykiety = { "Marka", "Model", "Rok produkcji", "Część", "Rodzaj części", "Opis", "Ilość sztuk", "Cena netto", "Forma sprzedaży", "Data sprzedaży" };
            for (int i = 0; i < pola.Length; i++)
            {
                this.Controls.Add(new LabelControl { Text = etykiety[i], Location = new System.Drawing.Point(12, 15 + 28 * i) });
                pola[i].Location = new System.Drawing.Point(130, 12 + 28 * i);
                pola[i].Size = new System.Drawing.Size(250, 20);
                this.Controls.Add(pola[i]);
            }
            this.PrzyciskOK.Location = new System.Drawing.Point(216, 12 + 28 * pola.Length);
            this.PrzyciskOK.Click += new EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(304, 12 + 28 * pola.Length);
            this.CancelButton = this.PrzyciskAnuluj;
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.ClientSize = new System.Drawing.Size(392, 48 + 28 * pola.Length);
            this.Name = "SprzedazCzesci_Edycja";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Shown += new EventHandler(this.SprzedazCzesci_Edycja_Shown);
            this.ResumeLayout(false);
        }
    }
}
