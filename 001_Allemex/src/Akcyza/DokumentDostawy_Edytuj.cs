using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Akcyza
{
    /// <summary>
    /// Edits a delivery document: number, dates of issue, dispatch and receipt, place of delivery
    /// and remarks. Adding makes a new document (Dane becomes it); OK writes the editors into it
    /// and clears Zapisuj, which tells the list the content is confirmed.
    /// </summary>
    public class DokumentDostawy_Edytuj : XtraForm
    {
        public Stany Stan { get; set; }

        /// <summary>The document edited; for adding, the list's collection until OK makes the new document.</summary>
        public object Dane { get; set; }

        /// <summary>True until OK: the list then rolls the changes back.</summary>
        public bool Zapisuj { get; private set; } = true;

        private TextEdit Numer;
        private DateEdit DataWystawienia;
        private DateEdit DataWysylki;
        private DateEdit DataOdbioru;
        private TextEdit Odbior_Miasto;
        private TextEdit Odbior_KodPocztowy;
        private MemoEdit Uwagi;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;

        public DokumentDostawy_Edytuj()
        {
            Numer = new TextEdit { Name = "Numer" };
            DataWystawienia = new DateEdit { Name = "DataWystawienia" };
            DataWysylki = new DateEdit { Name = "DataWysylki" };
            DataOdbioru = new DateEdit { Name = "DataOdbioru" };
            Odbior_Miasto = new TextEdit { Name = "Odbior_Miasto" };
            Odbior_KodPocztowy = new TextEdit { Name = "Odbior_KodPocztowy" };
            Uwagi = new MemoEdit { Name = "Uwagi", Height = 60 };
            Przycisk_OK = new SimpleButton { Name = "Przycisk_OK", Text = "OK", Dock = DockStyle.Bottom };
            Przycisk_OK.Click += Przycisk_OK_Click;
            Przycisk_Anuluj = new SimpleButton { Name = "Przycisk_Anuluj", Text = "Anuluj", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            var Pola = new Control[] { Uwagi, Odbior_KodPocztowy, Odbior_Miasto, DataOdbioru, DataWysylki, DataWystawienia, Numer };
            var Opisy = new[] { "Uwagi:", "Kod pocztowy odbioru:", "Miejscowość odbioru:", "Data odbioru:", "Data wysyłki:", "Data wystawienia:", "Numer:" };
            for (int i = 0; i < Pola.Length; i++)
            {
                Pola[i].Dock = DockStyle.Top;
                Controls.Add(Pola[i]);
                Controls.Add(new LabelControl { Text = Opisy[i], Dock = DockStyle.Top });
            }
            Controls.Add(Przycisk_Anuluj);
            Controls.Add(Przycisk_OK);
            CancelButton = Przycisk_Anuluj;
            ClientSize = new System.Drawing.Size(420, 400);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Dokument dostawy";
            Load += DokumentDostawy_Edytuj_Load;
        }

        private void DokumentDostawy_Edytuj_Load(object sender, EventArgs e)
        {
            DokumentDostawy Dokument = Dane as DokumentDostawy;
            if (Dokument == null)
            {
                DataWystawienia.DateTime = DataWysylki.DateTime = DataOdbioru.DateTime = DateTime.Now;
                return;
            }
            Numer.Text = Dokument.Numer;
            DataWystawienia.DateTime = Dokument.DataWystawienia;
            DataWysylki.DateTime = Dokument.DataWysylki;
            DataOdbioru.DateTime = Dokument.DataOdbioru;
            Odbior_Miasto.Text = Dokument.Odbior_Miasto;
            Odbior_KodPocztowy.Text = Dokument.Odbior_KodPocztowy;
            Uwagi.Text = Dokument.Uwagi;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            DokumentDostawy Dokument = Stan == Stany.Dodawanie ? new DokumentDostawy(Controller.Session) : Dane as DokumentDostawy;
            if (Dokument != null)
            {
                Dokument.Numer = Numer.Text;
                Dokument.DataWystawienia = DataWystawienia.DateTime;
                Dokument.DataWysylki = DataWysylki.DateTime;
                Dokument.DataOdbioru = DataOdbioru.DateTime;
                Dokument.Odbior_Miasto = Odbior_Miasto.Text;
                Dokument.Odbior_KodPocztowy = Odbior_KodPocztowy.Text;
                Dokument.Uwagi = Uwagi.Text;
                Dane = Dokument;
                Zapisuj = false;
            }
            Close();
        }
    }
}
