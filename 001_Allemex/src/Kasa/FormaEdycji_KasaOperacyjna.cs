using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Kasa
{
    /// <summary>
    /// Edits a cash-out voucher of the operational cash: number, date, title and amount paid out.
    /// OK writes them into the voucher (xModel) and saves it; "print after saving" asks the list
    /// to save the voucher's printout too.
    /// </summary>
    public class FormaEdycji_KasaOperacyjna : XtraForm
    {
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
            Numer = new TextEdit { Name = "Numer", Dock = DockStyle.Top };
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
            Controls.Add(Przycisk_Anuluj);
            Controls.Add(Przycisk_OK);
            CancelButton = Przycisk_Anuluj;
            ClientSize = new System.Drawing.Size(400, 300);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Dowód KW";
            Load += FormaEdycji_Load;
        }

        private void FormaEdycji_Load(object sender, EventArgs e)
        {
            Numer.Text = xModel.Numer;
            DataWystawienia.DateTime = xModel.DataWystawienia == DateTime.MinValue ? DateTime.Now : xModel.DataWystawienia;
            Tytulem.Text = xModel.Tytulem;
            Kwota.Value = xModel.Wyplata;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            xModel.Numer = Numer.Text;
            xModel.DataWystawienia = DataWystawienia.DateTime;
            xModel.Tytulem = Tytulem.Text;
            xModel.TypWpisu = (int)DokumentKasowyTypWpisuEnum.dktwWyplata;
            xModel.Wyplata = Kwota.Value;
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
