/*
 * Describes a numbering series: its id, series text, next number and description. ToString returns
 * only the series text, so lists that show this object display that text. SprawdzStruktureSQL
 * sends one ALTER TABLE statement through XPO's default session and shows any error in a message
 * box. The other static helpers return fixed values whatever they are given.
 */
using System;
using System.Resources;

namespace Allemex.Dokumenty
{
    public class WezwanieDoZaplaty_Seria
    {
        int id;
        string seria;
        int kolejny_numer;
        string opis;


        #region Propercje klasy
        public int Id { get { return this.id; } set { this.id = value; } }

        public string Seria { get { return this.seria; } set { this.seria = value; } }
        public int KolejnyNumer { get { return this.kolejny_numer; } set { this.kolejny_numer = value; } }

        public string Opis { get { return this.opis; } set { this.opis = value; } }

        #endregion

        public override string ToString()
        {
            // Returns null when seria was never set.
            return seria;
        }

        #region SprawdzStruktureSQL - Funkcja SPRAWDZA strukturę tabeli SQL oraz ewentualnie uzupełnia o brakujące kolumny i ją przebudowuje.
        public static bool SprawdzStruktureSQL()
        {
            try
            {
                
                string Sql1;
                
                // Redefines the seria column under the same name as non-null VARCHAR(10) with
                // default '1'. The statement runs on every call, without first checking the
                // current column.
                Sql1 = "ALTER TABLE WezwanieDoZaplaty_Seria CHANGE COLUMN seria seria VARCHAR(10) NOT NULL default '1'";
                DevExpress.Xpo.Session.DefaultSession.ExecuteNonQuery(Sql1);

                return true;
            }
            catch (Exception B)
            {
                // Any exception is shown to the user and turned into false, so callers never see
                // it thrown.
                System.Windows.Forms.MessageBox.Show(B.Message, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion


        public bool Otworz()
        {                   
            return true;
        }

        public bool Zapisz()
        {
            return true;
        }

        #region Usun - Próbuje usunąć podaną serię.
        public static bool Usun(int Id)
        {
            // Returns true for any Id, and nothing is deleted.
            return true;
        }
        #endregion

  
        #region PobierzNazwe - Funckja na podstawie podanego id_serii szuka serii i zwraca ją w formie pojedyczego "stringa".
        public static string PobierzNazwe(int id_serii)
        {
            // Returns null for every id_serii.
            return null;
        }

        #endregion

        #region ZnajdzDomyslnaSerie - Funkcja zwraca id domyślnej serii

        public static int ZnajdzDomyslnaSerie()
        {
            // Always returns 0.
            return 0;
        }

        #endregion

    }
}
