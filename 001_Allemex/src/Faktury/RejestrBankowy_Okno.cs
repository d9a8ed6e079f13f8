/*
 * Edits one bank register in a dialog. The constructor builds the layout. Load copies xModel into
 * the editors. The account link swaps WybraneKonto. OK writes the editors back into xModel, saves
 * it and commits Sesja. The caller must set xModel and Sesja before showing the window, and OK
 * commits only Sesja, so xModel has to be an object of that unit of work, as the list's Otworz
 * makes it. Anuluj closes the window without copying anything into xModel.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;

namespace Allemex.Faktury
{
    /// <summary>
    /// A bank register (Rejestry bankowe → Dodaj, Modyfikuj): its name, bank account (picked in the
    /// bank accounts' list), currency, description, series, next number and numbering kind, as
    /// RejestrBankowy.GenerujNumer numbers the transfers by them. OK stores it in Sesja.
    /// </summary>
    public class RejestrBankowy_Okno : XtraForm
    {
        /// <summary>
        /// Set by the caller through an initializer. Load reads it and OK writes into it, so it
        /// must be set before the window is shown.
        /// </summary>
        public RejestrBankowy xModel { get; set; }
        /// <summary>
        /// The unit of work OK commits. Accounts picked through the link are loaded in it too.
        /// </summary>
        public UnitOfWork Sesja { get; set; }

        private TextEdit Nazwa;
        private TextEdit KontoBankowe;
        private HyperLinkEdit Link_WybierzKonto;
        private TextEdit Waluta;
        private TextEdit Opis;
        private TextEdit Seria;
        private CalcEdit KolejnyNumer;
        private ComboBoxEdit Typ;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;
        /// <summary>
        /// The account the register gets on OK. It starts as xModel's account and changes only
        /// through the link; null shows an empty box.
        /// </summary>
        private KontoBankowe WybraneKonto;

        public RejestrBankowy_Okno()
        {
            var layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Dock = DockStyle.Fill };
            Nazwa = new TextEdit();
            KontoBankowe = new TextEdit();
            // Read-only, so the account changes only through the picker, and the text always
            // matches WybraneKonto.
            KontoBankowe.Properties.ReadOnly = true;
            Link_WybierzKonto = new HyperLinkEdit { Text = "Wybierz konto bankowe" };
            Link_WybierzKonto.OpenLink += Link_WybierzKonto_OpenLink;
            Waluta = new TextEdit();
            Opis = new TextEdit();
            Seria = new TextEdit();
            KolejnyNumer = new CalcEdit();
            Typ = new ComboBoxEdit();
            // The numbering kinds RejestrBankowy's numbering and default register name.
            Typ.Properties.Items.AddRange(new object[] { Dodatki.TypNumeracji.Miesieczna, Dodatki.TypNumeracji.Roczna, Dodatki.TypNumeracji.Krzyzowa, Dodatki.TypNumeracji.Domyslna });
            Przycisk_OK = new SimpleButton { Text = "OK" };
            Przycisk_OK.Click += Przycisk_OK_Click;
            // With CancelButton set below, this button and Esc close the window with Cancel
            // without any handler.
            Przycisk_Anuluj = new SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            layoutControl1.AddItem("Nazwa", Nazwa);
            layoutControl1.AddItem("Konto bankowe", KontoBankowe);
            layoutControl1.AddItem("", Link_WybierzKonto);
            layoutControl1.AddItem("Waluta", Waluta);
            layoutControl1.AddItem("Opis", Opis);
            layoutControl1.AddItem("Seria", Seria);
            layoutControl1.AddItem("Kolejny numer", KolejnyNumer);
            layoutControl1.AddItem("Numeracja", Typ);
            layoutControl1.AddItem("", Przycisk_OK);
            layoutControl1.AddItem("", Przycisk_Anuluj);
            Controls.Add(layoutControl1);
            CancelButton = Przycisk_Anuluj;
            ClientSize = new System.Drawing.Size(460, 380);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Rejestr bankowy";
            // Filling the editors waits for Load because the initializer sets xModel only after
            // the constructor has run.
            Load += RejestrBankowy_Okno_Load;
        }

        private void PokazKonto()
        {
            // Shows the account's name and account number joined by one space.
            KontoBankowe.Text = WybraneKonto == null ? "" : WybraneKonto.Nazwa + " " + WybraneKonto.NumerRachunku;
        }

        private void RejestrBankowy_Okno_Load(object sender, EventArgs e)
        {
            Nazwa.Text = xModel.Nazwa;
            WybraneKonto = xModel.KontoBankowe;
            PokazKonto();
            Waluta.Text = xModel.Waluta;
            Opis.Text = xModel.Opis;
            Seria.Text = xModel.Seria;
            KolejnyNumer.Value = xModel.KolejnyNumer;
            // The boxed enum is matched against the items added in the constructor, so the kind
            // shows as selected.
            Typ.SelectedItem = xModel.Typ;
        }

        /// <summary>The register's account, picked in the bank accounts' list.</summary>
        private void Link_WybierzKonto_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // The list opens on the current account. Cancel, or OK with no account, leaves
            // WybraneKonto as it was.
            using (KontoBankoweListaOkno Okno = new KontoBankoweListaOkno { xModel = WybraneKonto })
                if (Okno.ShowDialog(this) == DialogResult.OK && Okno.xModel != null)
                {
                    // The picked account is loaded again by its key in Sesja, so the register
                    // refers to an object of its own unit of work and not of the list's.
                    WybraneKonto = Sesja.GetObjectByKey<KontoBankowe>(Okno.xModel.Id);
                    PokazKonto();
                }
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            xModel.Nazwa = Nazwa.Text;
            xModel.KontoBankowe = WybraneKonto;
            xModel.Waluta = Waluta.Text;
            xModel.Opis = Opis.Text;
            xModel.Seria = Seria.Text;
            // The cast drops the fraction, so 12.7 typed in the calculator is stored as 12.
            xModel.KolejnyNumer = (int)KolejnyNumer.Value;
            // With no item selected, the register keeps its previous numbering kind.
            if (Typ.SelectedItem is Dodatki.TypNumeracji xTyp)
                xModel.Typ = xTyp;
            xModel.Save();
            // The commit writes the register to the database. The list reads its registers again
            // only when this window returns OK.
            Sesja.CommitChanges();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
