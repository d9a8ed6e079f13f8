using System.Data.SqlClient;

namespace Allemex.Dokumenty
{
    public class Zlecenie_Seria
    {
        /// <summary>
        /// Table name for this class's series rows, shared by all instances. It is a public static
        /// field, so any assignment changes the name every caller sees.
        /// </summary>
        public static string Tabela = "Zlecenie_Seria";

        private int _Id;
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private string _Opis;
        public string Opis
        {
            get { return _Opis; }
            set { _Opis = value; }
        }

        private string _Seria;
        public string Seria
        {
            get { return _Seria; }
            set { _Seria = value; }
        }

        /// <summary>
        /// Next free number in this series. The class does no range or overflow checking on it.
        /// </summary>
        private int _KolejnyNumer;
        public int KolejnyNumer
        {
            get { return _KolejnyNumer; }
            set { _KolejnyNumer = value; }
        }

        /// <summary>
        /// Sprawdza i aktualizuje struktur  tabel w bazie SQL
        /// </summary>
        public static bool SprawdzStruktureSQL()
        {
            // This always reports success, so callers cannot use the result to detect a table
            // problem.
            return true;
        }

        /// <summary>
        /// Pobiera kolejny numer serii zlecenia
        /// </summary>
        public void Otworz(SqlTransaction transakcja)
        {
 
        }

        /// <summary>
        /// Zwiksza licznik zlece z pozycji identyfikatora
        /// </summary>
        /// <param name="Id">identyfikator wiersza tabeli Zlecenie_Seria</param>
        /// <param name="transakcja">obiekt transakcji SQL</param>
        public static void ZwiekszLicznik(int Id, SqlTransaction transakcja)
        {

        }


        /// <summary>
        /// Pobiera domyln seri zlece
        /// </summary>
        public static Zlecenie_Seria PobierzDomyslna(SqlTransaction transakcja)
        {
            // Callers must handle a null result here.
            return null;
        }
    }
}
