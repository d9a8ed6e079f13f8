using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// The inventory document window the inventory list opens: a new document (adding) or the
    /// given one (editing), its number, date and comment; OK saves it.
    /// </summary>
    public class Inwentaryzacja_PK_Okno : XtraForm
    {
        /// <summary>False: a new document is added; true: xModel is edited.</summary>
        public bool DodawanieEdytowanie { get; set; }

        /// <summary>The document edited (its own session is used); a new one is made when adding.</summary>
        public Inwentaryzacja xModel { get; set; }

        public Inwentaryzacja_PK_Okno()
        {
            InitializeComponent();
        }

        private void Inwentaryzacja_PK_Okno_Load(object sender, EventArgs e)
        {
            if (!DodawanieEdytowanie || xModel == null)
            {
                xModel = new Inwentaryzacja(new UnitOfWork(DARConnection.ConnectionProvider)) { DataWystawienia = DateTime.Today };
            }
            Numer.Text = xModel.Numer;
            DataWystawienia.DateTime = xModel.DataWystawienia;
            Komentarz.Text = xModel.Komentarz;
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            xModel.Numer = Numer.Text;
            xModel.DataWystawienia = DataWystawienia.DateTime;
            xModel.Komentarz = Komentarz.Text;
            xModel.Przelicz();
            if (!xModel.Zapisz()) return;
            xModel.Save();
            if (xModel.Session is UnitOfWork uow) uow.CommitChanges();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void PrzyciskAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private LabelControl etykietaNumer;
        private LabelControl etykietaData;
        private LabelControl etykietaKomentarz;
        private TextEdit Numer;
        private DateEdit DataWystawienia;
        private MemoEdit Komentarz;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;

        private void InitializeComponent()
        {
            this.etykietaNumer = new LabelControl();
            this.etykietaData = new LabelControl();
            this.etykietaKomentarz = new LabelControl();
            this.Numer = new TextEdit();
            this.DataWystawienia = new DateEdit();
            this.Komentarz = new MemoEdit();
            this.PrzyciskOK = new SimpleButton();
            this.PrzyciskAnuluj = new SimpleButton();
            this.SuspendLayout();
            this.etykietaNumer.Location = new System.Drawing.Point(12, 15);
            this.etykietaNumer.Text = "Numer";
            this.Numer.Location = new System.Drawing.Point(110, 12);
            this.Numer.Size = new System.Drawing.Size(260, 20);
            this.etykietaData.Location = new System.Drawing.Point(12, 41);
            this.etykietaData.Text = "Data wystawienia";
            this.DataWystawienia.Location = new System.Drawing.Point(110, 38);
            this.DataWystawienia.Size = new System.Drawing.Size(140, 20);
            this.etykietaKomentarz.Location = new System.Drawing.Point(12, 67);
            this.etykietaKomentarz.Text = "Komentarz";
            this.Komentarz.Location = new System.Drawing.Point(110, 64);
            this.Komentarz.Size = new System.Drawing.Size(260, 80);
            this.PrzyciskOK.Location = new System.Drawing.Point(214, 156);
            this.PrzyciskOK.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(295, 156);
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.Click += new System.EventHandler(this.PrzyciskAnuluj_Click);
            this.ClientSize = new System.Drawing.Size(384, 191);
            this.Controls.Add(this.etykietaNumer);
            this.Controls.Add(this.Numer);
            this.Controls.Add(this.etykietaData);
            this.Controls.Add(this.DataWystawienia);
            this.Controls.Add(this.etykietaKomentarz);
            this.Controls.Add(this.Komentarz);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Inwentaryzacja";
            this.Load += new System.EventHandler(this.Inwentaryzacja_PK_Okno_Load);
            this.ResumeLayout(false);
        }
    }
}
