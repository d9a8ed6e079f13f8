/*
 * Holds one vehicle intake record as a flat set of private fields, each exposed through a plain
 * get/set property. Callers fill and read the record field by field, with no validation and no
 * required order of calls. A few read-only properties build display text from the stored values
 * each time they are read, so they always reflect the latest assignments and keep nothing of their
 * own. Completeness is the only value kept as an integer and read as a boolean.
 */
using System;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// No constructor is declared, so a new instance starts with null strings, zero numbers, false
    /// flags and DateTime.MinValue as the issue date until callers assign them.
    /// </summary>
    public class PrzyjeciePojazdu
    {
        /// <summary>
        /// Backing field for the Id property; the names differ, so searches for uses need both.
        /// </summary>
        private int Identyfikacja;
        private System.DateTime dataWystawienia;

        private int idMagazynu;
        /// <summary>
        /// The authorised person's details are kept in their own fields, apart from the owner
        /// fields, and no derived property in this class combines them.
        /// </summary>
        private string upowaznionyPesel;
        private string upowaznionyDowod;
        private int oddzial;
        private string nazwaOddzialu;
        private string notatka;
        /// <summary>
        /// Plain flags with no derived text, unlike completeness, which has KompletnyOpis.
        /// </summary>
        private bool nowy;
        private bool osuszony;
        /// <summary>
        /// The only public field, so code can write any integer here directly. Kompletny treats
        /// every nonzero value as true, while its setter only ever stores 1 or 0.
        /// </summary>
        public int kompletny;
        private int idSerii;
        private string nazwaSerii;
        private int idKontrahenta;
        private int idKEO;
        private int keop;
        private string znakPanstwa;
        private string numerKEO;
        private string nazwaMagazynu;
        private string numer;
        private string nazwaPojazdu;
        private string marka;
        private string typ;
        private string model;
        private string numerVIN;
        private string numerRejestracyjny;
        private string dowodRejestracyjny;
        private string kartaPojazdu;
        private int liczbaTablic;
        private string uwagi;
        private string kodOdpadu;
        private string rodzajOdpadu;
        /// <summary>
        /// Masses and money values are independent decimals: WartoscNetto is stored as given and is
        /// never computed here from CenaNetto, IloscSztuk or a mass.
        /// </summary>
        private decimal masaPojazdu;
        private decimal masaWlasna;
        private decimal cenaNetto;
        private decimal wartoscNetto;
        private string jednostka;
        private string wlascicielNazwa;
        private string wlascicielUlica;
        private string wlascicielLokal;
        private string wlascicielKodPocztowy;
        private string wlascicielMiasto;
        private string wlascicielObywatelstwo;
        private string upowaznionyNazwa;
        private string upowaznionyUlica;
        private string upowaznionyLokal;
        private string upowaznionyKodPocztowy;
        private string upowaznionyMiasto;
        private string upowaznionyObywatelstwo;
        private int rokProdukcji;
        private string kategoria;
        private bool podlegajacyUstawie;
        /// <summary>
        /// Holds the identifier that DaneSprzedajacego prints after its PESEL/KRS label; it is
        /// separate from UpowaznionyPesel, which belongs to the authorised person.
        /// </summary>
        private string pesel;
        private string wystawiajacy;
        private string wlascicielDowodOsobisty;
        /// <summary>
        /// Stored as a bare integer; nothing in this class interprets its values.
        /// </summary>
        private int wlascicielTyp;
        private string rodzajPaliwa;
        private string rodzajMasy;
        private string markaNFOS;
        private string daneWspolwlasciciela;
        private int iloscSztuk;
        private bool przyjeciePunktZbierania;
        private string numerKPO;

        public int Id
        {
            get { return Identyfikacja; }
            set { Identyfikacja = value; }
        }
        public DateTime DataWystawienia { get => dataWystawienia; set => dataWystawienia = value; }
        public int IdMagazynu
        {
            get { return idMagazynu; }
            set { idMagazynu = value; }
        }
        public string UpowaznionyPesel
        {
            get { return upowaznionyPesel; }
            set { upowaznionyPesel = value; }
        }
        public string UpowaznionyDowod
        {
            get { return upowaznionyDowod; }
            set { upowaznionyDowod = value; }
        }
        public int Oddzial
        {
            get { return oddzial; }
            set { oddzial = value; }
        }
        public string NazwaOddzialu
        {
            get { return nazwaOddzialu; }
            set { nazwaOddzialu = value; }
        }
        public string Notatka
        {
            get { return notatka; }
            set { notatka = value; }
        }
        public bool Nowy
        {
            get { return nowy; }
            set { nowy = value; }
        }
        public bool Osuszony
        {
            get { return osuszony; }
            set { osuszony = value; }
        }
        /// <summary>
        /// Maps the integer field to a boolean: 0 reads as false and any other value as true, so 2
        /// reads as true. Assigning true stores 1 and false stores 0, so a read right after a set
        /// returns the value that was set.
        /// </summary>
        public bool Kompletny
        {
            get { return kompletny != 0 ? true : false; }
            set
            {
                if (value == true)
                    kompletny = 1;
                else
                    kompletny = 0;
            }
        }
        /// <summary>
        /// Recomputed from Kompletny on every read. A direct write of 3 to the public field
        /// therefore shows "Kompletny", and a write of 0 shows "Niekompletny".
        /// </summary>
        public string KompletnyOpis
        {
            get
            {
                if (Kompletny)
                {
                    return "Kompletny";
                }

                return "Niekompletny";
            }
        }
        public int IdSerii
        {
            get { return idSerii; }
            set { idSerii = value; }
        }
        public string NazwaSerii
        {
            get { return nazwaSerii; }
            set { nazwaSerii = value; }
        }
        public int IdKontrahenta
        {
            get { return idKontrahenta; }
            set { idKontrahenta = value; }
        }
        public int IdKEO
        {
            get { return idKEO; }
            set { idKEO = value; }
        }
        public int KEOP
        {
            get { return keop; }
            set { keop = value; }
        }
        public string ZnakPanstwa
        {
            get { return znakPanstwa; }
            set { znakPanstwa = value; }
        }
        public string NumerKEO
        {
            get { return numerKEO; }
            set { numerKEO = value; }
        }
        public string NazwaMagazynu
        {
            get { return nazwaMagazynu; }
            set { nazwaMagazynu = value; }
        }
        public string Numer
        {
            get { return numer; }
            set { numer = value; }
        }
        public string NazwaPojazdu
        {
            get { return nazwaPojazdu; }
            set { nazwaPojazdu = value; }
        }
        public string Marka
        {
            get { return marka; }
            set { marka = value; }
        }
        public string Typ
        {
            get { return typ; }
            set { typ = value; }
        }
        public string Model
        {
            get { return model; }
            set { model = value; }
        }
        public string NumerVIN
        {
            get { return numerVIN; }
            set { numerVIN = value; }
        }
        public string NumerRejestracyjny
        {
            get { return numerRejestracyjny; }
            set { numerRejestracyjny = value; }
        }
        public string DowodRejestracyjny
        {
            get { return dowodRejestracyjny; }
            set { dowodRejestracyjny = value; }
        }
        public string KartaPojazdu
        {
            get { return kartaPojazdu; }
            set { kartaPojazdu = value; }
        }
        /// <summary>
        /// Accepts any int, including negatives; no range is enforced here, nor on IloscSztuk.
        /// </summary>
        public int LiczbaTablic
        {
            get { return liczbaTablic; }
            set { liczbaTablic = value; }
        }
        public string Uwagi
        {
            get { return uwagi; }
            set { uwagi = value; }
        }
        public string KodOdpadu
        {
            get { return kodOdpadu; }
            set { kodOdpadu = value; }
        }
        public string RodzajOdpadu
        {
            get { return rodzajOdpadu; }
            set { rodzajOdpadu = value; }
        }
        public decimal MasaPojazdu
        {
            get { return masaPojazdu; }
            set { masaPojazdu = value; }
        }
        public decimal MasaWlasna
        {
            get { return masaWlasna; }
            set { masaWlasna = value; }
        }
        public decimal CenaNetto
        {
            get { return cenaNetto; }
            set { cenaNetto = value; }
        }
        public decimal WartoscNetto
        {
            get { return wartoscNetto; }
            set { wartoscNetto = value; }
        }
        public string Jednostka
        {
            get { return jednostka; }
            set { jednostka = value; }
        }
        public string WlascicielNazwa
        {
            get { return wlascicielNazwa; }
            set { wlascicielNazwa = value; }
        }
        public string WlascicielUlica
        {
            get { return wlascicielUlica; }
            set { wlascicielUlica = value; }
        }
        public string WlascicielLokal
        {
            get { return wlascicielLokal; }
            set { wlascicielLokal = value; }
        }
        public string WlascicielKodPocztowy
        {
            get { return wlascicielKodPocztowy; }
            set { wlascicielKodPocztowy = value; }
        }
        public string WlascicielMiasto
        {
            get { return wlascicielMiasto; }
            set { wlascicielMiasto = value; }
        }
        /// <summary>
        /// Built on every read, and the slash is added only after a non-empty unit number. For
        /// example, street A, unit 5, postcode K and city M give "A 5/K M", and with no unit "A K
        /// M". A null part adds nothing, because C# concatenation treats null as empty, but the
        /// fixed spaces stay, so an empty street leaves a leading space.
        /// </summary>
        public string AdresWlasciciela
        {
            get
            {
                return WlascicielUlica + " " +
                WlascicielLokal +
                    (string.IsNullOrEmpty(WlascicielLokal) ? "" : "/") +
                WlascicielKodPocztowy + " " + WlascicielMiasto;
            }
        }
        public string WlascicielObywatelstwo
        {
            get { return wlascicielObywatelstwo; }
            set { wlascicielObywatelstwo = value; }
        }
        public string UpowaznionyNazwa
        {
            get { return upowaznionyNazwa; }
            set { upowaznionyNazwa = value; }
        }
        public string UpowaznionyUlica
        {
            get { return upowaznionyUlica; }
            set { upowaznionyUlica = value; }
        }
        public string UpowaznionyLokal
        {
            get { return upowaznionyLokal; }
            set { upowaznionyLokal = value; }
        }
        public string UpowaznionyKodPocztowy
        {
            get { return upowaznionyKodPocztowy; }
            set { upowaznionyKodPocztowy = value; }
        }
        public string UpowaznionyMiasto
        {
            get { return upowaznionyMiasto; }
            set { upowaznionyMiasto = value; }
        }
        public string UpowaznionyObywatelstwo
        {
            get { return upowaznionyObywatelstwo; }
            set { upowaznionyObywatelstwo = value; }
        }
        public int RokProdukcji
        {
            get { return rokProdukcji; }
            set { rokProdukcji = value; }
        }
        public string Kategoria
        {
            get { return kategoria; }
            set { kategoria = value; }
        }
        public bool PodlegajacyUstawie
        {
            get { return podlegajacyUstawie; }
            set { podlegajacyUstawie = value; }
        }
        /// <summary>
        /// Reads the backing field directly and returns one of two fixed uppercase labels, chosen
        /// by the same value PodlegajacyUstawie returns.
        /// </summary>
        public string PodlegajacyUstawieOpis
        {
            get { return podlegajacyUstawie == true ? "PODLEGA USTAWIE" : "NIE PODLEGA USTAWIE"; }
        }
        public string Pesel
        {
            get { return pesel; }
            set { pesel = value; }
        }
        public string Wystawiajacy
        {
            get { return wystawiajacy; }
            set { wystawiajacy = value; }
        }
        public string Wlasciciel_DowodOsobisty
        {
            get { return wlascicielDowodOsobisty; }
            set { wlascicielDowodOsobisty = value; }
        }
        public int Wlasciciel_Typ
        {
            get { return wlascicielTyp; }
            set { wlascicielTyp = value; }
        }
        public string RodzajPaliwa
        {
            get { return rodzajPaliwa; }
            set { rodzajPaliwa = value; }
        }
        public string RodzajMasy
        {
            get { return rodzajMasy; }
            set { rodzajMasy = value; }
        }
        public string MarkaNFOS
        {
            get { return markaNFOS; }
            set { markaNFOS = value; }
        }
        public string DaneWspolwlasciciela
        {
            get { return daneWspolwlasciciela; }
            set { daneWspolwlasciciela = value; }
        }
        public int IloscSztuk
        {
            get { return iloscSztuk; }
            set { iloscSztuk = value; }
        }
        public bool Przyjecie_PunktZbierania
        {
            get { return przyjeciePunktZbierania; }
            set { przyjeciePunktZbierania = value; }
        }
        public string NumerKPO
        {
            get { return numerKPO; }
            set { numerKPO = value; }
        }
        /// <summary>
        /// Joins make, model, VIN and registration number with single spaces behind fixed labels.
        /// Typ and NazwaPojazdu are left out, and a null part leaves two spaces side by side.
        /// </summary>
        public string DanePojazdu
        {
            get
            {
                return "Pojazd: " + Marka + " " + Model + " " + NumerVIN + " Rejestracja: " + NumerRejestracyjny;
            }
        }
        /// <summary>
        /// Joins the owner's name, street and city with the Pesel property, not
        /// Wlasciciel_DowodOsobisty. Unlike AdresWlasciciela, it leaves out the unit number and
        /// postcode, and null parts leave extra spaces.
        /// </summary>
        public string DaneSprzedajacego
        {
            get
            {
                return "Sprzedaj¹cy: " + WlascicielNazwa + " " + WlascicielUlica + " " + WlascicielMiasto + " " +
                    "PESEL/KRS: " + Pesel;
            }
        }

        #region Kompatybilnoœæ z baz¹ SQLite

        public static PrzyjeciePojazdu PrzepiszZ_XPO(xPrzyjeciePojazdu dokument)
        {
            return null;
        }

        public static xPrzyjeciePojazdu PrzepiszDo_XPO(DevExpress.Xpo.Session Sesja, PrzyjeciePojazdu dokument)
        {
            return null;
        }

        #endregion
    }
}
