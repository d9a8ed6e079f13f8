/*
 * Edits one PrzelewBankowy in a dialog whose controls the constructor builds. Load fills the pick
 * lists from Sesja and copies xModel into the editors. The OK click copies the editors back, saves
 * xModel, commits Sesja and closes with OK. Both xModel and Sesja must be set before the window is
 * shown, since Load reads them directly. Anuluj closes with Cancel and writes nothing to xModel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Kontrahenci;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Faktury
{
    /// <summary>
    /// A bank transfer (Kasa i bank → Przelewy → Dodaj, Modyfikuj): its bank register, statement
    /// number and date, number, contractor, title, amount, direction and currency. OK stores it in
    /// Sesja.
    /// </summary>
    public class PrzelewBankowy_Okno : XtraForm
    {
        public PrzelewBankowy xModel { get; set; }
        /// <summary>
        /// This is the unit of work the register and contractor lists are read from, and whose
        /// CommitChanges stores the transfer on OK.
        /// </summary>
        public UnitOfWork Sesja { get; set; }

        private ComboBoxEdit Rejestr;
        private TextEdit NumerWyciagu;
        private DateEdit DataWyciagu;
        private TextEdit Numer;
        private ComboBoxEdit Kontrahent;
        private TextEdit Tytulem;
        private CalcEdit Kwota;
        private ComboBoxEdit Kierunek;
        private TextEdit Waluta;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;

        public PrzelewBankowy_Okno()
        {
            var layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Dock = DockStyle.Fill };
            Rejestr = new ComboBoxEdit();
            NumerWyciagu = new TextEdit();
            DataWyciagu = new DateEdit();
            Numer = new TextEdit();
            Kontrahent = new ComboBoxEdit();
            Tytulem = new TextEdit();
            Kwota = new CalcEdit();
            Kierunek = new ComboBoxEdit();
            // The direction choices are the boxed KierunekPlatnosci enum values, so SelectedItem
            // can be matched against xModel.Kierunek and read back with a type test.
            Kierunek.Properties.Items.AddRange(Enum.GetValues(typeof(Allemex.Dodatki.KierunekPlatnosci)));
            Waluta = new TextEdit();
            Przycisk_OK = new SimpleButton { Text = "OK" };
            Przycisk_OK.Click += Przycisk_OK_Click;
            Przycisk_Anuluj = new SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            layoutControl1.AddItem("Rejestr bankowy", Rejestr);
            layoutControl1.AddItem("Numer wyciągu", NumerWyciagu);
            layoutControl1.AddItem("Data wyciągu", DataWyciagu);
            layoutControl1.AddItem("Numer", Numer);
            layoutControl1.AddItem("Kontrahent", Kontrahent);
            layoutControl1.AddItem("Tytułem", Tytulem);
            layoutControl1.AddItem("Kwota", Kwota);
            layoutControl1.AddItem("Kierunek", Kierunek);
            layoutControl1.AddItem("Waluta", Waluta);
            layoutControl1.AddItem("", Przycisk_OK);
            layoutControl1.AddItem("", Przycisk_Anuluj);
            Controls.Add(layoutControl1);
            // No AcceptButton is set, so Enter does not run OK. Escape and Anuluj close with
            // Cancel.
            CancelButton = Przycisk_Anuluj;
            ClientSize = new System.Drawing.Size(460, 380);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Przelew bankowy";
            Load += PrzelewBankowy_Okno_Load;
        }

        private void PrzelewBankowy_Okno_Load(object sender, EventArgs e)
        {
            // The lists are filled here rather than in the constructor, because Sesja is a
            // property the caller sets only after construction. SelectedItem then points at the
            // model's register.
            Rejestr.Properties.Items.AddRange(new XPCollection<RejestrBankowy>(Sesja).ToArray());
            Rejestr.SelectedItem = xModel.Rejestr;
            NumerWyciagu.Text = xModel.NumerWyciagu;
            // A transfer whose statement date is DateTime.MinValue shows today's date instead, and
            // OK then stores that date.
            DataWyciagu.DateTime = xModel.DataWyciagu == DateTime.MinValue ? DateTime.Today : xModel.DataWyciagu;
            Numer.Text = xModel.Numer;
            Kontrahent.Properties.Items.AddRange(new XPCollection<xKontrahent>(Sesja).ToArray());
            Kontrahent.SelectedItem = xModel.Kontrahent;
            Tytulem.Text = xModel.Tytulem;
            Kwota.Value = xModel.Kwota;
            Kierunek.SelectedItem = xModel.Kierunek;
            // An empty currency shows as PLN, which OK then writes back.
            Waluta.Text = string.IsNullOrEmpty(xModel.Waluta) ? "PLN" : xModel.Waluta;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // If no register is chosen, the as-cast leaves the register null; the contractor below
            // works the same way.
            xModel.Rejestr = Rejestr.SelectedItem as RejestrBankowy;
            xModel.NumerWyciagu = NumerWyciagu.Text;
            xModel.DataWyciagu = DataWyciagu.DateTime;
            xModel.Numer = Numer.Text;
            xModel.Kontrahent = Kontrahent.SelectedItem as xKontrahent;
            xModel.Tytulem = Tytulem.Text;
            xModel.Kwota = Kwota.Value;
            // The direction is written only when one is chosen. With no choice, the model keeps
            // its old value.
            if (Kierunek.SelectedItem is Allemex.Dodatki.KierunekPlatnosci xKierunek)
                xModel.Kierunek = xKierunek;
            xModel.Waluta = Waluta.Text;
            xModel.Save();
            // Save only marks the object in the unit of work; CommitChanges writes it to the
            // database before the dialog closes.
            Sesja.CommitChanges();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
