/*
 * Builds a fixed-size dialog in code: four labelled text boxes stacked 26 pixels apart, with OK
 * and Cancel closing it with their dialog results, also reached by Enter and Esc.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace Allemex.Odpady.ImportowanieDanych
{
    /// <summary>
    /// Dialog of the SQL Server connection the Comarch import reads from: server, database, user
    /// and password. The caller fills the fields before showing it and reads them (and stores all
    /// but the password) after OK.
    /// </summary>
    public class ImportDanych_Ustawienia_SQL : DevExpress.XtraEditors.XtraForm
    {
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;
        public TextEdit SQL_AdresSerwera;
        public TextEdit SQL_NazwaBazyDanych;
        public TextEdit SQL_Uzytkownik;
        /// <summary>
        /// Public like the three fields above, so the caller reads the values straight from the
        /// boxes; its characters are masked.
        /// </summary>
        public TextEdit SQL_Haslo;

        public ImportDanych_Ustawienia_SQL()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            PrzyciskOK = new SimpleButton();
            PrzyciskAnuluj = new SimpleButton();
            SQL_AdresSerwera = new TextEdit();
            SQL_NazwaBazyDanych = new TextEdit();
            SQL_Uzytkownik = new TextEdit();
            SQL_Haslo = new TextEdit();
            SuspendLayout();

            TextEdit[] pola = { SQL_AdresSerwera, SQL_NazwaBazyDanych, SQL_Uzytkownik, SQL_Haslo };
            string[] opisy = { "Adres serwera:", "Baza danych:", "Użytkownik:", "Hasło:" };
            for (int i = 0; i < pola.Length; i++)
            {
                Controls.Add(new LabelControl { Location = new Point(12, 15 + 26 * i), Text = opisy[i] });
                pola[i].Location = new Point(110, 12 + 26 * i);
                pola[i].Size = new Size(220, 20);
                pola[i].TabIndex = i;
                Controls.Add(pola[i]);
            }
            SQL_AdresSerwera.Name = "SQL_AdresSerwera";
            SQL_NazwaBazyDanych.Name = "SQL_NazwaBazyDanych";
            SQL_Uzytkownik.Name = "SQL_Uzytkownik";
            SQL_Haslo.Name = "SQL_Haslo";
            SQL_Haslo.Properties.UseSystemPasswordChar = true;

            PrzyciskOK.DialogResult = DialogResult.OK;
            PrzyciskOK.Location = new Point(174, 126);
            PrzyciskOK.Name = "PrzyciskOK";
            PrzyciskOK.Size = new Size(75, 23);
            PrzyciskOK.TabIndex = 4;
            PrzyciskOK.Text = "OK";

            PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            PrzyciskAnuluj.Location = new Point(255, 126);
            PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            PrzyciskAnuluj.Size = new Size(75, 23);
            PrzyciskAnuluj.TabIndex = 5;
            PrzyciskAnuluj.Text = "Anuluj";

            AcceptButton = PrzyciskOK;
            CancelButton = PrzyciskAnuluj;
            ClientSize = new Size(344, 161);
            Controls.Add(PrzyciskOK);
            Controls.Add(PrzyciskAnuluj);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ImportDanych_Ustawienia_SQL";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Ustawienia połączenia SQL Server";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
