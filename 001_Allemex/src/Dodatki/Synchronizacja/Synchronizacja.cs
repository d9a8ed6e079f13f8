/*
 * Declares two data classes: DokumentKasowy for cash documents and StanMagazynowy_Przyjecie for
 * warehouse receipts, each holding one row as plain properties. Each row is tied to a branch
 * through UUID_Oddzialu and IdPozycjiOddzialu, alongside its own Id. Both classes share one method
 * pattern: text import and export, a static SQL structure check, an id check, a static
 * modification check against a new state, a save inside a SqlTransaction, and two static Usun
 * overloads.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Data.SqlClient;

namespace Allemex.Dodatki.Synchronizacja
{
    public class DokumentKasowy
    {
        public int Id { get; set; }
        public string UUID_Oddzialu { get; set; }
        public int IdPozycjiOddzialu { get; set; }
        public string NazwaKasy { get; set; }
        public DateTime DataWystawienia { get; set; }
        public string Numer { get; set; }
        public string Tytulem { get; set; }
        /// <summary>
        /// Inflow and outflow are kept as two separate amounts rather than one signed value.
        /// </summary>
        public decimal Wplata { get; set; }
        public decimal Wyplata { get; set; }
        public string NazwaKontrahenta { get; set; }

        public DokumentKasowy()
        { 
        }

        public DokumentKasowy(System.Data.DataRow wiersz)
        {
        }

        public string Eksportuj()
        { 
            return null; 
        }

        public bool Importuj(string tekst)
        {
            return true;
        }

        public bool Importuj(System.Data.DataRow wiersz)
        {
            return true;
        }

        public static bool SprawdzStruktureSQL()
        {
            return true;
        }

        public bool SprawdzId()
        {
            return true;
        }

        /// <summary>
        /// Static, so the stored state it compares against comes from elsewhere, not from an
        /// instance.
        /// </summary>
        public static bool CzyZmodyfikowana(DokumentKasowy nowy_stan)
        {
            return true;
        }

        /// <summary>
        /// The caller supplies the SqlTransaction, so committing or rolling back stays with the
        /// caller.
        /// </summary>
        public bool Zapisz(SqlTransaction transakcja)
        {
            return true;
        }

        public static bool Usun ( string uuid_oddzialu, int Id )
        {
            return true;
        }

        /// <summary>
        /// Overload taking several positions in one string, next to the single-int Id form.
        /// </summary>
        public static bool Usun(string uuid_oddzialu, string pozycje)
        {
            return true;
        }
    }

    public class StanMagazynowy_Przyjecie
    {
        public int Id { get; set; }
        public string UUID_Oddzialu { get; set; }
        public string UUID_Pozycji { get; set; }
        public int IdPozycjiOddzialu { get; set; }
        public string NazwaMagazynu { get; set; }
        public DateTime DataPrzyjecia { get; set; }
        public string NazwaTowaru { get; set; }
        public string KodOdpadu { get; set; }
        public string RodzajOdpadu { get; set; }
        public decimal CenaPrzyjecia { get; set; }
        public decimal IloscPrzyjeta { get; set; }

        /// <summary>
        /// These four properties follow the receipt's own data and describe its handling state.
        /// </summary>
        public int IloscPozycji { get; set; }
        public bool Zmodyfikowana { get; set; }
        public int TypDokumentu { get; set; }
        public string Kontrahent { get; set; }
        public StanMagazynowy_Przyjecie()
        {
        }

        public void GenerujUUID()
        {
        }

        public void Importuj(string tekst)
        {
        }

        public string Eksportuj()
        {
            return null;
        }

        public void UstawJakoWyslane(bool wyslano)
        {
        }

        /// <summary>
        /// Untyped ArrayList, so callers must cast each element when reading it.
        /// </summary>
        public System.Collections.ArrayList Wydania
        {
            get;
            set;
        }

        public static bool SprawdzStruktureSQL()
        {
            return true;
        }

        public bool SprawdzId()
        {
            return true;
        }

        public static bool CzyZmodyfikowana(StanMagazynowy_Przyjecie nowy_stan)
        {
            return true;
        }

        public bool Zapisz(SqlTransaction transakcja)
        {
            return true;
        }

        /// <summary>
        /// Unlike the DokumentKasowy overload, this single-id form returns nothing.
        /// </summary>
        public static void Usun ( string uuid_oddzialu, int IdPozycjiOddzialu )
        {
        }

        public static bool Usun(string uuid_oddzialu, string pozycje)
        {
            return true;
        }
    }
}
