/*
 * Load copies the vehicle's name, registration and comment into the editors. The OK handler
 * requires a name, copies the three values back and saves the vehicle, without committing its
 * session. Both handlers use Dokument directly, so it must be set before the form loads.
 */
using System;
using DevExpress.XtraEditors;

namespace Allemex.Oplaty
{
    /// <summary>
    /// Dialog for one vehicle, opened from the fuel-entry window's add-vehicle link. The caller sets
    /// Dokument before ShowDialog; OK writes the edited name, registration and comment back and saves.
    /// </summary>
    public class Pojazd_Okno : XtraForm
    {
        private Pojazd dokument;
        private TextEdit Nazwa;
        private TextEdit NumerRejestracyjny;
        private MemoEdit Komentarz;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;

        public Pojazd_Okno()
        {
            InitializeComponent();
        }
        public Pojazd Dokument
        {
            get { return dokument; }
            set { dokument = value; }
        }
        private void Pojazd_Okno_Load(object sender, EventArgs e)
        {
            Nazwa.Text = dokument.Nazwa;
            NumerRejestracyjny.Text = dokument.NumerRejestracyjny;
            Komentarz.Text = dokument.Komentarz;
        }
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // A vehicle without a name can't be told apart in the picker.
            if (string.IsNullOrWhiteSpace(Nazwa.Text))
            {
                XtraMessageBox.Show("Podaj nazwę pojazdu!", "Uwaga", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            // The values go in as typed, untrimmed; only the blank check above looks past
            // whitespace.
            dokument.Nazwa = Nazwa.Text;
            dokument.NumerRejestracyjny = NumerRejestracyjny.Text;
            dokument.Komentarz = Komentarz.Text;
            dokument.Save();
            // OK tells the caller the vehicle was saved. Cancel closes through CancelButton and
            // leaves the vehicle unchanged.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        private void InitializeComponent()
        {
            this.Nazwa = new TextEdit();
            this.NumerRejestracyjny = new TextEdit();
            this.Komentarz = new MemoEdit();
            this.Przycisk_OK = new SimpleButton();
            this.Przycisk_Anuluj = new SimpleButton();
            var Uklad = new DevExpress.XtraLayout.LayoutControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.Nazwa.Name = "Nazwa";
            this.NumerRejestracyjny.Name = "NumerRejestracyjny";
            this.Komentarz.Name = "Komentarz";
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new EventHandler(this.Przycisk_OK_Click);
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Uklad.AddItem("Nazwa", this.Nazwa);
            Uklad.AddItem("Numer rejestracyjny", this.NumerRejestracyjny);
            Uklad.AddItem("Komentarz", this.Komentarz);
            Uklad.AddItem("", this.Przycisk_OK);
            Uklad.AddItem("", this.Przycisk_Anuluj);
            this.ClientSize = new System.Drawing.Size(420, 260);
            this.Controls.Add(Uklad);
            this.CancelButton = this.Przycisk_Anuluj;
            this.Name = "Pojazd_Okno";
            this.Text = "Pojazd";
            this.Load += new EventHandler(this.Pojazd_Okno_Load);
        }
    }
}
