using System.Data;
using System.Data.OleDb;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Dodatki.Uzytkownicy
{
    /// <summary>
    /// How an import runs: Automatyczny takes every user of the file without asking.
    /// </summary>
    public enum StanImportu
    {
        Automatyczny
    }
}

namespace Allemex.Dodatki.Uzytkownicy.Uzytkownicy_Formatki
{
    /// <summary>
    /// Import of users from another database file of the program (its table "uzytkownicy").
    /// </summary>
    public class Uzy_Imp_Baza
    {
        /// <summary>The database file (*.mdb, *.accdb) the users are read from.</summary>
        public string Plik { get; set; }

        /// <summary>The users are imported only when this is set.</summary>
        public bool WykonajImportUzytkownikow { get; set; }

        /// <summary>
        /// Adds to the list's collection each user of the file whose login name it does not hold
        /// yet, and saves them in the collection's session.
        /// </summary>
        public void WykonajZmiano(StanImportu stan, GridView widok, XPCollection dane)
        {
            if (!WykonajImportUzytkownikow) return;
            Allemex.BazyDanych.BazaMDB baza = new Allemex.BazyDanych.BazaMDB();
            baza.Otworz(Plik);
            try
            {
                DataTable tabela = new DataTable();
                new OleDbDataAdapter("SELECT * FROM uzytkownicy", baza.Polaczenie).Fill(tabela);
                foreach (DataRow wiersz in tabela.Rows)
                {
                    string nazwa = wiersz["nazwa"] as string;
                    if (string.IsNullOrEmpty(nazwa) || dane.Session.FindObject<Uzytkownik>(new DevExpress.Data.Filtering.BinaryOperator("Nazwa", nazwa)) != null) continue;
                    Uzytkownik u = new Uzytkownik(dane.Session);
                    u.Nazwa = nazwa;
                    u.PelnaNazwa = wiersz["pelna_nazwa"] as string;
                    u.Haslo = wiersz["haslo"] as string;
                    u.Save();
                }
            }
            finally
            {
                baza.Zamknij();
            }
        }
    }
}
