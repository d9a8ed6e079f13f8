using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.ImportowanieDanych
{
    /// <summary>
    /// Editor of one column of the spreadsheet import's template: the record field it fills (from
    /// the names put into Nazwa) and whether it is searched. Pobierz shows it for Pozycja; after OK,
    /// GetData gives what was chosen.
    /// </summary>
    public class UzupelnijPole_Okno : XtraForm
    {
        /// <summary>What the editor gives back: the chosen field and its search flag.</summary>
        public class KPO_PolePlik
        {
            public string Nazwa { get; set; }
            public bool Szukaj { get; set; }
        }

        public ComboBoxEdit Nazwa;
        private CheckEdit Szukaj;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;

        public KPO_Import_MSExcel_Okno.KPO_PoleImportowane Pozycja { get; set; }

        public bool Anulowano { get; private set; } = true;

        public UzupelnijPole_Okno()
        {
            InitializeComponent();
        }

        /// <summary>Shows the editor with the values of Pozycja and waits for OK or Cancel.</summary>
        public void Pobierz()
        {
            if (Pozycja != null)
            {
                Nazwa.EditValue = Pozycja.Nazwa;
                Szukaj.Checked = Pozycja.Szukaj;
            }
            Anulowano = ShowDialog() != DialogResult.OK;
        }

        public object GetData()
        {
            return new KPO_PolePlik { Nazwa = Nazwa.Text, Szukaj = Szukaj.Checked };
        }

        private void InitializeComponent()
        {
            Nazwa = new ComboBoxEdit();
            Szukaj = new CheckEdit();
            Przycisk_OK = new SimpleButton();
            Przycisk_Anuluj = new SimpleButton();
            SuspendLayout();

            Nazwa.Location = new Point(12, 12);
            Nazwa.Name = "Nazwa";
            Nazwa.Size = new Size(260, 20);

            Szukaj.Location = new Point(12, 40);
            Szukaj.Name = "Szukaj";
            Szukaj.Properties.Caption = "Szukaj";
            Szukaj.Size = new Size(260, 20);

            Przycisk_OK.DialogResult = DialogResult.OK;
            Przycisk_OK.Location = new Point(116, 72);
            Przycisk_OK.Name = "Przycisk_OK";
            Przycisk_OK.Text = "OK";

            Przycisk_Anuluj.DialogResult = DialogResult.Cancel;
            Przycisk_Anuluj.Location = new Point(197, 72);
            Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            Przycisk_Anuluj.Text = "Anuluj";

            AcceptButton = Przycisk_OK;
            CancelButton = Przycisk_Anuluj;
            ClientSize = new Size(284, 107);
            Controls.Add(Nazwa);
            Controls.Add(Szukaj);
            Controls.Add(Przycisk_OK);
            Controls.Add(Przycisk_Anuluj);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UzupelnijPole_Okno";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Pole importu";
            ResumeLayout(false);
        }
    }
}
