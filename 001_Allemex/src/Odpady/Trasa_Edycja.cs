/*
 * The form copies the route's date and comment into its editors when it is built, and writes them
 * back only in the OK handler, so cancelling changes nothing on the route. Setting DialogResult
 * closes the form when it is shown modally.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// Edits a route: its departure date and comment. OK saves the route in its session and closes
    /// with OK; Anuluj leaves the route as it was.
    /// </summary>
    public class Trasa_Edycja : XtraForm
    {
        public Trasa_Edycja(Trasa trasa)
        {
            xModel = trasa;
            InitializeComponent();
            // An unset date (DateTime.MinValue) opens on today instead of year 1.
            DataWyjazdu.DateTime = trasa.DataWyjazdu == DateTime.MinValue ? DateTime.Today : trasa.DataWyjazdu;
            Komentarz.Text = trasa.Komentarz ?? "";
            Text = trasa.Id == 0 ? "Nowa trasa" : "Trasa z dnia " + trasa.DataWyjazdu.ToShortDateString();
        }

        public Trasa xModel { get; private set; }

        void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // A new route is planned now (the list's Plan column).
            if (xModel.Id == 0) xModel.DataUtworzenia = DateTime.Now;
            xModel.DataWyjazdu = DataWyjazdu.DateTime;
            xModel.Komentarz = Komentarz.Text;
            // Save goes through the route's own session, after the editors' values have been
            // copied in.
            xModel.Save();
            DialogResult = DialogResult.OK;
        }

        void Przycisk_Anuluj_Click(object sender, EventArgs e) { DialogResult = DialogResult.Cancel; }

        private void InitializeComponent()
        {
            this.EtykietaData = new LabelControl();
            this.DataWyjazdu = new DateEdit();
            this.EtykietaKomentarz = new LabelControl();
            this.Komentarz = new MemoEdit();
            this.Przycisk_OK = new SimpleButton();
            this.Przycisk_Anuluj = new SimpleButton();
            this.SuspendLayout();
            this.EtykietaData.Location = new System.Drawing.Point(12, 15);
            this.EtykietaData.Text = "Data wyjazdu:";
            this.DataWyjazdu.Location = new System.Drawing.Point(110, 12);
            this.DataWyjazdu.Size = new System.Drawing.Size(150, 20);
            this.DataWyjazdu.Name = "DataWyjazdu";
            this.EtykietaKomentarz.Location = new System.Drawing.Point(12, 45);
            this.EtykietaKomentarz.Text = "Komentarz:";
            this.Komentarz.Location = new System.Drawing.Point(110, 42);
            this.Komentarz.Size = new System.Drawing.Size(300, 80);
            this.Komentarz.Name = "Komentarz";
            this.Przycisk_OK.Location = new System.Drawing.Point(254, 132);
            this.Przycisk_OK.Size = new System.Drawing.Size(75, 23);
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Click += new EventHandler(this.Przycisk_OK_Click);
            this.Przycisk_Anuluj.Location = new System.Drawing.Point(335, 132);
            this.Przycisk_Anuluj.Size = new System.Drawing.Size(75, 23);
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Click += new EventHandler(this.Przycisk_Anuluj_Click);
            this.ClientSize = new System.Drawing.Size(424, 166);
            this.Controls.AddRange(new Control[] { this.EtykietaData, this.DataWyjazdu, this.EtykietaKomentarz, this.Komentarz, this.Przycisk_OK, this.Przycisk_Anuluj });
            this.Name = "Trasa_Edycja";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private LabelControl EtykietaData;
        private DateEdit DataWyjazdu;
        private LabelControl EtykietaKomentarz;
        private MemoEdit Komentarz;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;
    }
}
