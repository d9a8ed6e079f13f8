/*
 * Lays out labelled editors in one column through Wiersz and fills the contractor and weighed-item
 * lookups from XpoDefault.Session. The editors stay public so the caller can read the typed values
 * once the dialog returns OK. The OK check warns about the first missing value, the number before
 * the item, and keeps the dialog open; Anuluj or Esc closes with Cancel without checks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Allemex.Dodatki.Slowniki;
using Allemex.Kontrahenci;

namespace Allemex.Odpady
{
    /// <summary>
    /// The description of a new BS weighbridge ticket the user types before weighing: the weighing
    /// number, the contractor, vehicle and driver, the order, remarks and what is weighed (Odpad).
    /// OK is accepted only with a number and a weighed item.
    /// </summary>
    public class KwitWagowyBS_Opisany : XtraForm
    {
        public TextEdit txtNumerWazenia;
        public LookUpEdit lewdKontrahent;
        public TextEdit NumerRejestracyjnyTextEdit;
        public TextEdit Kierowca_ImieTextEdit;
        public TextEdit Kierowca_NazwiskoTextEdit;
        public TextEdit NumerZleceniaTextEdit;
        public TextEdit txtUwagi;
        public LookUpEdit lewdOdpad;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;

        public KwitWagowyBS_Opisany()
        {
            InitializeComponent();
            // Items chosen in the lookups belong to the default session, not to any unit of work
            // of the caller.
            var sesja = XpoDefault.Session;
            lewdKontrahent.Properties.DataSource = new XPCollection<xKontrahent>(sesja);
            lewdKontrahent.Properties.DisplayMember = "Nazwa";
            lewdOdpad.Properties.DataSource = new XPCollection<Opakowanie>(sesja);
            lewdOdpad.Properties.DisplayMember = "Nazwa";
        }

        /// <summary>The weighed item chosen, or null.</summary>
        public Opakowanie Odpad
        {
            get { return lewdOdpad.EditValue as Opakowanie; }
            set { lewdOdpad.EditValue = value; }
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtNumerWazenia.Text))
            {
                XtraMessageBox.Show("Nie podano numeru ważenia.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Odpad == null)
            {
                XtraMessageBox.Show("Nie wybrano ważonego odpadu.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Wiersz starts at y 12 and moves each row 28 px down, so the eight rows leave y at 236,
        /// the buttons sit at 244 and the client height is 280.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtNumerWazenia = new TextEdit();
            this.lewdKontrahent = new LookUpEdit();
            this.NumerRejestracyjnyTextEdit = new TextEdit();
            this.Kierowca_ImieTextEdit = new TextEdit();
            this.Kierowca_NazwiskoTextEdit = new TextEdit();
            this.NumerZleceniaTextEdit = new TextEdit();
            this.txtUwagi = new TextEdit();
            this.lewdOdpad = new LookUpEdit();
            this.PrzyciskOK = new SimpleButton();
            this.PrzyciskAnuluj = new SimpleButton();
            this.SuspendLayout();
            int y = 12;
            void Wiersz(string Opis, Control Edytor)
            {
                var etykieta = new LabelControl { Text = Opis, Location = new Point(12, y + 3), AutoSize = true };
                Edytor.Location = new Point(150, y);
                Edytor.Size = new Size(260, 20);
                this.Controls.Add(etykieta);
                this.Controls.Add(Edytor);
                y += 28;
            }
            Wiersz("Numer ważenia:", this.txtNumerWazenia);
            Wiersz("Kontrahent:", this.lewdKontrahent);
            Wiersz("Nr rejestracyjny:", this.NumerRejestracyjnyTextEdit);
            Wiersz("Imię kierowcy:", this.Kierowca_ImieTextEdit);
            Wiersz("Nazwisko kierowcy:", this.Kierowca_NazwiskoTextEdit);
            Wiersz("Numer zlecenia:", this.NumerZleceniaTextEdit);
            Wiersz("Ważony odpad:", this.lewdOdpad);
            Wiersz("Uwagi:", this.txtUwagi);
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Location = new Point(254, y + 8);
            this.PrzyciskOK.Size = new Size(75, 23);
            this.PrzyciskOK.Click += new EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.Location = new Point(335, y + 8);
            this.PrzyciskAnuluj.Size = new Size(75, 23);
            this.PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new Size(424, y + 44);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Nowy kwit wagowy BS";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
