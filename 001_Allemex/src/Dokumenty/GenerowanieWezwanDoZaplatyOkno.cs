/*
 * Dialog for generating payment reminders. On load it fills in today as the issue date, a due date
 * 7 days later, and the current user's name and position as issuer. IdSerii and Konto are plain
 * properties set and read by the caller. OK only closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Allemex.Faktury;

namespace Allemex.Dokumenty
{
    public partial class GenerowanieWezwanDoZaplatyOkno : XtraForm
    {
        /// <summary>
        /// Nothing in this form reads or sets these fields except their properties.
        /// </summary>
        int id_serii;
        KontoBankowe konto;

        public GenerowanieWezwanDoZaplatyOkno()
        {
            InitializeComponent();
            Uprawnienia.StandardowyWyglad(this);
        }

        public int IdSerii
        {
            get
            {
                return id_serii;
            }
            set {
                id_serii = value;
            }
        }

        public KontoBankowe Konto
        {
            get
            {
                return konto;
            }
            set
            {
                konto = value;
            }
        }

        private void GenerowanieWezwanDoZaplatyOkno_Load(object sender, EventArgs e)
        {
            DataWystawienia.Text = DateTime.Now.ToShortDateString();
            // The due date is always today plus 7 days; both dates are written as short date
            // strings in the current culture.
            TerminPlatnosci.Text = DateTime.Now.AddDays(7).ToShortDateString();
            Wystawil.Text = Uzytkownik.ImieNazwiskoStanowisko();
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
