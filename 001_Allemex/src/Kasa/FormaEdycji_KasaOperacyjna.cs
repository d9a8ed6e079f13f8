using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Kasa
{
    /// <summary>
    /// Edits a voucher of the operational cash: register, date, title and amount. A new voucher is
    /// a payment out (KW); a stored one keeps its kind, so a KP's amount stays a payment in. OK
    /// numbers the voucher in its register, writes the editors into it (xModel) and saves it;
    /// "print after saving" asks the list to save the voucher's printout too.
    /// </summary>
    public class FormaEdycji_KasaOperacyjna : XtraForm
    {
        private ComboBoxEdit cmbKasa;
        private TextEdit Numer;
        private DateEdit DataWystawienia;
        private MemoEdit Tytulem;
        private CalcEdit Kwota;
        private CheckEdit PoleDrukujPoZapisaniu;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;

        /// <summary>The voucher edited.</summary>
        public DokumentKasowy xModel { get; set; }

        /// <summary>True until the voucher has been saved.</summary>
        public bool Anulowano { get; private set; } = true;

        public bool DrukujPoZapisaniu => PoleDrukujPoZapisaniu.Checked;

        /// <summary>The kind of cash the voucher is saved in.</summary>
        protected virtual DokumentKasowyRodzajEnum Rodzaj => DokumentKasowyRodzajEnum.kasaOperacyjna;

        public FormaEdycji_KasaOperacyjna()
        {
            cmbKasa = new ComboBoxEdit { Name = "cmbKasa", Dock = DockStyle.Top };
            Numer = new TextEdit { Name = "Numer", Dock = DockStyle.Top, Enabled = false };
            DataWystawienia = new DateEdit { Name = "DataWystawienia", Dock = DockStyle.Top };
            Tytulem = new MemoEdit { Name = "Tytulem", Dock = DockStyle.Top, Height = 60 };
            Kwota = new CalcEdit { Name = "Kwota", Dock = DockStyle.Top };
            PoleDrukujPoZapisaniu = new CheckEdit { Name = "PoleDrukujPoZapisaniu", Text = "Drukuj po zapisaniu", Dock = DockStyle.Top, Checked = true };
            Przycisk_OK = new SimpleButton { Name = "Przycisk_OK", Text = "OK", Dock = DockStyle.Bottom };
            Przycisk_OK.Click += Przycisk_OK_Click;
            Przycisk_Anuluj = new SimpleButton { Name = "Przycisk_Anuluj", Text = "Anuluj", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(PoleDrukujPoZapisaniu);
            Controls.Add(Kwota);
            Controls.Add(new LabelControl { Text = "Kwota:", Dock = DockStyle.Top });
            Controls.Add(Tytulem);
            Controls.Add(new LabelControl { Text = "Tytułem:", Dock = DockStyle.Top });
            Controls.Add(DataWystawienia);
            Controls.Add(new LabelControl { Text = "Data wystawienia:", Dock = DockStyle.Top });
            Controls.Add(Numer);
            Controls.Add(new LabelControl { Text = "Numer:", Dock = DockStyle.Top });
            Controls.Add(cmbKasa);
            Controls.Add(new LabelControl { Text = "Rejestr kasowy:", Dock = DockStyle.Top });
            Controls.Add(Przycisk_Anuluj);
            Controls.Add(Przycisk_OK);
            CancelButton = Przycisk_Anuluj;
            ClientSize = new System.Drawing.Size(400, 340);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Dowód KW";
            Load += FormaEdycji_Load;
        }

        /// <summary>True for a payment in (KP), false for a payment out (KW).</summary>
        private bool Wplata => xModel.TypWpisu == (int)DokumentKasowyTypWpisuEnum.dktwWplata;

        private void FormaEdycji_Load(object sender, EventArgs e)
        {
            if (xModel.Session.IsNewObject(xModel))
                xModel.TypWpisu = (int)DokumentKasowyTypWpisuEnum.dktwWyplata;
            Text = Wplata ? "Dowód KP" : "Dowód KW";
            foreach (xRejestrKasowy Rejestr in new DevExpress.Xpo.XPCollection<xRejestrKasowy>(xModel.Session))
                cmbKasa.Properties.Items.Add(Rejestr);
            cmbKasa.SelectedItem = xModel.Kasa ?? (cmbKasa.Properties.Items.Count > 0 ? cmbKasa.Properties.Items[0] : null);
            Numer.Text = xModel.Numer;
            DataWystawienia.DateTime = xModel.DataWystawienia == DateTime.MinValue ? DateTime.Now : xModel.DataWystawienia;
            Tytulem.Text = xModel.Tytulem;
            Kwota.Value = xModel.Kwota;
            // A new voucher shows the number it gets, as the receipt window shows its own, again when its register changes.
            if (!xModel.Session.IsNewObject(xModel)) return;
            cmbKasa.SelectedIndexChanged += (s, a) => PokazNumer();
            PokazNumer();
        }

        private void PokazNumer()
        {
            if (!(cmbKasa.SelectedItem is xRejestrKasowy Kasa)) return;
            xModel.Kasa = Kasa;
            xModel.DataWystawienia = DataWystawienia.DateTime;
            xModel.NadajNumer();
            Numer.Text = xModel.Numer;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            xRejestrKasowy Kasa = cmbKasa.SelectedItem as xRejestrKasowy;
            if (Kasa == null)
            {
                XtraMessageBox.Show(this, "Wybierz rejestr kasowy.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A voucher keeps its number while it stays in its register and year.
            bool Numeruj = string.IsNullOrEmpty(xModel.Numer) || xModel.Kasa != Kasa || xModel.DataWystawienia.Year != DataWystawienia.DateTime.Year;
            xModel.Kasa = Kasa;
            xModel.DataWystawienia = DataWystawienia.DateTime;
            if (Numeruj) xModel.NadajNumer();
            xModel.Tytulem = Tytulem.Text;
            if (Wplata) xModel.Wplata = Kwota.Value;
            else xModel.Wyplata = Kwota.Value;
            xModel.TypDokumentu = (int)Rodzaj;
            xModel.Save();
            Anulowano = false;
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>Edits a cash-out voucher of the technical cash, as the operational one.</summary>
    public class FormaEdycji_KasaTechniczna : FormaEdycji_KasaOperacyjna
    {
        protected override DokumentKasowyRodzajEnum Rodzaj => DokumentKasowyRodzajEnum.kasaTechniczna;
    }
}
