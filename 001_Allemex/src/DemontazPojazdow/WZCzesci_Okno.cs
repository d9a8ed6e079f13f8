using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// Edits a part issue document of the vehicle warehouse: number, date, currency and its rate,
    /// comment; OK saves it.
    /// </summary>
    public class WZCzesci_Okno : XtraForm
    {
        private Allemex.Odpady.DemontazPojazdow.WZCzesci dokument;
        private TextEdit Numer;
        private DateEdit Data;
        public TextEdit Waluta;
        public SpinEdit KursWaluty;
        private MemoEdit Komentarz;
        private SimpleButton PrzyciskOK;

        public WZCzesci_Okno()
        {
            InitializeComponent();
        }

        /// <summary>The document the window edits; the editors show its values.</summary>
        public Allemex.Odpady.DemontazPojazdow.WZCzesci Dokument
        {
            get { return dokument; }
            set
            {
                dokument = value;
                Numer.EditValue = dokument.Numer;
                Data.EditValue = dokument.Data;
                Komentarz.EditValue = dokument.Komentarz;
            }
        }

        /// <summary>The document a new one is made after (none for a blank one).</summary>
        public Allemex.Odpady.DemontazPojazdow.WZCzesci Wzorzec { get; set; }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            dokument.Numer = Convert.ToString(Numer.EditValue);
            dokument.Data = Convert.ToDateTime(Data.EditValue);
            dokument.Waluta = Convert.ToString(Waluta.EditValue);
            dokument.KursWaluty = KursWaluty.Value;
            dokument.Komentarz = Convert.ToString(Komentarz.EditValue);
            dokument.Save();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.Numer = new DevExpress.XtraEditors.TextEdit();
            this.Data = new DevExpress.XtraEditors.DateEdit();
            this.Waluta = new DevExpress.XtraEditors.TextEdit();
            this.KursWaluty = new DevExpress.XtraEditors.SpinEdit();
            this.Komentarz = new DevExpress.XtraEditors.MemoEdit();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.Numer.Location = new System.Drawing.Point(12, 12);
            this.Numer.Name = "Numer";
            this.Data.Location = new System.Drawing.Point(12, 40);
            this.Data.Name = "Data";
            this.Waluta.Location = new System.Drawing.Point(12, 68);
            this.Waluta.Name = "Waluta";
            this.KursWaluty.Location = new System.Drawing.Point(12, 96);
            this.KursWaluty.Name = "KursWaluty";
            this.Komentarz.Location = new System.Drawing.Point(12, 124);
            this.Komentarz.Name = "Komentarz";
            this.Komentarz.Size = new System.Drawing.Size(300, 80);
            this.PrzyciskOK.Location = new System.Drawing.Point(237, 214);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.ClientSize = new System.Drawing.Size(324, 250);
            this.Controls.Add(this.Numer);
            this.Controls.Add(this.Data);
            this.Controls.Add(this.Waluta);
            this.Controls.Add(this.KursWaluty);
            this.Controls.Add(this.Komentarz);
            this.Controls.Add(this.PrzyciskOK);
            this.Name = "WZCzesci_Okno";
            this.Text = "Wydanie części (WZ)";
            this.ResumeLayout(false);
        }
    }
}
