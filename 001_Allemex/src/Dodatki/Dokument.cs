/*
 * Describes a document by its type, number and barcode, and groups static lookups keyed by a
 * document id with either an enum type or a numeric type and subtype. The lookups come as
 * overloads that take an XPO session, an open SQL connection and transaction, or neither. In the
 * code shown each lookup returns null and the count returns 0 whatever the arguments, so callers
 * need to cope with those results.
 */
namespace Allemex.Dodatki
{
    public class Dokument
    {
        public TypDokumentu Typ
        {
            get;
            set;
        }

        public string Numer
        {
            get;
            set;
        }

        public string KodKreskowy
        {
            get;
            set;
        }

        /// <summary>
        /// Returns null for any barcode, so a caller must check for null before reading Typ, Numer
        /// or KodKreskowy.
        /// </summary>
        public static Allemex.Dodatki.Dokument Parsuj_KodKreskowy(string KodKreskowy)
        {
            return null;
        }


        public static string ZnajdzNumer(DevExpress.Xpo.Session Sesja,
                                         int Id,
                                         Allemex.Dodatki.TypDokumentu Typ)
        {
            return null;
        }


        public static string ZnajdzNumer(DevExpress.Xpo.Session sesja, int Id, int Typ, int SubTyp)
        {
            return null;
        }


        public static string ZnajdzKontrahenta(int Id, int Typ, int SubTyp)
        {
            return null;
        }


        public static string ZnajdzNumer(int id, int typ, int subtyp)
        {
            return null;
        }


        public static int LiczbaWystawionych(string tabela)
        {
            return 0;
        }


        public static string ZnajdzNazweTowaru_PMM(int IdDokumentu,
                                                   int IdPozycji)
        {
            return null;
        }


        public static string ZnajdzKodOdpadu_PMM(int IdDokumentu,
                                                 int IdPozycji)
        {
            return null;
        }



        /// <summary>
        /// Takes the caller's connection and transaction rather than the id pair alone, and like
        /// the two-argument overload it returns null.
        /// </summary>
        public static string ZnajdzNazweTowaru_PMM(int IdDokumentu,
                                                   int IdPozycji,
                                                   System.Data.SqlClient.SqlTransaction transakcja,
                                                   System.Data.SqlClient.SqlConnection polaczenie)
        {
            return null;
        }


        public static string ZnajdzKodOdpadu_PMM(int IdDokumentu,
                                                 int IdPozycji,
                                                 System.Data.SqlClient.SqlTransaction transakcja,
                                                 System.Data.SqlClient.SqlConnection polaczenie)
        {
            return null;
        }
    }
}
