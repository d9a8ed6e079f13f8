/*
 * Holds an SQL connection profile and renders it as a readable label of name, server and database.
 * Pobierz wraps a bare connection string in a profile and leaves the other fields unset.
 */
using System;

namespace Allemex.Dodatki {
    public class ProfilSQL {
        public string CiagPolaczenia { get; set; }
        public string Nazwa { get; set; }
        public string BazaDanych { get; set; }
        public string Transport_AdresSerwera { get; set; }
        public string Transport_BazaDanych { get; set; }
        public string Transport_Haslo { get; set; }
        public string Transport_Uzytkownik { get; set; }

        public override string ToString() {
            // Parsowanie ciągu połączenia:
            string[] split = CiagPolaczenia.Split(new [] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            string zwrot = CiagPolaczenia;
            foreach(string cZnaki in split) {
                // The last segment starting with Data Source wins, and the text after its first
                // '=' becomes the server; with no such segment the whole string is shown. Example:
                // Nazwa "A", BazaDanych "db" and "Data Source=srv;Initial Catalog=x" give "A w
                // wersji srv/db".
                if(cZnaki.StartsWith("Data Source")) {
                    zwrot = cZnaki.Split("=".ToCharArray())[1];
                }
            }
            return Nazwa == null ? "<bez nazwy> w wersji " + (zwrot == null ? "<nie podano nazwy serwera>" : zwrot + "/" + BazaDanych) : Nazwa + " w wersji " + (zwrot == null ? "<nie podano nazwy bazy danych>" : zwrot + "/" + BazaDanych);
        }

        public static ProfilSQL Pobierz(string CiagZnakow) {
                if(CiagZnakow == null) return null;
                ProfilSQL SQL = new ProfilSQL();
                SQL.CiagPolaczenia = CiagZnakow;
                return SQL;
        }
    }
}
