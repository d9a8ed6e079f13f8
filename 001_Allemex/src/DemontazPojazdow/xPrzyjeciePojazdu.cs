/*
 * Stores one vehicle intake as an XPO persistent object in the table dokumenty_ppnk. The record
 * holds the vehicle, its owner and an authorised person, masses, prices, currency, settlement
 * flags and a collection of photos. Each stored property keeps its value in a private field and
 * writes through SetPropertyValue, so the session sees every change. Zapisz fills in derived and
 * default values and takes a number from the warehouse's series. It then saves the intake, finds
 * or creates the matching xMagazynSamochodow and KlasyfikacjaPojazdu, copies the intake's data
 * into them, and commits when running in a unit of work.
 */
using System;
using System.Drawing;
using Allemex.Ustawienia;
using DevExpress.Xpo;
using Allemex.Odpady;
using Allemex.Odpady.DemontazPojazdow;
using Allemex.Kontrahenci;
using Allemex.DemontazPojazdow;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// The table name is fixed here rather than taken from the class name. OptimisticLocking(true)
    /// turns on XPO's row version check, which XPLiteObject does not enable by default. A save of a
    /// record that another session changed after it was loaded then fails instead of overwriting
    /// that change.
    /// </summary>
    [Persistent("dokumenty_ppnk")]
    [OptimisticLocking(true)]
    public class xPrzyjeciePojazdu : XPLiteObject
    {
        int fId;
        /// <summary>
        /// Key(true) makes the database generate the key. A new intake therefore has Id 0 until its
        /// first save reaches the database, so nothing should use Id as an identity before then.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            // SetPropertyValue compares the new value with the field and assigns it. When the
            // value differs, it raises the change notification that marks the object as modified.
            // Every stored property below follows this pattern; a setter that assigned the field
            // directly would not be saved as a change.
            set { SetPropertyValue("Id", ref fId, value); }
        }

        int fUzytkownik_Id;
        /// <summary>
        /// With no Persistent attribute, the column takes the property's own name. The same applies
        /// to every other property here that lacks one.
        /// </summary>
        public int Uzytkownik_Id
        {
            get { return fUzytkownik_Id; }
            set { SetPropertyValue("Uzytkownik_Id", ref fUzytkownik_Id, value); }
        }

        string fUtworzyl;
        /// <summary>
        /// Size gives the column length used when XPO builds the schema, and DisplayName supplies
        /// the caption shown by bound editors and grids.
        /// </summary>
        [Size(255)]
        [DisplayName("Utworzył")]
        public string Utworzyl
        {
            get { return fUtworzyl; }
            set { SetPropertyValue("Utworzyl", ref fUtworzyl, value); }
        }

        string fUUID;
        /// <summary>
        /// Zapisz fills this with Guid.NewGuid().ToString() when it is empty. That string has 36
        /// characters, so it fits the 40-character column.
        /// </summary>
        [DisplayName("UUID"), Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue("UUID", ref fUUID, value); }
        }

        string fBDO_UUID;
        [Size(40)]
        [DisplayName("BDO_UUID")]
        public string BDO_UUID
        {
            get { return fBDO_UUID; }
            set { SetPropertyValue("BDO_UUID", ref fBDO_UUID, value); }
        }

        bool fBDO_Przeslij;
        [DisplayName("Prześlij do BDO")]
        public bool BDO_Przeslij
        {
            get { return fBDO_Przeslij; }
            set { SetPropertyValue("BDO_Przeslij", ref fBDO_Przeslij, value); }
        }

        /// <summary>
        /// NonPersistent keeps a member out of the table, so XPO neither creates a column for it
        /// nor loads or saves it. Each read simply returns what the getter gives.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public string KodKreskowy
        {
            get { return null; }
        }

        [NonPersistent]
        [Delayed]
        public string Wydruk_Zaswiadczam
        {
            get { return null; }
        }

        [NonPersistent]
        [Delayed]
        public string Wydruk_HTML_Oswiadczenie_DaneRejestracyjne
        {
            get { return null; }
        }

        [NonPersistent]
        [Delayed]
        public string Wydruk_HTML_MarkaModel
        {
            get { return null; }
        }

        [NonPersistent]
        [Delayed]
        public string Wydruk_Tytul
        {
            get { return null; }
        }

        [NonPersistent]
        [Delayed]
        public decimal MasaPojazdu_Mg
        {
            get { return 0; }
        }

        string fDecyzja;
        /// <summary>
        /// Size(-1) asks XPO for an unlimited text column instead of a fixed length.
        /// </summary>
        [Size(-1)]
        public string Decyzja
        {
            get { return fDecyzja; }
            set { SetPropertyValue("Decyzja", ref fDecyzja, value); }
        }

        string fDecyzja_OrganWydajacy;
        [Size(512)]
        public string Decyzja_OrganWydajacy
        {
            get { return fDecyzja_OrganWydajacy; }
            set { SetPropertyValue("Decyzja_OrganWydajacy", ref fDecyzja_OrganWydajacy, value); }
        }

        string fMiejsceWystawienia;
        [Size(255)]
        public string MiejsceWystawienia
        {
            get { return fMiejsceWystawienia; }
            set { SetPropertyValue("MiejsceWystawienia", ref fMiejsceWystawienia, value); }
        }

        [NonPersistent]
        [Delayed]
        public string Wlasciciel_Adres
        {
            get { return null; }
        }

        [NonPersistent]
        [Delayed]
        public string Upowazniony_PelnaUlica
        {
            get { return null; }
        }

        [NonPersistent]
        [Delayed]
        public string Upowazniony_Adres
        {
            get { return null; }
        }

        [NonPersistent]
        [Delayed]
        public xPieczatka Firma
        {
            get { return null; }
        }

        bool fWyslane;
        [DisplayName("Wysłano")]
        public bool Wyslane
        {
            get { return fWyslane; }
            set { SetPropertyValue("Wyslane", ref fWyslane, value); }
        }

        bool fPrzekazano;
        [DisplayName("Przekazano")]
        public bool Przekazano
        {
            get { return fPrzekazano; }
            set { SetPropertyValue("Przekazano", ref fPrzekazano, value); }
        }

        bool fZaksiegowano;
        [DisplayName("Zaksięgowano")]
        public bool Zaksiegowano
        {
            get { return fZaksiegowano; }
            set { SetPropertyValue("Zaksiegowano", ref fZaksiegowano, value); }
        }

        bool fWeksportowano;
        [DisplayName("Weksportowano")]
        public bool Weksportowano
        {
            get { return fWeksportowano; }
            set { SetPropertyValue("Weksportowano", ref fWeksportowano, value); }
        }

        xKontrahent fKontrahent;
        /// <summary>
        /// A reference to another persistent object is stored as the key of that object in the
        /// column id_kontrahenta. XPO loads the referenced xKontrahent through the same session.
        /// </summary>
        [Persistent("id_kontrahenta")]
        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue("Kontrahent", ref fKontrahent, value); }
        }

        /// <summary>
        /// Zapisz copies this date to the vehicle as its intake date. Because DateTime is a value
        /// type, an unset date is DateTime.MinValue and is copied as that value.
        /// </summary>
        DateTime fDataWystawienia;
        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); }
        }

        DateTime fDataWazenia;
        public DateTime DataWazenia
        {
            get { return fDataWazenia; }
            set { SetPropertyValue("DataWazenia", ref fDataWazenia, value); }
        }

        string fHandlowiec;
        [Size(255)]
        public string Handlowiec
        {
            get { return fHandlowiec; }
            set { SetPropertyValue("Handlowiec", ref fHandlowiec, value); }
        }

        string fNumer;
        /// <summary>
        /// Zapisz takes the next number from the warehouse's series only when this is null, empty
        /// or whitespace. A number typed by the user is always kept.
        /// </summary>
        [Persistent("numer"), Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue("Numer", ref fNumer, value); }
        }

        string fNazwaPojazdu;
        [Persistent("nazwa_pojazdu"), Size(255)]
        public string NazwaPojazdu
        {
            get { return fNazwaPojazdu; }
            set { SetPropertyValue("NazwaPojazdu", ref fNazwaPojazdu, value); }
        }

        string fMarka;
        [Size(255), Persistent("marka")]
        public string Marka
        {
            get { return fMarka; }
            set { SetPropertyValue("Marka", ref fMarka, value); }
        }

        string fTyp;
        [Persistent("typ"), Size(255)]
        public string Typ
        {
            get { return fTyp; }
            set { SetPropertyValue("Typ", ref fTyp, value); }
        }

        string fModel;
        [Size(255), Persistent("model")]
        public string Model
        {
            get { return fModel; }
            set { SetPropertyValue("Model", ref fModel, value); }
        }

        [NonPersistent]
        [Delayed]
        public string Marka_Model
        {
            get { return null; }
        }

        string fNumerVin;
        [Size(200), Persistent("numer_vin")]
        public string NumerVin
        {
            get { return fNumerVin; }
            set { SetPropertyValue("NumerVin", ref fNumerVin, value); }
        }

        DateTime fPierwszaRejestracja;
        [DisplayName("Data pierwszej rejestracji")]
        public DateTime PierwszaRejestracja
        {
            get { return fPierwszaRejestracja; }
            set { SetPropertyValue("PierwszaRejestracja", ref fPierwszaRejestracja, value); }
        }

        string fNumerRejestracyjny;
        [Size(50), Persistent("numer_rejestracyjny")]
        public string NumerRejestracyjny
        {
            get { return fNumerRejestracyjny; }
            set { SetPropertyValue("NumerRejestracyjny", ref fNumerRejestracyjny, value); }
        }

        string fDowodRejestracyjny;
        [Persistent("dowod_rejestracyjny"), Size(50)]
        public string DowodRejestracyjny
        {
            get { return fDowodRejestracyjny; }
            set { SetPropertyValue("DowodRejestracyjny", ref fDowodRejestracyjny, value); }
        }

        string fKartaPojazdu;
        [Size(255), Persistent("karta_pojazdu")]
        public string KartaPojazdu
        {
            get { return fKartaPojazdu; }
            set { SetPropertyValue("KartaPojazdu", ref fKartaPojazdu, value); }
        }

        int fLiczbaTablic;
        [Persistent("liczba_tablic")]
        public int LiczbaTablic
        {
            get { return fLiczbaTablic; }
            set { SetPropertyValue("LiczbaTablic", ref fLiczbaTablic, value); }
        }

        string fUwagi;
        [Persistent("uwagi"), Size(2048)]
        public string Uwagi
        {
            get { return fUwagi; }
            set { SetPropertyValue("Uwagi", ref fUwagi, value); }
        }

        string fKodOdpadu;
        /// <summary>
        /// Zapisz copies the waste code to the vehicle. Together with the net price it also selects
        /// the KlasyfikacjaPojazdu record, so two intakes share a classification only when both the
        /// code and the price text match.
        /// </summary>
        [Size(50), Persistent("kod_odpadu")]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue("KodOdpadu", ref fKodOdpadu, value); }
        }

        string fRodzajOdpadu;
        [Persistent("rodzaj_odpadu"), Size(512)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue("RodzajOdpadu", ref fRodzajOdpadu, value); }
        }

        [NonPersistent]
        [DisplayName("Stosnek masy [%]")]
        public decimal StosunekMasy
        {
            get { return 0; }
        }

        decimal fMasaPaliwa;
        [DisplayName("Masa paliwa [kg]")]
        public decimal MasaPaliwa
        {
            get { return fMasaPaliwa; }
            set { SetPropertyValue("MasaPaliwa", ref fMasaPaliwa, value); }
        }

        decimal fMasaPojazdu;
        /// <summary>
        /// This mass drives the pricing. Zapisz multiplies it by CenaNetto to get WartoscNetto and
        /// copies it to the vehicle both as its mass and as its remaining mass.
        /// </summary>
        [Persistent("masa_pojazdu")]
        [DisplayName("Masa pojazdu [kg]")]
        public decimal MasaPojazdu
        {
            get { return fMasaPojazdu; }
            set { SetPropertyValue("MasaPojazdu", ref fMasaPojazdu, value); }
        }

        decimal fMasaWlasna;
        [Persistent("masa_wlasna")]
        [DisplayName("Masa własna [kg]")]
        public decimal MasaWlasna
        {
            get { return fMasaWlasna; }
            set { SetPropertyValue("MasaWlasna", ref fMasaWlasna, value); }
        }

        decimal fCenaNetto;
        /// <summary>
        /// This is the price per unit of mass. Zapisz multiplies it by MasaPojazdu, and its
        /// ToString text becomes the CenaKg key of the vehicle's classification.
        /// </summary>
        [Persistent("cena_netto")]
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue("CenaNetto", ref fCenaNetto, value); }
        }

        decimal fWartoscNetto;
        /// <summary>
        /// Zapisz recomputes this value on every call as CenaNetto * MasaPojazdu, so a value set
        /// here directly is replaced at the next save.
        /// </summary>
        [Persistent("wartosc_netto")]
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue("WartoscNetto", ref fWartoscNetto, value); }
        }

        [NonPersistent]
        [Delayed]
        public string WartoscNetto_Slownie { get; set; }

        string fJednostka;
        /// <summary>
        /// When this is null or empty at save time, Zapisz sets it to "kg" and copies that unit to
        /// the vehicle.
        /// </summary>
        [Size(50)]
        [Persistent("jednostka")]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue("Jednostka", ref fJednostka, value); }
        }

        string fWlascicielNazwa;
        [Persistent("wlasciciel_nazwa"), Size(255)]
        public string WlascicielNazwa
        {
            get { return fWlascicielNazwa; }
            set { SetPropertyValue("WlascicielNazwa", ref fWlascicielNazwa, value); }
        }

        string fWlascicielUlica;
        [Persistent("wlasciciel_ulica"), Size(255)]
        public string WlascicielUlica
        {
            get { return fWlascicielUlica; }
            set { SetPropertyValue("WlascicielUlica", ref fWlascicielUlica, value); }
        }

        string fWlascicielLokal;
        [Persistent("wlasciciel_lokal"), Size(20)]
        public string WlascicielLokal
        {
            get { return fWlascicielLokal; }
            set { SetPropertyValue("WlascicielLokal", ref fWlascicielLokal, value); }
        }

        string fWlascicielNumerDomu;
        [Size(255)]
        public string WlascicielNumerDomu
        {
            get { return fWlascicielNumerDomu; }
            set { SetPropertyValue("WlascicielNumerDomu", ref fWlascicielNumerDomu, value); }
        }

        [NonPersistent]
        [Delayed]
        public string Wlasciciel_PelnaUlica
        {
            get { return null; }
        }
        
        string fWlascicielKodPocztowy;
        [Size(255), Persistent("wlasciciel_kod_pocztowy")]
        public string WlascicielKodPocztowy
        {
            get { return fWlascicielKodPocztowy; }
            set { SetPropertyValue("WlascicielKodPocztowy", ref fWlascicielKodPocztowy, value); }
        }

        string fWlascicielMiasto;
        [Persistent("wlasciciel_miasto"), Size(255)]
        public string WlascicielMiasto
        {
            get { return fWlascicielMiasto; }
            set { SetPropertyValue("WlascicielMiasto", ref fWlascicielMiasto, value); }
        }

        string fGPS_Lon;
        [Size(100)]
        public string GPS_Lon
        {
            get { return fGPS_Lon; }
            set { SetPropertyValue("GPS_Lon", ref fGPS_Lon, value); }
        }

        string fGPS_Lat;
        [Size(255)]
        public string GPS_Lat
        {
            get { return fGPS_Lat; }
            set { SetPropertyValue("GPS_Lat", ref fGPS_Lat, value); }
        }

        string fWlascicielObywatelstwo;
        [Size(255), Persistent("wlasciciel_obywatelstwo")]
        public string WlascicielObywatelstwo
        {
            get { return fWlascicielObywatelstwo; }
            set { SetPropertyValue("WlascicielObywatelstwo", ref fWlascicielObywatelstwo, value); }
        }

        string fUpowaznionyNazwa;
        [Size(255), Persistent("upowazniony_nazwa")]
        public string UpowaznionyNazwa
        {
            get { return fUpowaznionyNazwa; }
            set { SetPropertyValue("UpowaznionyNazwa", ref fUpowaznionyNazwa, value); }
        }

        string fUpowaznionyUlica;
        [Persistent("upowazniony_ulica"), Size(255)]
        public string UpowaznionyUlica
        {
            get { return fUpowaznionyUlica; }
            set { SetPropertyValue("UpowaznionyUlica", ref fUpowaznionyUlica, value); }
        }

        string fUpowaznionyLokal;
        [Persistent("upowazniony_lokal"), Size(20)]
        public string UpowaznionyLokal
        {
            get { return fUpowaznionyLokal; }
            set { SetPropertyValue("UpowaznionyLokal", ref fUpowaznionyLokal, value); }
        }

        string fUpowaznionyNumerDomu;
        [Size(20)]
        public string UpowaznionyNumerDomu
        {
            get { return fUpowaznionyNumerDomu; }
            set { SetPropertyValue("UpowaznionyNumerDomu", ref fUpowaznionyNumerDomu, value); }
        }

        string fUpowaznionyKodPocztowy;
        [Persistent("upowazniony_kod_pocztowy"), Size(255)]
        public string UpowaznionyKodPocztowy
        {
            get { return fUpowaznionyKodPocztowy; }
            set { SetPropertyValue("UpowaznionyKodPocztowy", ref fUpowaznionyKodPocztowy, value); }
        }

        string fUpowaznionyMiasto;
        [Size(255), Persistent("upowazniony_miasto")]
        public string UpowaznionyMiasto
        {
            get { return fUpowaznionyMiasto; }
            set { SetPropertyValue("UpowaznionyMiasto", ref fUpowaznionyMiasto, value); }
        }

        string fUpowaznionyObywatelstwo;
        [Persistent("upowazniony_obywatelstwo"), Size(255)]
        public string UpowaznionyObywatelstwo
        {
            get { return fUpowaznionyObywatelstwo; }
            set { SetPropertyValue("UpowaznionyObywatelstwo", ref fUpowaznionyObywatelstwo, value); }
        }

        MagazynPojazdow fMagazyn;
        /// <summary>
        /// The chosen warehouse controls two things. Its SeriaNumeracji numbers intakes that have
        /// no number, and the vehicle is placed in it. When Magazyn is null, numbering is skipped
        /// and the vehicle's Magazyn is set to null.
        /// </summary>
        [Persistent("id_magazynu")]
        public MagazynPojazdow Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue("Magazyn", ref fMagazyn, value); }
        }

        PrzyjeciePojazdu_Seria fSeria;
        /// <summary>
        /// Zapisz does not read this series; numbering comes from Magazyn.SeriaNumeracji instead.
        /// </summary>
        [Persistent("id_serii")]
        public PrzyjeciePojazdu_Seria Seria
        {
            get { return fSeria; }
            set { SetPropertyValue("Seria", ref fSeria, value); }
        }
        
        int fRokProdukcji;
        [Persistent("rok_produkcji")]
        public int RokProdukcji
        {
            get { return fRokProdukcji; }
            set { SetPropertyValue("RokProdukcji", ref fRokProdukcji, value); }
        }

        string fKategoria;
        [Size(50), Persistent("kategoria")]
        public string Kategoria
        {
            get { return fKategoria; }
            set { SetPropertyValue("Kategoria", ref fKategoria, value); }
        }

        bool fKompletny;
        /// <summary>
        /// Zapisz passes this flag to NastepnyNumer when it takes a number and copies it to the
        /// vehicle.
        /// </summary>
        [Persistent("kompletny")]
        public bool Kompletny
        {
            get { return fKompletny; }
            set { SetPropertyValue("Kompletny", ref fKompletny, value); }
        }

        bool fOsuszony;
        public bool Osuszony
        {
            get { return fOsuszony; }
            set { SetPropertyValue("Osuszony", ref fOsuszony, value); }
        }

        bool fPrzyjecie_PunktZbierania;
        public bool Przyjecie_PunktZbierania
        {
            get { return fPrzyjecie_PunktZbierania; }
            set { SetPropertyValue("Przyjecie_PunktZbierania", ref fPrzyjecie_PunktZbierania, value); }
        }

        int fIloscSztuk;
        public int IloscSztuk
        {
            get { return fIloscSztuk; }
            set { SetPropertyValue("IloscSztuk", ref fIloscSztuk, value); }
        }

        string fNumerKPO;
        [Size(255)]
        public string NumerKPO
        {
            get { return fNumerKPO; }
            set { SetPropertyValue("NumerKPO", ref fNumerKPO, value); }
        }

        [NonPersistent]
        [Delayed]
        public string Osuszony_Opis
        {
            get { return null; }
        }

        [NonPersistent]
        [Delayed]
        public string Kompletny_Opis
        {
            // This returns "Tak" when the intake is complete and "Nie" otherwise.
            get { return Kompletny ? "Tak" : "Nie"; }
        }

        string fZnakPanstwa;
        [Size(20), Persistent("znak_panstwa")]
        public string ZnakPanstwa
        {
            get { return fZnakPanstwa; }
            set { SetPropertyValue("ZnakPanstwa", ref fZnakPanstwa, value); }
        }

        bool fPodlegajacyUstawie;
        [Persistent("podlegajacy_ustawie")]
        public bool PodlegajacyUstawie
        {
            get { return fPodlegajacyUstawie; }
            set { SetPropertyValue("PodlegajacyUstawie", ref fPodlegajacyUstawie, value); }
        }

        bool fSpecjalny;
        public bool Specjalny
        {
            get { return fSpecjalny; }
            set { SetPropertyValue("Specjalny", ref fSpecjalny, value); }
        }

        string fWystawiajacy;
        [Size(255)]
        public string Wystawiajacy
        {
            get { return fWystawiajacy; }
            set { SetPropertyValue("Wystawiajacy", ref fWystawiajacy, value); }
        }

        string fPesel;
        [Persistent("Pesel"), Size(255)]
        public string Pesel
        {
            get { return fPesel; }
            set { SetPropertyValue("Pesel", ref fPesel, value); }
        }

        string fNotatka;
        [Persistent("notatka"), Size(2048)]
        public string Notatka
        {
            get { return fNotatka; }
            set { SetPropertyValue("Notatka", ref fNotatka, value); }
        }

        string fWlascicielDowodOsobisty;
        [Persistent("Wlasciciel_DowodOsobisty"), Size(50)]
        public string WlascicielDowodOsobisty
        {
            get { return fWlascicielDowodOsobisty; }
            set { SetPropertyValue("WlascicielDowodOsobisty", ref fWlascicielDowodOsobisty, value); }
        }

        int fWlascicielTyp;
        [Persistent("Wlasciciel_Typ")]
        public int WlascicielTyp
        {
            get { return fWlascicielTyp; }
            set { SetPropertyValue("WlascicielTyp", ref fWlascicielTyp, value); }
        }

        [NonPersistent]
        [Delayed]
        public string WlascicielTyp_Identyfikator
        {
            get { return null; }
        }

        string fMarkaNFOS;
        [Size(255)]
        public string MarkaNFOS
        {
            get { return fMarkaNFOS; }
            set { SetPropertyValue("MarkaNFOS", ref fMarkaNFOS, value); }
        }

        string fRodzajPaliwa;
        [Size(50)]
        public string RodzajPaliwa
        {
            get { return fRodzajPaliwa; }
            set { SetPropertyValue("RodzajPaliwa", ref fRodzajPaliwa, value); }
        }

        decimal fPojemnoscZbiornika;
        public decimal PojemnoscZbiornika
        {
            get { return fPojemnoscZbiornika; }
            set { SetPropertyValue("PojemnoscZbiornika", ref fPojemnoscZbiornika, value); }
        }

        int fPojemnoscSilnika;
        public int PojemnoscSilnika
        {
            get { return fPojemnoscSilnika; }
            set { SetPropertyValue("PojemnoscSilnika", ref fPojemnoscSilnika, value); }
        }

        string fPojemnoscSilnika_Opis;
        [Size(255)]
        public string PojemnoscSilnika_Opis
        {
            get { return fPojemnoscSilnika_Opis; }
            set { SetPropertyValue("PojemnoscSilnika_Opis", ref fPojemnoscSilnika_Opis, value); }
        }

        string fKolor;
        [Size(255)]
        public string Kolor
        {
            get { return fKolor; }
            set { SetPropertyValue("Kolor", ref fKolor, value); }
        }

        int fPrzebieg;
        public int Przebieg
        {
            get { return fPrzebieg; }
            set { SetPropertyValue("Przebieg", ref fPrzebieg, value); }
        }

        int fMocKM;
        public int MocKM
        {
            get { return fMocKM; }
            set { SetPropertyValue("MocKM", ref fMocKM, value); }
        }

        string fRodzajMasy;
        [Size(50)]
        public string RodzajMasy
        {
            get { return fRodzajMasy; }
            set { SetPropertyValue("RodzajMasy", ref fRodzajMasy, value); }
        }

        string fUpowaznionyPesel;
        [Size(255)]
        public string UpowaznionyPesel
        {
            get { return fUpowaznionyPesel; }
            set { SetPropertyValue("UpowaznionyPesel", ref fUpowaznionyPesel, value); }
        }

        string fUpowaznionyDowod;
        [Size(255)]
        public string UpowaznionyDowod
        {
            get { return fUpowaznionyDowod; }
            set { SetPropertyValue("UpowaznionyDowod", ref fUpowaznionyDowod, value); }
        }

        [NonPersistent]
        [DisplayName("Dane osoby upoważnionej")]
        public string Upowazniony_Dane
        {
            get { return null; }
        }

        KEOP fKEOP;
        public KEOP KEOP
        {
            get { return fKEOP; }
            set { SetPropertyValue("KEOP", ref fKEOP, value); }
        }

        xKEO fKEO;
        [Persistent("id_keo")]
        public xKEO KEO
        {
            get { return fKEO; }
            set { SetPropertyValue("KEO", ref fKEO, value); }
        }

        [NonPersistent]
        [Delayed]
        public string KartaEwidencji
        {
            get { return null; }
        }

        string fDaneWspolwlasciciela;
        [Size(2048)]
        public string DaneWspolwlasciciela
        {
            get { return fDaneWspolwlasciciela; }
            set { SetPropertyValue("DaneWspolwlasciciela", ref fDaneWspolwlasciciela, value); }
        }

        DefinicjaOddzialu fOddzial;
        public DefinicjaOddzialu Oddzial
        {
            get { return fOddzial; }
            set { SetPropertyValue("Oddzial", ref fOddzial, value); }
        }

        decimal fLiczbaKilometrow;
        public decimal LiczbaKilometrow
        {
            get { return fLiczbaKilometrow; }
            set { SetPropertyValue("LiczbaKilometrow", ref fLiczbaKilometrow, value); }
        }

        decimal fKosztTransportu;
        public decimal KosztTransportu
        {
            get { return fKosztTransportu; }
            set { SetPropertyValue("KosztTransportu", ref fKosztTransportu, value); }
        }

        DaneKierowcy fKierowca;
        public DaneKierowcy Kierowca
        {
            get { return fKierowca; }
            set { SetPropertyValue("Kierowca", ref fKierowca, value); }
        }

        string fWaluta;
        [Size(10)]
        public string Waluta
        {
            get { return fWaluta; }
            set { SetPropertyValue("Waluta", ref fWaluta, value); }
        }

        decimal fWaluta_Kurs;
        public decimal Waluta_Kurs
        {
            get { return fWaluta_Kurs; }
            set { SetPropertyValue("Waluta_Kurs", ref fWaluta_Kurs, value); }
        }

        DateTime fWaluta_DataKursu;
        public DateTime Waluta_DataKursu
        {
            get { return fWaluta_DataKursu; }
            set { SetPropertyValue("Waluta_DataKursu", ref fWaluta_DataKursu, value); }
        }

        decimal fWartoscNetto_PLN;
        /// <summary>
        /// Zapisz does not touch this amount or the exchange-rate fields; only WartoscNetto is
        /// recomputed there.
        /// </summary>
        public decimal WartoscNetto_PLN
        {
            get { return fWartoscNetto_PLN; }
            set { SetPropertyValue("WartoscNetto_PLN", ref fWartoscNetto_PLN, value); }
        }

        int fFlaga;
        public int Flaga
        {
            get { return fFlaga; }
            set { SetPropertyValue("Flaga", ref fFlaga, value); }
        }

        string fRodzajNadwozia;
        [Size(255)]
        public string RodzajNadwozia
        {
            get { return fRodzajNadwozia; }
            set { SetPropertyValue("RodzajNadwozia", ref fRodzajNadwozia, value); }
        }

        int fIloscDrzwi;
        public int IloscDrzwi
        {
            get { return fIloscDrzwi; }
            set { SetPropertyValue("IloscDrzwi", ref fIloscDrzwi, value); }
        }

        string fDowodZakupu;
        [DisplayName("Dowód zakupu")]
        [Size(255)]
        public string DowodZakupu
        {
            get { return fDowodZakupu; }
            set { SetPropertyValue("DowodZakupu", ref fDowodZakupu, value); }
        }

        string fDokumentKasowy;
        [DisplayName("Dokument kasowy")]
        [Size(255)]
        public string DokumentKasowy
        {
            get { return fDokumentKasowy; }
            set { SetPropertyValue("DokumentKasowy", ref fDokumentKasowy, value); }
        }

        bool fFlaga_WyslanoDeklaracjePCC;
        public bool Flaga_WyslanoDeklaracjePCC
        {
            get { return fFlaga_WyslanoDeklaracjePCC; }
            set { SetPropertyValue("Flaga_WyslanoDeklaracjePCC", ref fFlaga_WyslanoDeklaracjePCC, value); }
        }

        bool fFlaga_ZaplaconoPCC;
        [DisplayName("PCC (zapłacono)")]
        public bool Flaga_ZaplaconoPCC
        {
            get { return fFlaga_ZaplaconoPCC; }
            set { SetPropertyValue("Flaga_ZaplaconoPCC", ref fFlaga_ZaplaconoPCC, value); }
        }

        bool fArchiwalny;
        [DisplayName("Archiwalny")]
        public bool Archiwalny
        {
            get { return fArchiwalny; }
            set { SetPropertyValue("Archiwalny", ref fArchiwalny, value); }
        }

        /// <summary>
        /// Aggregated makes the photos part of this intake, so XPO saves and deletes them together
        /// with it. The association name must match the one used on the photo's reference back to
        /// the intake, otherwise XPO cannot pair the two ends.
        /// </summary>
        [Aggregated, Association("xPrzyjeciePojazdu-PrzyjeciePojazdu_Zdjecie")]
        public XPCollection<PrzyjeciePojazdu_Zdjecie> Zdjecia
        {
            // GetCollection creates the collection on first access and loads the photos linked to
            // this intake through the named association.
            get { return GetCollection<PrzyjeciePojazdu_Zdjecie>("Zdjecia"); }
        }

        [NonPersistent]
        [Delayed]
        public string DanePojazdu
        {
            get { return null; }
        }

        [NonPersistent]
        [Delayed]
        public string DaneSprzedajacego
        {
            get { return null; }
        }

        [NonPersistent]
        [Delayed]
        public string PodlegajacyUstawie_Opis
        {
            get { return null; }
        }

        [NonPersistent]
        [Delayed]
        public string AdresWlasciciela
        {
            get { return null; }
        }

        /// <summary>
        /// The parameterless constructor puts the object in XPO's default session. Zapisz then
        /// saves and commits through that session.
        /// </summary>
        public xPrzyjeciePojazdu() { }

        /// <summary>
        /// This is the constructor to use with a UnitOfWork. It lets Zapisz put the intake, the
        /// series, the vehicle and the classification in one commit.
        /// </summary>
        public xPrzyjeciePojazdu(Session session) : base(session) { }

        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for ones loaded from the
        /// database. Defaults set here would therefore not overwrite stored values.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }

        public static void SprawdzWydruki()
        {
        }

        public static void Popraw()
        {
        }

        public static void Importuj_SIRS(string NazwaPliku)
        {}

        /// <summary>
        /// Stores the intake and puts its vehicle into the chosen vehicle warehouse (Magazyn): a
        /// xMagazynSamochodow with this intake as its certificate and the intake's data, classified by its
        /// waste code at the intake's net price; the vehicle of an intake already stored takes its changes.
        /// Commits when the intake is in a unit of work.
        /// </summary>
        public void Zapisz()
        {
            // The stored value is replaced on every call, without rounding. For example, a price
            // of 0.50 and a mass of 1150 give 575.00.
            WartoscNetto = CenaNetto * MasaPojazdu;
            // A blank unit becomes "kg" before it is copied to the vehicle.
            if (string.IsNullOrEmpty(Jednostka)) Jednostka = "kg";
            // The UUID is created only once. Later saves keep it, so it stays the same for the
            // life of the record.
            if (string.IsNullOrEmpty(UUID)) UUID = Guid.NewGuid().ToString();
            // When no user is logged in, the null-conditional call yields null. Utworzyl then
            // stays empty, and the next save tries again.
            if (string.IsNullOrEmpty(Utworzyl)) Utworzyl = Allemex.Dodatki.Uzytkownik.Zalogowany?.Nazwa;
            // An intake without a typed number takes the next one of its warehouse's series.
            if (string.IsNullOrWhiteSpace(Numer) && Magazyn?.SeriaNumeracji != null)
            {
                // The whitespace test in the condition means a number made only of spaces is
                // treated as missing.
                Numer = Magazyn.SeriaNumeracji.NastepnyNumer(Kompletny);
                // The series is saved with the intake, so the advanced counter is stored by the
                // same commit and the next intake receives the following number.
                Magazyn.SeriaNumeracji.Save();
            }
            // The intake is saved before the lookup below uses it as a criteria value and before a
            // new vehicle takes it as Zaswiadczenie.
            Save();

            // InTransaction evaluates the criteria against the session's in-memory objects,
            // uncommitted ones included. A vehicle created by an earlier Zapisz in the same unit
            // of work is therefore found again instead of duplicated. If no vehicle refers to this
            // intake, a new one is created with this intake as its Zaswiadczenie.
            xMagazynSamochodow Pojazd = Session.FindObject<xMagazynSamochodow>(DevExpress.Xpo.PersistentCriteriaEvaluationBehavior.InTransaction, new DevExpress.Data.Filtering.BinaryOperator("Zaswiadczenie", this))
                ?? new xMagazynSamochodow(Session) { Zaswiadczenie = this };
            // Every field below is copied on each call. Values edited directly on the vehicle are
            // overwritten by the intake's values at the next save.
            Pojazd.Magazyn = Magazyn;
            Pojazd.DataPrzyjecia = DataWystawienia;
            // When no name was entered, the make and model are joined and trimmed; string
            // concatenation treats a null as empty. Marka "Opel" with a null Model gives "Opel",
            // and both null give an empty string.
            Pojazd.NazwaPojazdu = string.IsNullOrWhiteSpace(NazwaPojazdu) ? (Marka + " " + Model).Trim() : NazwaPojazdu;
            Pojazd.Marka = Marka;
            Pojazd.Model = Model;
            Pojazd.Typ = Typ;
            Pojazd.NumerVIN = NumerVin;
            Pojazd.NumerRejestracyjny = NumerRejestracyjny;
            Pojazd.DowodRejestracyjny = DowodRejestracyjny;
            Pojazd.KartaPojazdu = KartaPojazdu;
            Pojazd.LiczbaTablic = LiczbaTablic;
            Pojazd.RokProdukcji = RokProdukcji;
            Pojazd.Kategoria = Kategoria;
            Pojazd.MasaPojazdu = MasaPojazdu;
            Pojazd.MasaWlasna = MasaWlasna;
            // The remaining mass is set to the full intake mass on every save. An intake of 1150
            // therefore leaves the vehicle with 1150 remaining.
            Pojazd.PozostalaMasa = MasaPojazdu;
            Pojazd.KodOdpadu = KodOdpadu;
            Pojazd.RodzajOdpadu = RodzajOdpadu;
            Pojazd.Kompletny = Kompletny;
            Pojazd.CenaNetto = CenaNetto;
            Pojazd.WartoscNetto = WartoscNetto;
            Pojazd.Jednostka = Jednostka;
            Pojazd.PodlegajacyUstawie = PodlegajacyUstawie;
            Pojazd.Specjalny = Specjalny;
            Pojazd.RodzajPaliwa = RodzajPaliwa;
            Pojazd.Uwagi = Uwagi;
            // The price text comes from decimal.ToString, which follows the current culture and
            // keeps the decimal's scale. Under a comma culture, 0.50m becomes "0,50", and 0.5m and
            // 0.50m give "0.5" and "0.50". The classification lookup compares these strings
            // exactly.
            string Cena = CenaNetto.ToString();
            // The ? placeholders are filled in order with the waste code and the price text. The
            // lookup also sees uncommitted objects, so a classification created earlier in the
            // same unit of work is reused. When none matches, a new one is created with both
            // values.
            Pojazd.Klasyfikacja = Session.FindObject<KlasyfikacjaPojazdu>(DevExpress.Xpo.PersistentCriteriaEvaluationBehavior.InTransaction, DevExpress.Data.Filtering.CriteriaOperator.Parse("Kod = ? And CenaKg = ?", KodOdpadu, Cena))
                ?? new KlasyfikacjaPojazdu(Session) { Kod = KodOdpadu, CenaKg = Cena };
            // The vehicle is saved after all its fields and its classification are set, so the
            // stored row has the full set of values.
            Pojazd.Save();

            // With a plain Session, each Save above has already written on its own. In a
            // UnitOfWork nothing reaches the database until this commit, so the intake, series,
            // vehicle and classification are stored together. If the commit fails, including on an
            // optimistic locking conflict, the exception propagates to the caller.
            if (Session is DevExpress.Xpo.UnitOfWork Sesja) Sesja.CommitChanges();
        }

        void PoprawDecyzje(UstawieniaDaneStacjiDecyzja xDecyzja)
        {}

        public void Drukuj(bool Podglad, string uuid)
        {}

        public void Drukuj_KwitWagowy(bool Podglad, string UUID_Wydruku)
        {}
    }
}
