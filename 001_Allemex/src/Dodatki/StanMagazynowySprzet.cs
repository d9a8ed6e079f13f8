/*
 * Models one stock entry of equipment in a warehouse, tied to the document and document position
 * that received it, with group, kind, waste code, description, mass, removed mass and net price.
 * Remaining stock and the value figures are computed on each read from Masa, MasaZdjeta and
 * cena_netto, so they change as soon as any of those is set. WartoscStanu is kept separately and
 * is not derived from them. The static lookup, listing, issue and transfer methods take all their
 * filters as arguments and read no instance state.
 */
using System;
using System.Collections;
using System.Data.OleDb;

namespace Allemex.Dodatki
{   
    public class StanMagazynowySprzet
    {
        #region VARIABLES
        ArrayList lista_zdjec;
        int    id;
        int    id_magazynu;
        int    dokument_id;
        int    typ_dokumentu;
        int    id_pozycji_dokumentu;
        DateTime data_przyjecia;
        string numer_grupy;
        string nazwa_grupy;
        string numer_rodzaju;
        string nazwa_rodzaju;
        string kod_odpadu;
        string rodzaj_odpadu;
        string opis;                
        /// <summary>
        /// Public and also backing the CenaNetto property, so a write through either one changes
        /// CenaNettoKg, CenaNettoMg and every Wartosc figure.
        /// </summary>
        public decimal cena_netto;        
        decimal masa;
        decimal masa_zdjeta;
        /// <summary>
        /// Stored value only: nothing in this class computes it from BiezacyStan or CenaNetto, so
        /// it can differ from Wartosc unless the caller keeps the two in step.
        /// </summary>
        decimal wartosc_stanu;
        #endregion

        #region PROPERTIES
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public int IdMagazynu
        {
            get { return id_magazynu; }
            set { id_magazynu = value; }
        }

        public int DokumentId
        {
            get { return dokument_id; }
            set { dokument_id = value; }
        }

        public int TypDokumentu
        {
            get { return typ_dokumentu; }
            set { typ_dokumentu = value; }
        }

        public int IdPozycjiDokumentu
        {
            get { return id_pozycji_dokumentu; }
            set { id_pozycji_dokumentu = value; }
        }

        public DateTime DataPrzyjecia
        {
            get { return data_przyjecia; }
            set { data_przyjecia = value; }
        }
        
        public string NumerGrupy
        {
            get { return numer_grupy; }
            set { numer_grupy = value; }
        }

        public string NazwaGrupy
        {
            get { return nazwa_grupy; }
            set { nazwa_grupy = value; }
        }

        public string NumerRodzaju
        {
            get { return numer_rodzaju; }
            set { numer_rodzaju = value; }
        }

        public string NazwaRodzaju
        {
            get { return nazwa_rodzaju; }
            set { nazwa_rodzaju = value; }
        }

        public string KodOdpadu
        {
            get { return kod_odpadu; }
            set { kod_odpadu = value; }
        }

        public string RodzajOdpadu
        {
            get { return rodzaj_odpadu; }
            set { rodzaj_odpadu = value; }
        }

        public string Opis
        {
            get { return opis; }
            set { opis = value; }
        }

        public decimal CenaNetto
        {
            get { return cena_netto; }
            set { cena_netto = value; }
        }

        /// <summary>
        /// Multiplies the net price by 1000, so cena_netto 2.50 gives 2500. Decimal multiplication
        /// throws OverflowException rather than wrapping if the product leaves the decimal range.
        /// </summary>
        public decimal CenaNettoKg
        {
            get { return cena_netto * 1000; }
        }

        /// <summary>
        /// Divides the net price by 1000, which reverses the scaling in CenaNettoKg: 2.50 gives
        /// 0.0025.
        /// </summary>
        public decimal CenaNettoMg
        {
            get { return cena_netto / 1000; }
        }

        public decimal Masa
        {
            get { return masa; }
            set { masa = value; }
        }

        public decimal MasaZdjeta
        {
            get { return masa_zdjeta; }
            set { masa_zdjeta = value; }
        }

        public decimal BiezacyStan
        {
            // Remaining stock is received mass minus removed mass, computed on each read: Masa 120
            // and MasaZdjeta 20 give 100. Nothing here stops it going negative when MasaZdjeta
            // exceeds Masa, and every figure below inherits that sign.
            get { return Masa - MasaZdjeta; }
        }        

        public decimal BiezacyStanMg
        {
            // The same remaining stock divided by 1000, so 100 becomes 0.1.
            get { return BiezacyStan / 1000; }
        }

        public decimal Wartosc
        {
            // Remaining stock times net price: 100 at 2.50 gives 250. Zero stock gives zero value
            // whatever the price.
            get { return BiezacyStan * CenaNetto; }
        }

        public decimal WartoscKg
        {
            // Uses the price scaled up by 1000, so the result is 1000 times Wartosc: 100 at 2.50
            // gives 250000. With large masses this is the first figure that can overflow decimal.
            get { return BiezacyStan * CenaNettoKg; }
        }

        public decimal WartoscMg
        {
            // Uses the price divided by 1000, so the result is Wartosc divided by 1000: 100 at
            // 2.50 gives 0.25.
            get { return BiezacyStan * CenaNettoMg; }
        }

        public decimal WartoscStanu
        {
            get { return wartosc_stanu; }
            set { wartosc_stanu = value; }
        }
        #endregion

        #region METHODS        
        /// <summary>
        /// WyczyscPrzyjecia takes all-int arguments with id_magazynu first, whereas
        /// WydanieSprzetu.WyczyscWydania puts dokument_id first. A swapped argument still compiles,
        /// so check the order at each call.
        /// </summary>
        public static bool WyczyscPrzyjecia(int id_magazynu, int dokument_id, int typ_dokumentu)
        {           
            return true;
        }

        /// <summary>
        /// The four-argument form adds id_pozycji_dokumentu before typ_dokumentu. Both forms return
        /// true for any input and change no state.
        /// </summary>
        public static bool WyczyscPrzyjecia(int id_magazynu, int dokument_id, int id_pozycji_dokumentu, int typ_dokumentu)
        {
            return true;
        }       

        public bool ZapiszNowyStan()
        {
            return true;
        }

        /// <summary>
        /// Returns 0 for any position and document type, so a caller cannot tell a missing entry
        /// from one whose value is 0.
        /// </summary>
        public static int ZnajdzStanPozycjiDokumentu(int id_pozycji, int typ_dokumentu)
        {
            return 0;
        }

        public bool AktualizujStan()
        {
            return true;
        }

        #region SPRZET        
        /// <summary>
        /// The SprawdzDostepnosc overloads are told apart only by parameter types and order. This
        /// one takes four strings, then the warehouse id, then a DateTime, while another overload
        /// takes the DateTime before the warehouse id.
        /// </summary>
        public static decimal SprawdzDostepnosc(string NumerGrupy, string NumerRodzaju, string Opis, string KodOdpadu, int IdMagazynu, DateTime DataPrzyjecia)
        {
            return 0;
        }

        /// <summary>
        /// Adds a trailing purchase price to the same six filters, but the result does not depend
        /// on CenaZakupu.
        /// </summary>
        public static decimal SprawdzDostepnosc_Cena(string NumerGrupy, string NumerRodzaju, string Opis, string KodOdpadu, int IdMagazynu, DateTime DataPrzyjecia, decimal CenaZakupu)
        {
            return 0;
        }

        /// <summary>
        /// Each UtworzListeStanow overload returns a new, empty ArrayList. Callers can iterate the
        /// result without a null check, and adding to it affects no other call.
        /// </summary>
        public static ArrayList UtworzListeStanow(string NumerGrupy, string NumerRodzaju, string Opis, string KodOdpadu, int IdMagazynu, DateTime DataPrzyjecia)
        {
            return new ArrayList();
        }

        public static ArrayList UtworzListeStanow(string numer_grupy, string numer_rodzaju, string KodOdpadu, int id_magazynu)
        {
            return new ArrayList();
        }

        /// <summary>
        /// Differs from the five-filter form only by the decimal cena_netto before the warehouse
        /// id. An int literal passed there still binds here through the implicit int-to-decimal
        /// conversion.
        /// </summary>
        public static ArrayList UtworzListeStanow(string numer_grupy, string numer_rodzaju, string opis, string KodOdpadu, decimal cena_netto, int id_magazynu)
        {
            return new ArrayList();
        }

        public static ArrayList UtworzListeStanow(string numer_grupy, string numer_rodzaju, string opis, string KodOdpadu, int id_magazynu)
        {
            return new ArrayList();
        }

        public static ArrayList UtworzListeStanow(DateTime data_przyjecia, string numer_grupy, string numer_rodzaju, string opis, string KodOdpadu, int id_magazynu)
        {
            return new ArrayList();
        }

        public static decimal SprawdzDostepnosc(string numer_grupy, string numer_rodzaju, int id_magazynu)
        {
            return 0;
        }

        public static decimal SprawdzDostepnosc(string numer_grupy, string numer_rodzaju, string opis, int id_magazynu)
        {
            return 0;
        }

        public static decimal SprawdzDostepnosc(string numer_grupy, string numer_rodzaju, string opis, DateTime data, int id_magazynu)
        {
            return 0;
        }

        /// <summary>
        /// Here cena_netto comes before opis, while the overload that also takes a DateTime puts
        /// opis before cena_netto, so the argument order must follow the overload meant.
        /// </summary>
        public static decimal SprawdzDostepnosc(string numer_grupy, string numer_rodzaju, decimal cena_netto, string opis, int id_magazynu)
        {
            return 0;
        }

        /// <summary>
        /// Takes the date as a string, unlike the overload with a DateTime, so a DateTime argument
        /// reaches this method only after conversion to text.
        /// </summary>
        public static decimal SprawdzDostepnosc_DataCena(string numer_grupy, string numer_rodzaju, string opis, decimal cena_netto, string data, int id_magazynu)
        {
            return 0;
        }

        public static decimal SprawdzDostepnosc(string numer_grupy, string numer_rodzaju, string opis, decimal cena_netto, DateTime data, int id_magazynu)
        {
            return 0;
        }

        public static ArrayList UtworzListeStanow_Data_CenaZrodlowa(DateTime data, decimal cena_zrodlowa, string numer_grupy, string numer_rodzaju, string KodOdpadu, int id_magazynu)
        {
            return new ArrayList();
        }

        public static ArrayList UtworzListeStanow(int id_magazynu)
        {
            return new ArrayList();
        }

        public static ArrayList UtworzListeStanow_Grupy(int id_magazynu)
        {
            return new ArrayList();
        }

        public static ArrayList UtworzListeStanow_GrupyBezCen(int id_magazynu)
        {
            return new ArrayList();
        }

        public static ArrayList UtworzListeStanow_GrupyBezCenData(int id_magazynu, DateTime data_przyjecia)
        {
            return new ArrayList();
        }

        /// <summary>
        /// The UtworzListeWydan overloads take the mass to issue plus filters. Each returns a new,
        /// empty ArrayList regardless of masa_do_wydania.
        /// </summary>
        public static ArrayList UtworzListeWydan(decimal masa_do_wydania, string numer_grupy, string numer_rodzaju, string KodOdpadu, int id_magazynu)
        {
            return new ArrayList();
        }

        public static ArrayList UtworzListeWydan_Data_CenaZrodlowa(DateTime data, decimal cena_zrodlowa, decimal masa_do_wydania, string NumerGrupy, string NumerRodzaju, string KodOdpadu, int id_magazynu)
        {
            return new ArrayList();
        }

        public static ArrayList UtworzListeWydan(decimal masa_do_wydania, string numer_grupy, string numer_rodzaju, string opis, string KodOdpadu, decimal cena_netto, int id_magazynu)
        {
            return new ArrayList();
        }

        public static ArrayList UtworzListeWydan(DateTime data_wydania, decimal masa_do_wydania, string numer_grupy, string numer_rodzaju, string opis, string KodOdpadu, int id_magazynu)
        {
            return new ArrayList();
        }

        /// <summary>
        /// The WydajSprzet overloads return true for every argument set, including a zero or
        /// negative masa_do_wydania, and change no stock entry.
        /// </summary>
        public static bool WydajSprzet(DateTime data_wydania, decimal masa_do_wydania, string numer_grupy, string numer_rodzaju, string KodOdpadu, decimal cena_netto,
            int id_magazynu, int dokument_id, int id_pozycji_dokumentu, int typ_dokumentu)
        {            
            return true;
        }

        public static bool WydajSprzet_Data_CenaZrodlowa(DateTime data_wydania, decimal masa_do_wydania, string NumerGrupy, string NumerRodzaju, string KodOdpadu, decimal cena_netto, decimal cena_zrodlowa,
            int id_magazynu, int dokument_id, int id_pozycji_dokumentu, int typ_dokumentu)
        {            
            return true;
        }

        public static bool WydajSprzet(DateTime data_wydania, decimal masa_do_wydania, string numer_grupy, string numer_rodzaju, string opis, string KodOdpadu, decimal cena_netto,
            int id_magazynu, int dokument_id, int id_pozycji_dokumentu, int typ_dokumentu)
        {            
            return true;
        }

        public static bool WydajSprzet(DateTime data_wydania, decimal masa_do_wydania, string numer_grupy, string numer_rodzaju, string opis, string KodOdpadu, decimal cena_netto, decimal zrodlowa_cena_netto,
            int id_magazynu, int dokument_id, int id_pozycji_dokumentu, int typ_dokumentu)
        {            
            return true;
        }       

        /// <summary>
        /// Returns null for every input, including an empty or null lista, so callers must check
        /// for null before using the result.
        /// </summary>
        public static StanMagazynowySprzet ZnajdzStan(decimal cena, string grupa, string rodzaj, string opis, ArrayList lista)
        {
            return null;
        }        

        /// <summary>
        /// koszt_magazynowy is an out parameter, so C# requires it to be assigned on every return
        /// path. The method sets it to 0 before returning true.
        /// </summary>
        public static bool PrzeniesSprzet(DateTime data_przeniesienia, decimal masa_do_przeniesienia, string numer_grupy, string numer_rodzaju, string opis, string KodOdpadu, int magazyn_zrodlowy, int magazyn_docelowy,
            int dokument_id, int id_pozycji_dokumentu, int typ_dokumentu, out decimal koszt_magazynowy)
        {            
            koszt_magazynowy = 0;            
            return true;
        }

        /// <summary>
        /// The SprawdzStanData overloads differ in how the date is passed: a DateTime here and a
        /// string in the other two.
        /// </summary>
        public static decimal SprawdzStanData(string numer_grupy, string numer_rodzaju, string opis, int id_magazynu, DateTime data)
        {
            return 0;
        }

        public static decimal SprawdzStanData(string numer_grupy, string numer_rodzaju, string opis, decimal cena_netto, int id_magazynu, string data)
        {
            return 0;
        }

        public static decimal SprawdzStanData(string numer_grupy, string numer_rodzaju, int id_magazynu, string data)
        {
            return 0;
        }
        #endregion

        #endregion
    }
}
