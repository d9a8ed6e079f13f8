/*
 * Asks the user to confirm a fuel-consumption import from one named source, then lets them pick a
 * single .xlsx file and hands its path to the matching static import on Pojazd. Each of the four
 * import methods follows the same two-step flow. Declining the question or cancelling the file
 * dialog returns without calling Pojazd. No state is shared between calls, so they can run in any
 * order.
 */
namespace Allemex.Oplaty
{
    using System.Windows.Forms;
    using DevExpress.Xpo;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    

    public class Narzedzia
    {
        public static void ImportujSpalanie_ORLEN()
        {
            // Any answer other than Yes returns at once, before a file dialog is created.
            if (MessageBox.Show("Czy aktualizować dane dotyczące spalania paliwa? Import ORLEN", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                OpenFileDialog Okno = new OpenFileDialog();
                // The filter offers only .xlsx files, and with Multiselect off, FileName holds
                // exactly one path.
                Okno.Filter = "Pliki XLSX (*.xlsx)|*.xlsx";
                Okno.Multiselect = false;
                Okno.Title = "Wybierz plik do importu";

                // Only OK reaches Pojazd.Importuj_Orlen; Cancel or closing the dialog leaves the
                // method without importing.
                if (Okno.ShowDialog() == DialogResult.OK)
                {
                    Pojazd.Importuj_Orlen(Okno.FileName);
                } 
            }
        }

        /// <summary>
        /// Same flow as the ORLEN import, but the question names SHELL and the path goes to
        /// Pojazd.Importuj_Shell.
        /// </summary>
        public static void ImportujSpalanie_SHELL()
        {
            if (MessageBox.Show("Czy aktualizować dane dotyczące spalania paliwa? Import SHELL", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                OpenFileDialog Okno = new OpenFileDialog();
                Okno.Filter = "Pliki XLSX (*.xlsx)|*.xlsx";
                Okno.Multiselect = false;
                Okno.Title = "Wybierz plik do importu";

                if (Okno.ShowDialog() == DialogResult.OK)
                {
                    Pojazd.Importuj_Shell(Okno.FileName);
                } 
            }
        }

        /// <summary>
        /// The second SHELL variant; apart from its question text, it differs only in calling
        /// Pojazd.Importuj_Shell2.
        /// </summary>
        public static void ImportujSpalanie_SHELL2()
        {
            if (MessageBox.Show("Czy aktualizować dane dotyczące spalania paliwa? Import SHELL v2.0", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                OpenFileDialog Okno = new OpenFileDialog();
                Okno.Filter = "Pliki XLSX (*.xlsx)|*.xlsx";
                Okno.Multiselect = false;
                Okno.Title = "Wybierz plik do importu";

                if (Okno.ShowDialog() == DialogResult.OK)
                {
                    Pojazd.Importuj_Shell2(Okno.FileName);
                } 
            }
        }

        /// <summary>
        /// The same confirm, pick and import sequence, ending in Pojazd.Importuj_LUKOIL.
        /// </summary>
        public static void ImportujSpalanie_LUKOIL()
        {
            if (MessageBox.Show("Czy aktualizować dane dotyczące spalania paliwa? Import LUKOIL", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                OpenFileDialog Okno = new OpenFileDialog();
                Okno.Filter = "Pliki XLSX (*.xlsx)|*.xlsx";
                Okno.Multiselect = false;
                Okno.Title = "Wybierz plik do importu";

                if (Okno.ShowDialog() == DialogResult.OK)
                {
                    Pojazd.Importuj_LUKOIL(Okno.FileName);
                } 
            }
        }

        public static void AktualizujStawki()
        {
            
        }
    }
}
