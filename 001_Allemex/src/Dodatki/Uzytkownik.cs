/*
 * Maps each row of the uzytkownicy table to one user object through DevExpress XPO. Every public
 * read-write property is a column, and every setter goes through SetPropertyValue so the owning
 * session sees the change and writes it on save. Two aggregated collections hang off the user: its
 * BDO token rows and its named permission rows. A static slot, Zalogowany, holds one user object
 * for the whole process, and CzyMozliweLogowanie asks the default session whether any row is not
 * marked inactive. Optimistic locking is on, so XPO keeps a lock column for the row and refuses to
 * save an object whose row another session changed after it was loaded.
 */
using DevExpress.Xpo;

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Allemex.Dodatki.ViewModel;
using System.Security.Cryptography;

namespace Allemex.Dodatki
{
    [Persistent("uzytkownicy")]
    [OptimisticLocking(true)]
    public partial class Uzytkownik : XPLiteObject
    {
        /// <summary>
        /// Backs Zalogowany. Because it is static, it is shared by every caller in the process
        /// rather than held per session or per thread. XPO does not persist static members, so this
        /// value never reaches the database. Reading it before anything assigns it gives null.
        /// </summary>
        private static Uzytkownik zalogowany;
        /// <summary>
        /// The fields from here through fPieczatka have no initialiser. On a newly constructed user
        /// the bools start false, the ints start at 0, and the strings, the enum and the byte array
        /// take their default values (null, or zero for the enum). Once XPO reads a row, they hold
        /// that row's column values instead.
        /// </summary>
        private int id;
        private string fUUID;
        private string nazwa;
        private string haslo;
        private string pelna_nazwa;
        private string fAdresEmail;
        private string fTelefon;
        private bool fDostepDoAPI;
        private bool fDomyslne;
        private bool fUstawienia_KontrolaJakosci_Powiadamiaj;
        private bool fUstawienia_Powiadomienia_NowyKontrahent;
        private string fBDO_NazwaUzytkownika;
        private string fBDO_Haslo;
        private bool fBDO_KontoTestowe;
        private string fBDO_Firma_UUID;
        private string fUstawienia_Email_NazwaWyswietlana;
        private string fUstawienia_Email_AdresEmail;
        private string fUstawienia_Email_SerwerSMTP;
        private string fUstawienia_Email_NazwaUzytkownika;
        private string fUstawienia_Email_Haslo;
        private int fUstawienia_Email_Port;
        private string fUstawienia_Email_Podpis;
        private bool fHandlowiec;
        private bool fNieAktywny;
        private int fMiernikWagowy_Id;
        private string fNazwaSkory;
        private bool fUprawnienie_EwidencjaPapierowa;
        private bool fUprawnienie_Belowanie;
        private bool fUprawnienie_Kontrahenci_ZakladanieBlokad;
        private bool fUprawnienie_Przyjecie;
        private bool fDokumenty_PPO2_BlokujSkutekMagazynowy;
        private bool fUprawnienie_ParametrA;
        private bool fUprawnienie_ParametrB;
        private bool fUprawnienie_ParametrC;
        private bool fUprawnienie_ParametrD;
        private bool fUprawnienie_ParametrE;
        private bool fUprawnienie_ParametrF;
        private bool fZablokujOknoLogowania;
        private int fUrlop_IloscDni;
        private int fUrlop_IloscDniWykorzystanych;
        private int fUrlop_IloscPozostalychDni;
        private int fIdCentrum;
        private int fIdPodmiotowe;
        private string fBazaWlasciciel;
        private ViewModel.StatusSynchronizacji fStatusSynchronizacji;
        private DateTime fTimeStampSynch;
        private int typ;
        private bool fUprawnienia_ProtokolProdukcji_WersjaPelna;
        private bool fUprawnienia_ProtokolPrzerobu_Dodawanie;
        private bool fDokumenty_PZOdpady_BlokujPodgladWydruku;
        private bool fUprawnienia_GeneratorRaportow;
        private bool fUprawnienie_RodzajePojazdow_ZablokujModyfikacje;
        private string fDomyslnyOddzial_Nazwa;
        private byte[] fPieczatka;
        /// <summary>
        /// Every bool field from here to the end of this list is initialised to true, so a user
        /// created in code starts with all of them set until someone clears them. The only
        /// exceptions inside the block are the two ints fDomyslnyMagazyn and fDomyslnyOddzial,
        /// which start at 0. Rows loaded from the database overwrite these defaults with their
        /// stored values.
        /// </summary>
        private bool fUprawnienia_BlokujUsuwanieDokumentow = true;
        private bool fKatalogOdpadow_Blokuj = true;
        private bool fDokumenty_Faktura_ZmianaWystawiajacego = true;
        private bool fDokumenty_Faktura_BlokujUsuwanie = true;
        private bool fDostep_TylkoOdczyt = true;
        private bool fKasa_Dokumenty_BlokujUsuwanie = true;
        private bool fKasa_Dokumenty_BlokujModyfikacje = true;
        private bool fDokumenty_BlokujZmianeCen = true;
        private bool fDokumenty_PDS_BlokujIlosci = true;
        private bool fUprawnienia_BlokujSprawozdania = true;
        private bool fUprawnienia_BlokujSprzedaz_BS = true;
        private bool fUprawnienia_BlokujKontrahentow = true;
        private bool fDokumenty_ParagonFiskalny_BlokujPonownyWydruk = true;
        private bool fDokumenty_ParagonFiskalny_BlokujModyfikacje = true;
        private bool fDokumenty_PrzyjeciePojazdu_TylkoOdczyt = true;
        private bool fUstawienia_ZablokujPodgladMagazynu = true;
        private bool fUprawnienia_PPS_ZablokujDostep = true;
        private bool fDokumenty_Inwentaryzacja_BlokujDostep = true;
        private bool fDokumenty_PZOdpady_BlokujDostep = true;
        private bool fDokumenty_WZOdpady_BlokujDostep = true;
        private bool fDokumenty_WZOdpady_BlokujMenuListy = true;
        private bool fDokumenty_PMMOdpady_BlokujDostep = true;
        private bool fDokumenty_PMMOdpady_TylkoOdczyt = true;
        private bool fDokumenty_BOOdpady_BlokujDostep = true;
        private bool fDokumenty_KasaBank_ZablokujDostep = true;
        private bool fUprawnienia_BlokujUstawienia = true;
        private bool fUprawnienia_Stacja_ZPR_ZablokujDostep = true;
        private bool fUprawnienia_ZablokujKontrahentow = true;
        private bool fUprawnienia_Kontrahenci_ZablokujZmianeTypu = true;
        private bool fDokumenty_UKS_BlokujDostep = true;
        private bool fDokumenty_KwitWagowy_BlokujDostep = true;
        private bool fDokumenty_KwitWagowy_BlokujModyfikacje = true;
        private bool fDokumenty_Zalacznik7_BlokujDostep = true;
        private bool fDokumenty_FPOM_BlokujDostep = true;
        private bool fDokumenty_RW_BlokujDostep = true;
        private bool fDokumenty_PW_BlokujDostep = true;
        private bool fDokumenty_DW_BlokujDostep = true;
        private int fDomyslnyMagazyn;
        private bool fTylkoWlasnyMagazyn = true;
        private bool fTylkoWlasneDokumenty = true;
        private bool fTylkoObslugowaniKontrahenci = true;
        private bool fDokumenty_Modyfikacja_TylkoWlasne = true;
        private int fDomyslnyOddzial;
        private bool fDokumenty_KPO_BlokujZmianeTypu = true;
        private bool fDokumenty_KPO_TylkoOdczyt = true;
        private bool fDokumenty_KPO_BezWartosci = true;
        private bool fDokumenty_KPO_DrukujKosztMagazynowy = true;
        private bool fTowar_Blokuj_ModyfikacjaTowaru_Nazwa = true;
        private bool fTowar_Blokuj_ModyfikacjaTowaru_Ceny = true;
        private bool fTowar_Blokuj_DodawanieTowaru = true;
        private bool fTowar_Blokuj_UsuwanieTowaru = true;
        private bool fKASA_Blokuj_StanUjemny = true;
        private bool fDokumenty_ZeroJakoCenaZrodlowa = true;
        private bool fDokumenty_BlokujZmianeDaty = true;
        private bool fDokumenty_KwitWagowy_BlokujZmianeIlosci = true;
        private bool fDokumenty_KwitWagowy_ZerujIlosci = true;
        private bool fDokumenty_KwitWagowy_BlokujNowe = true;
        private bool fDokumenty_KwitWagowy_BlokujRozwazanie = true;
        private bool fDokumenty_KwitWagowy_BlokujZmianeCen = true;
        private bool fDokumenty_KwitWagowy_BlokujZmianeKodow = true;
        private bool fDokumenty_KwitWagowy_BlokujWysylanie = true;
        private bool fDokumenty_KwitWagowy_BlokujTyp = true;
        private bool fDokumenty_PZOdpady_BlokujZmianeCenyKontrahenta = true;
        private bool fDokumenty_PZOdpady_BlokujZmianeZanieczyszczen = true;
        private bool fKontrahenci_PokazujNiszczenie = true;
        private bool fKontrahenci_BlokujUsuwanie = true;
        private bool fKontrahenci_BlokujModyfikacje = true;
        private bool fKontrahenci_BlokujModyfikacje_TylkoGlowne = true;
        private bool fUprawnienia_ZablokujPrzetwarzanieOdpadow = true;
        private bool fUprawnienia_ZablokujPrzetwarzanieSprzetu = true;
        private bool fUprawnienia_ZablokujWKPO_Sprzet = true;
        private bool fUprawnienia_ZablokujDZP = true;
        private bool fUprawnienia_ZablokujKPO_Eksport = true;
        private bool fUprawnienia_ZablokujKEO = true;
        private bool fUprawnienia_ZablokujKEZSEiE = true;
        private bool fUprawnienia_ZablokujMagazyn = true;
        private bool fUprawnienia_ZablokujMagazyn_Ceny = true;
        private bool fUprawnienia_ZablokujFaktury = true;
        private bool fUprawnienia_ZablokujFaktury_VAT = true;
        private bool fUprawnienia_ZablokujFaktury_Wewnetrzne = true;
        private bool fUprawnienia_ZablokujFaktury_WE = true;
        private bool fUprawnienia_ZablokujFaktury_Korygujace = true;
        private bool fDokumenty_Blokuj_SkutekMagazynowy = true;
        private bool fUprawnienia_ZablokujFaktury_Zakup = true;
        private bool fDokumenty_DemontazPojazdu_TylkoOdczyt = true;
        private bool fUprawnienia_Zablokuj_DemontazPojazdow = true;
        private bool fUprawnienia_Zablokuj_KEP = true;
        private bool fUprawnienia_ZablokujKPO = true;
        private bool fUprawnienia_ZablokujPPOF = true;
        private bool fUprawnienia_ZablokujPWO = true;
        private bool fUprawnienia_ZablokujSlowniki = true;
        private bool fUprawnienia_ZablokujRaporty = true;
        private bool fUprawnienia_ZablokujCRM = true;
        private bool fUprawnienia_ZablokujNaliczanieOplat = true;
        private bool fUprawnienia_MagazynPojazdow_ZablokujWartosci = true;
        private bool fUprawnienia_DemontazPojazdow_ZablokujWartosci = true;

        /// <summary>
        /// Get and set go straight to the static field. No change notification is raised and
        /// nothing is saved. The assigned object stays bound to whichever session loaded or created
        /// it, so later edits to it must be committed through that session.
        /// </summary>
        [NonPersistent, Delayed]
        public static Uzytkownik Zalogowany
        {
            get
            {
                return Uzytkownik.zalogowany;
            }
            set
            {
                Uzytkownik.zalogowany = value;
            }
        }

        /// <summary>
        /// Without a session argument, XPO places the object in its default session. That is the
        /// same session CzyMozliweLogowanie queries, so a user created this way is saved through
        /// that session.
        /// </summary>
        public Uzytkownik()
        {

        }

        /// <summary>
        /// XPO also builds loaded objects through this constructor and then writes the row's values
        /// into the fields. The true initialisers above therefore only survive on objects that are
        /// new rather than read from the table. Objects made here must be saved through the session
        /// or unit of work passed in.
        /// </summary>
        public Uzytkownik(Session session) : base(session)
        {

        }

        public override void AfterConstruction()
        {

        }

        [Key(true), Persistent("id")]
        public int Id
        {
            get
            {
                return id;
            }
            set
            {
                // SetPropertyValue assigns the field and, only when the value actually differs,
                // raises the change notification that marks the object modified for the next save.
                // The string passed must match the property name exactly. If a property is renamed
                // and its literal is not updated, listeners are told that a different property
                // changed.
                SetPropertyValue("Id", ref id, value);
            }
        }

        /// <summary>
        /// There is no Persistent name, so the column takes the property name UUID. Size(40) caps
        /// the column at 40 characters.
        /// </summary>
        [DisplayName("UUID"), Size(40)]
        public String UUID
        {
            get
            {
                return fUUID;
            }
            set
            {
                SetPropertyValue("UUID", ref fUUID, value);
            }
        }

        /// <summary>
        /// Stored in column nazwa, at most 255 characters. ToString and LoginIdentyfikator both
        /// return this value unchanged, so a user with no name converts to null in both places.
        /// </summary>
        [Size(255), Persistent("nazwa")]
        public String Nazwa
        {
            get
            {
                return nazwa;
            }
            set
            {
                SetPropertyValue("Nazwa", ref nazwa, value);
            }
        }

        /// <summary>
        /// Stored in column haslo, at most 255 characters. The explicit generic
        /// SetPropertyValue&lt;String&gt; call behaves the same as the untyped calls used by the
        /// other properties.
        /// </summary>
        [Persistent("haslo"), Size(255)]
        public String Haslo
        {
            get
            {
                return haslo;
            }
            set
            {
                SetPropertyValue<String>("Haslo", ref haslo, value);
            }
        }

        /// <summary>
        /// The property name PelnaNazwa differs from its column pelna_nazwa. The Persistent
        /// attribute is what keeps the two linked, so it must stay in place if the property is
        /// renamed.
        /// </summary>
        [Persistent("pelna_nazwa"), Size(255)]
        public String PelnaNazwa
        {
            get
            {
                return pelna_nazwa;
            }
            set
            {
                SetPropertyValue("PelnaNazwa", ref pelna_nazwa, value);
            }
        }

        /// <summary>
        /// DisplayName only sets the caption shown by editors and grids; the column is still named
        /// AdresEmail. Changing a caption never touches the schema, but renaming a property without
        /// a Persistent attribute renames its column, and existing rows then no longer map to it.
        /// </summary>
        [DisplayName("Adres e-mail"), Size(255)]
        public String AdresEmail
        {
            get
            {
                return fAdresEmail;
            }
            set
            {
                SetPropertyValue("AdresEmail", ref fAdresEmail, value);
            }
        }

        [DisplayName("Telefon"), Size(255)]
        public String Telefon
        {
            get
            {
                return fTelefon;
            }
            set
            {
                SetPropertyValue("Telefon", ref fTelefon, value);
            }
        }

        [DisplayName("DostepDoAPI")]
        public Boolean DostepDoAPI
        {
            get
            {
                return fDostepDoAPI;
            }
            set
            {
                SetPropertyValue("DostepDoAPI", ref fDostepDoAPI, value);
            }
        }

        [DisplayName("Domyślne")]
        public Boolean Domyslne
        {
            get
            {
                return fDomyslne;
            }
            set
            {
                SetPropertyValue("Domyslne", ref fDomyslne, value);
            }
        }

        [DisplayName("Ustawienia_KontrolaJakosci_Powiadamiaj")]
        public Boolean Ustawienia_KontrolaJakosci_Powiadamiaj
        {
            get
            {
                return fUstawienia_KontrolaJakosci_Powiadamiaj;
            }
            set
            {
                SetPropertyValue("Ustawienia_KontrolaJakosci_Powiadamiaj", ref fUstawienia_KontrolaJakosci_Powiadamiaj, value);
            }
        }

        [DisplayName("Ustawienia_Powiadomienia_NowyKontrahent")]
        public Boolean Ustawienia_Powiadomienia_NowyKontrahent
        {
            get
            {
                return fUstawienia_Powiadomienia_NowyKontrahent;
            }
            set
            {
                SetPropertyValue("Ustawienia_Powiadomienia_NowyKontrahent", ref fUstawienia_Powiadomienia_NowyKontrahent, value);
            }
        }

        /// <summary>
        /// The caption reads ClientId, but the property and its column are both named
        /// BDO_NazwaUzytkownika. Code must refer to the value by the property name, not by the
        /// caption text.
        /// </summary>
        [DisplayName("BDO (ClientId)"), Size(255)]
        public String BDO_NazwaUzytkownika
        {
            get
            {
                return fBDO_NazwaUzytkownika;
            }
            set
            {
                SetPropertyValue("BDO_NazwaUzytkownika", ref fBDO_NazwaUzytkownika, value);
            }
        }

        /// <summary>
        /// As above, the caption reads ClientSecret while the property and column are named
        /// BDO_Haslo. The value is a 255-wide string stored exactly as assigned.
        /// </summary>
        [DisplayName("BDO (ClientSecret)"), Size(255)]
        public String BDO_Haslo
        {
            get
            {
                return fBDO_Haslo;
            }
            set
            {
                SetPropertyValue("BDO_Haslo", ref fBDO_Haslo, value);
            }
        }

        [DisplayName("BDO (Konto testowe)")]
        public Boolean BDO_KontoTestowe
        {
            get
            {
                return fBDO_KontoTestowe;
            }
            set
            {
                SetPropertyValue("BDO_KontoTestowe", ref fBDO_KontoTestowe, value);
            }
        }

        [DisplayName("BDO_Firma_UUID")]
        public string BDO_Firma_UUID
        {
            get
            {
                return fBDO_Firma_UUID;
            }
            set
            {
                SetPropertyValue("BDO_Firma_UUID", ref fBDO_Firma_UUID, value);
            }
        }

        /// <summary>
        /// One-to-many link to Uzytkownik_TokenBDO. The token class has to declare a reference back
        /// to Uzytkownik under the same association name, or XPO cannot pair the two ends.
        /// Aggregated makes the tokens part of the user, so deleting the user deletes them too.
        /// GetCollection loads the rows on first read and returns the same collection object on
        /// later reads.
        /// </summary>
        [Association("Uzytkownik-Uzytkownik_TokenBDO"), Aggregated]
        public XPCollection<Uzytkownik_TokenBDO> TokenyBDO
        {
            get
            {
                return GetCollection<Uzytkownik_TokenBDO>("TokenyBDO");
            }
        }

        [DisplayName("Ustawienia_Email_NazwaWyswietlana"), Size(255)]
        public String Ustawienia_Email_NazwaWyswietlana
        {
            get
            {
                return fUstawienia_Email_NazwaWyswietlana;
            }
            set
            {
                SetPropertyValue("Ustawienia_Email_NazwaWyswietlana", ref fUstawienia_Email_NazwaWyswietlana, value);
            }
        }

        [DisplayName("Ustawienia (adres e-mail"), Size(255)]
        public String Ustawienia_Email_AdresEmail
        {
            get
            {
                return fUstawienia_Email_AdresEmail;
            }
            set
            {
                SetPropertyValue("Ustawienia_Email_AdresEmail", ref fUstawienia_Email_AdresEmail, value);
            }
        }

        [DisplayName("Ustawienia_Email_SerwerSMTP"), Size(255)]
        public String Ustawienia_Email_SerwerSMTP
        {
            get
            {
                return fUstawienia_Email_SerwerSMTP;
            }
            set
            {
                SetPropertyValue("Ustawienia_Email_SerwerSMTP", ref fUstawienia_Email_SerwerSMTP, value);
            }
        }

        [DisplayName("Ustawienia_Email_NazwaUzytkownika"), Size(255)]
        public String Ustawienia_Email_NazwaUzytkownika
        {
            get
            {
                return fUstawienia_Email_NazwaUzytkownika;
            }
            set
            {
                SetPropertyValue("Ustawienia_Email_NazwaUzytkownika", ref fUstawienia_Email_NazwaUzytkownika, value);
            }
        }


        [DisplayName("Ustawienia_Email_Haslo"), Size(255)]
        public String Ustawienia_Email_Haslo
        {
            get
            {
                return fUstawienia_Email_Haslo;
            }
            set
            {
                SetPropertyValue("Ustawienia_Email_Haslo", ref fUstawienia_Email_Haslo, value);
            }
        }

        /// <summary>
        /// Holds 0 on a new user. The setter applies no range check, so whatever int the caller
        /// assigns is stored, including 0 or negative values.
        /// </summary>
        [DisplayName("Ustawienia_Email_Port")]
        public int Ustawienia_Email_Port
        {
            get
            {
                return fUstawienia_Email_Port;
            }
            set
            {
                SetPropertyValue("Ustawienia_Email_Port", ref fUstawienia_Email_Port, value);
            }
        }

        /// <summary>
        /// Size(-1) is the XPO setting for unlimited size. The signature therefore goes into a
        /// large text column rather than a 255-wide one, so long or multi-line signatures are kept
        /// whole.
        /// </summary>
        [DisplayName("Ustawienia_Email_Podpis"), Size(-1)]
        public String Ustawienia_Email_Podpis
        {
            get
            {
                return fUstawienia_Email_Podpis;
            }
            set
            {
                SetPropertyValue("Ustawienia_Email_Podpis", ref fUstawienia_Email_Podpis, value);
            }
        }

        [NonPersistent]
        public String TypNazwa
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Returns Nazwa, so anywhere the object is converted to text it shows by that name.
        /// </summary>
        public override string ToString()
        {
            return Nazwa;
        }

        public bool Handlowiec
        {
            get
            {
                return fHandlowiec;
            }
            set
            {
                SetPropertyValue("Handlowiec", ref fHandlowiec, value);
            }
        }

        /// <summary>
        /// CzyMozliweLogowanie counts only users with this flag false. Setting it true on the last
        /// remaining active user therefore makes that check return false.
        /// </summary>
        [DisplayName("Nieaktywny")]
        public bool NieAktywny
        {
            get
            {
                return fNieAktywny;
            }
            set
            {
                SetPropertyValue("NieAktywny", ref fNieAktywny, value);
            }
        }

        /// <summary>
        /// This is a plain int column, not an XPO reference, so no association ties it to another
        /// persistent class. A new user holds 0.
        /// </summary>
        public int MiernikWagowy_Id
        {
            get
            {
                return fMiernikWagowy_Id;
            }
            set
            {
                SetPropertyValue("MiernikWagowy_Id", ref fMiernikWagowy_Id, value);
            }
        }

        [DisplayName("NazwaSkory"), Size(255)]
        public string NazwaSkory
        {
            get
            {
                return fNazwaSkory;
            }
            set
            {
                SetPropertyValue("NazwaSkory", ref fNazwaSkory, value);
            }
        }

        [DisplayName("Uprawnienie_EwidencjaPapierowa")]
        public bool Uprawnienie_EwidencjaPapierowa
        {
            get
            {
                return fUprawnienie_EwidencjaPapierowa;
            }
            set
            {
                SetPropertyValue("Uprawnienie_EwidencjaPapierowa", ref fUprawnienie_EwidencjaPapierowa, value);
            }
        }

        [DisplayName("Uprawnienie_Belowanie ")]
        public bool Uprawnienie_Belowanie
        {
            get
            {
                return fUprawnienie_Belowanie;
            }
            set
            {
                SetPropertyValue("Uprawnienie_Belowanie", ref fUprawnienie_Belowanie, value);
            }
        }

        [DisplayName("Uprawnienie_Kontrahenci_ZakladanieBlokad")]
        public bool Uprawnienie_Kontrahenci_ZakladanieBlokad
        {
            get
            {
                return fUprawnienie_Kontrahenci_ZakladanieBlokad;
            }
            set
            {
                SetPropertyValue("Uprawnienie_Kontrahenci_ZakladanieBlokad", ref fUprawnienie_Kontrahenci_ZakladanieBlokad, value);
            }
        }

        [DisplayName("Uprawnienie_Przyjecie")]
        public bool Uprawnienie_Przyjecie
        {
            get
            {
                return fUprawnienie_Przyjecie;
            }
            set
            {
                SetPropertyValue("Uprawnienie_Przyjecie", ref fUprawnienie_Przyjecie, value);
            }
        }

        [DisplayName("Dokumenty_PPO2_BlokujSkutekMagazynowy")]
        public bool Dokumenty_PPO2_BlokujSkutekMagazynowy
        {
            get
            {
                return fDokumenty_PPO2_BlokujSkutekMagazynowy;
            }
            set
            {
                SetPropertyValue("Dokumenty_PPO2_BlokujSkutekMagazynowy", ref fDokumenty_PPO2_BlokujSkutekMagazynowy, value);
            }
        }

        #region Uprawnienia parametryzowane
        /// <summary>
        /// The six parameter flags A to F are independent bool columns that start false on a new
        /// user. Setting one has no effect on the others.
        /// </summary>
        [DisplayName("Uprawnienie_ParametrA")]
        public bool Uprawnienie_ParametrA
        {
            get
            {
                return fUprawnienie_ParametrA;
            }
            set
            {
                SetPropertyValue("Uprawnienie_ParametrA", ref fUprawnienie_ParametrA, value);
            }
        }
        [DisplayName("Uprawnienie_ParametrB")]
        public bool Uprawnienie_ParametrB
        {
            get
            {
                return fUprawnienie_ParametrB;
            }
            set
            {
                SetPropertyValue("Uprawnienie_ParametrB", ref fUprawnienie_ParametrB, value);
            }
        }
        [DisplayName("Uprawnienie_ParametrC")]
        public bool Uprawnienie_ParametrC
        {
            get
            {
                return fUprawnienie_ParametrC;
            }
            set
            {
                SetPropertyValue("Uprawnienie_ParametrC", ref fUprawnienie_ParametrC, value);
            }
        }
        [DisplayName("Uprawnienie_ParametrD")]
        public bool Uprawnienie_ParametrD
        {
            get
            {
                return fUprawnienie_ParametrD;
            }
            set
            {
                SetPropertyValue("Uprawnienie_ParametrD", ref fUprawnienie_ParametrD, value);
            }
        }
        [DisplayName("Uprawnienie_ParametrE")]
        public bool Uprawnienie_ParametrE
        {
            get
            {
                return fUprawnienie_ParametrE;
            }
            set
            {
                SetPropertyValue("Uprawnienie_ParametrE", ref fUprawnienie_ParametrE, value);
            }
        }
        [DisplayName("Uprawnienie_ParametrF")]
        public bool Uprawnienie_ParametrF
        {
            get
            {
                return fUprawnienie_ParametrF;
            }
            set
            {
                SetPropertyValue("Uprawnienie_ParametrF", ref fUprawnienie_ParametrF, value);
            }
        }
        #endregion

        [DisplayName("Zablokuj w oknie logowania")]
        public bool ZablokujOknoLogowania
        {
            get
            {
                return fZablokujOknoLogowania;
            }
            set
            {
                SetPropertyValue("ZablokujOknoLogowania", ref fZablokujOknoLogowania, value);
            }
        }

        /// <summary>
        /// The three leave counts are stored independently. Assigning Urlop_IloscDni = 26 and
        /// Urlop_IloscDniWykorzystanych = 10 leaves Urlop_IloscPozostalychDni at whatever it held
        /// before, not 16, unless the caller sets it as well.
        /// </summary>
        [DisplayName("Ilość dni urlopu")]
        public int Urlop_IloscDni
        {
            get
            {
                return fUrlop_IloscDni;
            }
            set
            {
                SetPropertyValue("Urlop_IloscDni", ref fUrlop_IloscDni, value);
            }
        }


        [DisplayName("Ilość wykorzystanych dni urlopu")]
        public int Urlop_IloscDniWykorzystanych
        {
            get
            {
                return fUrlop_IloscDniWykorzystanych;
            }
            set
            {
                SetPropertyValue("Urlop_IloscDniWykorzystanych", ref fUrlop_IloscDniWykorzystanych, value);
            }
        }

        [DisplayName("Ilość pozostałych dni urlopu")]
        public int Urlop_IloscPozostalychDni
        {
            get
            {
                return fUrlop_IloscPozostalychDni;
            }
            set
            {
                SetPropertyValue("Urlop_IloscPozostalychDni", ref fUrlop_IloscPozostalychDni, value);
            }
        }

        /// <summary>
        /// IdCentrum and IdPodmiotowe are plain int columns with 0 as the value of a new user. No
        /// association ties them to other objects, so nothing here checks that a matching row
        /// exists.
        /// </summary>
        [DisplayName("IdCentrum")]
        public int IdCentrum
        {
            get
            {
                return fIdCentrum;
            }
            set
            {
                SetPropertyValue("IdCentrum", ref fIdCentrum, value);
            }
        }

        [DisplayName("IdPodmiotowe")]
        public int IdPodmiotowe
        {
            get
            {
                return fIdPodmiotowe;
            }
            set
            {
                SetPropertyValue("IdPodmiotowe", ref fIdPodmiotowe, value);
            }
        }

        [DisplayName("BazaWlasciciel"), Size(255)]
        public string BazaWlasciciel
        {
            get
            {
                return fBazaWlasciciel;
            }
            set
            {
                SetPropertyValue("BazaWlasciciel", ref fBazaWlasciciel, value);
            }
        }

        /// <summary>
        /// The enum is persisted as its underlying integer. Renumbering or reordering
        /// StatusSynchronizacji members therefore changes what the values in already stored rows
        /// mean. A new user starts at the member whose value is 0.
        /// </summary>
        [DisplayName("StatusSynchronizacji")]
        public ViewModel.StatusSynchronizacji StatusSynchronizacji
        {
            get
            {
                return this.fStatusSynchronizacji;
            }
            set
            {
                base.SetPropertyValue<ViewModel.StatusSynchronizacji>("StatusSynchronizacji", ref this.fStatusSynchronizacji, value);
            }
        }

        /// <summary>
        /// A new user holds DateTime.MinValue until this is set. This class stores the value as
        /// given, with no time-zone conversion.
        /// </summary>
        [DisplayName("TimeStampSynch")]
        public DateTime TimeStampSynch
        {
            get
            {
                return this.fTimeStampSynch;
            }
            set
            {
                base.SetPropertyValue<DateTime>("TimeStampSynch", ref this.fTimeStampSynch, value);
            }
        }



        public static ViewModel.Blad_ViewModel BDO_PobierzToken(int KontoUzytkownika, string MiejsceDzialalnosci, string NazwaMiejsca = "")
        {
            return null;
        }



        public static XPCollection<Uzytkownik> GenerujListe(Session sesja)
        {
            return null;
        }

        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, Uzytkownik xModel)
        {

        }

        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, int Id)
        {

        }

        public int PobierzWartoscUprawnienia(string nazwa_uprawnienia)
        {
            return 0;
        }

        public static int PobierzWartoscUprawnienia(string nazwa_uprawnienia, int id_konta)
        {
            return 0;
        }

        public string PobierzWartoscUprawieniaString(string nazwa_uprawnienia)
        {
            return null;
        }


        /// <summary>
        /// Stored as a binary column. The array is kept by reference, so editing its bytes in place
        /// bypasses SetPropertyValue and does not mark the object changed. To have a change saved,
        /// assign a new array.
        /// </summary>
        [Delayed()]
        public byte[] Pieczatka
        {
            get { return fPieczatka; }
            set { SetPropertyValue(nameof(Pieczatka), ref fPieczatka, value); }
        }

        [Persistent("typ")]
        public int Typ
        {
            get
            {
                return typ;
            }
            set
            {
                SetPropertyValue("Typ", ref typ, value);
            }
        }

        /// <summary>True when the database holds an active operator, one that can be signed in.</summary>
        public static bool CzyMozliweLogowanie()
        {
            // Builds an XPCollection in the default session filtered on NieAktywny = false.
            // Reading Count loads the matching users into that session. For example, rows marked
            // inactive true, true and false give Count 1 and return true; with no rows, or with
            // every row inactive, Count is 0 and the method returns false. Using nameof keeps the
            // filter in step if the property is renamed.
            return new XPCollection<Uzytkownik>(Session.DefaultSession, new DevExpress.Data.Filtering.BinaryOperator(nameof(NieAktywny), false)).Count > 0;
        }

        /// <summary>
        /// The permission flags up to here have no initialiser and default to false on a new user.
        /// From Uprawnienia_BlokujUsuwanieDokumentow onward, the flags default to true instead.
        /// </summary>
        [DisplayName("Uprawnienia_ProtokolProdukcji_WersjaPelna")]
        public bool Uprawnienia_ProtokolProdukcji_WersjaPelna
        {
            get
            {
                return fUprawnienia_ProtokolProdukcji_WersjaPelna;
            }
            set
            {
                SetPropertyValue("Uprawnienia_ProtokolProdukcji_WersjaPelna", ref fUprawnienia_ProtokolProdukcji_WersjaPelna, value);
            }
        }

        [DisplayName("Uprawnienia_ProtokolPrzerobu_Dodawanie")]
        public bool Uprawnienia_ProtokolPrzerobu_Dodawanie
        {
            get
            {
                return fUprawnienia_ProtokolPrzerobu_Dodawanie;
            }
            set
            {
                SetPropertyValue("Uprawnienia_ProtokolPrzerobu_Dodawanie", ref fUprawnienia_ProtokolPrzerobu_Dodawanie, value);
            }
        }

        public bool Dokumenty_PZOdpady_BlokujPodgladWydruku
        {
            get
            {
                return fDokumenty_PZOdpady_BlokujPodgladWydruku;
            }
            set
            {
                SetPropertyValue("Dokumenty_PZOdpady_BlokujPodgladWydruku", ref fDokumenty_PZOdpady_BlokujPodgladWydruku, value);
            }
        }

        public bool Uprawnienia_GeneratorRaportow
        {
            get
            {
                return fUprawnienia_GeneratorRaportow;
            }
            set
            {
                SetPropertyValue("Uprawnienia_GeneratorRaportow", ref fUprawnienia_GeneratorRaportow, value);
            }
        }

        [DisplayName("Uprawnienie_RodzajePojazdow_ZablokujModyfikacje")]
        public bool Uprawnienie_RodzajePojazdow_ZablokujModyfikacje
        {
            get
            {
                return fUprawnienie_RodzajePojazdow_ZablokujModyfikacje;
            }
            set
            {
                SetPropertyValue("Uprawnienie_RodzajePojazdow_ZablokujModyfikacje", ref fUprawnienie_RodzajePojazdow_ZablokujModyfikacje, value);
            }
        }

        /// <summary>
        /// This flag and the bool flags after it read fields initialised to true. They report true
        /// on a new user until cleared, while loaded users report their stored column values.
        /// </summary>
        [Delayed()]
        public bool Uprawnienia_BlokujUsuwanieDokumentow
        {
            get { return fUprawnienia_BlokujUsuwanieDokumentow; }
            // From here, most setters pass nameof(...) instead of a string literal, so a property
            // rename also updates the name sent with the change notification. The setters that
            // still use literals, such as DomyslnaKasa and the Seria properties, need the string
            // edited by hand.
            set { SetPropertyValue(nameof(Uprawnienia_BlokujUsuwanieDokumentow), ref fUprawnienia_BlokujUsuwanieDokumentow, value); }
        }

        [Delayed()]
        public bool KatalogOdpadow_Blokuj
        {
            get { return fKatalogOdpadow_Blokuj; }
            set { SetPropertyValue(nameof(KatalogOdpadow_Blokuj), ref fKatalogOdpadow_Blokuj, value); }
        }

        [Delayed()]
        public bool Dokumenty_Faktura_ZmianaWystawiajacego
        {
            get { return fDokumenty_Faktura_ZmianaWystawiajacego; }
            set { SetPropertyValue(nameof(Dokumenty_Faktura_ZmianaWystawiajacego), ref fDokumenty_Faktura_ZmianaWystawiajacego, value); }
        }

        [Delayed()]
        public bool Dokumenty_Faktura_BlokujUsuwanie
        {
            get { return fDokumenty_Faktura_BlokujUsuwanie; }
            set { SetPropertyValue(nameof(Dokumenty_Faktura_BlokujUsuwanie), ref fDokumenty_Faktura_BlokujUsuwanie, value); }
        }

        public bool Dostep_TylkoOdczyt
        {
            get { return fDostep_TylkoOdczyt; }
            set { SetPropertyValue(nameof(Dostep_TylkoOdczyt), ref fDostep_TylkoOdczyt, value); }
        }

        public bool Kasa_Dokumenty_BlokujUsuwanie
        {
            get { return fKasa_Dokumenty_BlokujUsuwanie; }
            set { SetPropertyValue(nameof(Kasa_Dokumenty_BlokujUsuwanie), ref fKasa_Dokumenty_BlokujUsuwanie, value); }
        }

        public bool Kasa_Dokumenty_BlokujModyfikacje
        {
            get { return fKasa_Dokumenty_BlokujModyfikacje; }
            set { SetPropertyValue(nameof(Kasa_Dokumenty_BlokujModyfikacje), ref fKasa_Dokumenty_BlokujModyfikacje, value); }
        }

        public bool Dokumenty_BlokujZmianeCen
        {
            get { return fDokumenty_BlokujZmianeCen; }
            set { SetPropertyValue(nameof(Dokumenty_BlokujZmianeCen), ref fDokumenty_BlokujZmianeCen, value); }
        }

        public bool Dokumenty_PDS_BlokujIlosci
        {
            get { return fDokumenty_PDS_BlokujIlosci; }
            set { SetPropertyValue(nameof(Dokumenty_PDS_BlokujIlosci), ref fDokumenty_PDS_BlokujIlosci, value); }
        }

        public bool Uprawnienia_BlokujSprawozdania
        {
            get { return fUprawnienia_BlokujSprawozdania; }
            set { SetPropertyValue(nameof(Uprawnienia_BlokujSprawozdania), ref fUprawnienia_BlokujSprawozdania, value); }
        }

        public bool Uprawnienia_BlokujSprzedaz_BS
        {
            get { return fUprawnienia_BlokujSprzedaz_BS; }
            set { SetPropertyValue(nameof(Uprawnienia_BlokujSprzedaz_BS), ref fUprawnienia_BlokujSprzedaz_BS, value); }
        }

        public bool Uprawnienia_BlokujKontrahentow
        {
            get { return fUprawnienia_BlokujKontrahentow; }
            set { SetPropertyValue(nameof(Uprawnienia_BlokujKontrahentow), ref fUprawnienia_BlokujKontrahentow, value); }
        }

        public bool Dokumenty_ParagonFiskalny_BlokujPonownyWydruk
        {
            get { return fDokumenty_ParagonFiskalny_BlokujPonownyWydruk; }
            set { SetPropertyValue(nameof(Dokumenty_ParagonFiskalny_BlokujPonownyWydruk), ref fDokumenty_ParagonFiskalny_BlokujPonownyWydruk, value); }
        }

        public bool Dokumenty_ParagonFiskalny_BlokujModyfikacje
        {
            get { return fDokumenty_ParagonFiskalny_BlokujModyfikacje; }
            set { SetPropertyValue(nameof(Dokumenty_ParagonFiskalny_BlokujModyfikacje), ref fDokumenty_ParagonFiskalny_BlokujModyfikacje, value); }
        }

        [Delayed()]
        public bool Dokumenty_PrzyjeciePojazdu_TylkoOdczyt
        {
            get { return fDokumenty_PrzyjeciePojazdu_TylkoOdczyt; }
            set { SetPropertyValue(nameof(Dokumenty_PrzyjeciePojazdu_TylkoOdczyt), ref fDokumenty_PrzyjeciePojazdu_TylkoOdczyt, value); }
        }

        [Delayed()]
        public bool Ustawienia_ZablokujPodgladMagazynu
        {
            get { return fUstawienia_ZablokujPodgladMagazynu; }
            set { SetPropertyValue(nameof(Ustawienia_ZablokujPodgladMagazynu), ref fUstawienia_ZablokujPodgladMagazynu, value); }
        }

        [Delayed()]
        public bool Uprawnienia_PPS_ZablokujDostep
        {
            get { return fUprawnienia_PPS_ZablokujDostep; }
            set { SetPropertyValue(nameof(Uprawnienia_PPS_ZablokujDostep), ref fUprawnienia_PPS_ZablokujDostep, value); }
        }

        [Delayed()]
        public bool Dokumenty_Inwentaryzacja_BlokujDostep
        {
            get { return fDokumenty_Inwentaryzacja_BlokujDostep; }
            set { SetPropertyValue(nameof(Dokumenty_Inwentaryzacja_BlokujDostep), ref fDokumenty_Inwentaryzacja_BlokujDostep, value); }
        }

        [Delayed()]
        public bool Dokumenty_PZOdpady_BlokujDostep
        {
            get { return fDokumenty_PZOdpady_BlokujDostep; }
            set { SetPropertyValue(nameof(Dokumenty_PZOdpady_BlokujDostep), ref fDokumenty_PZOdpady_BlokujDostep, value); }
        }

        public bool Dokumenty_WZOdpady_BlokujDostep
        {
            get { return fDokumenty_WZOdpady_BlokujDostep; }
            set { SetPropertyValue(nameof(Dokumenty_WZOdpady_BlokujDostep), ref fDokumenty_WZOdpady_BlokujDostep, value); }
        }

        public bool Dokumenty_WZOdpady_BlokujMenuListy
        {
            get { return fDokumenty_WZOdpady_BlokujMenuListy; }
            set { SetPropertyValue(nameof(Dokumenty_WZOdpady_BlokujMenuListy), ref fDokumenty_WZOdpady_BlokujMenuListy, value); }
        }

        public bool Dokumenty_PMMOdpady_BlokujDostep
        {
            get { return fDokumenty_PMMOdpady_BlokujDostep; }
            set { SetPropertyValue(nameof(Dokumenty_PMMOdpady_BlokujDostep), ref fDokumenty_PMMOdpady_BlokujDostep, value); }
        }

        public bool Dokumenty_PMMOdpady_TylkoOdczyt
        {
            get { return fDokumenty_PMMOdpady_TylkoOdczyt; }
            set { SetPropertyValue(nameof(Dokumenty_PMMOdpady_TylkoOdczyt), ref fDokumenty_PMMOdpady_TylkoOdczyt, value); }
        }

        public bool Dokumenty_BOOdpady_BlokujDostep
        {
            get { return fDokumenty_BOOdpady_BlokujDostep; }
            set { SetPropertyValue(nameof(Dokumenty_BOOdpady_BlokujDostep), ref fDokumenty_BOOdpady_BlokujDostep, value); }
        }

        public bool Dokumenty_KasaBank_ZablokujDostep
        {
            get { return fDokumenty_KasaBank_ZablokujDostep; }
            set { SetPropertyValue(nameof(Dokumenty_KasaBank_ZablokujDostep), ref fDokumenty_KasaBank_ZablokujDostep, value); }
        }

        public bool Uprawnienia_BlokujUstawienia
        {
            get { return fUprawnienia_BlokujUstawienia; }
            set { SetPropertyValue(nameof(Uprawnienia_BlokujUstawienia), ref fUprawnienia_BlokujUstawienia, value); }
        }

        public bool Uprawnienia_Stacja_ZPR_ZablokujDostep
        {
            get { return fUprawnienia_Stacja_ZPR_ZablokujDostep; }
            set { SetPropertyValue(nameof(Uprawnienia_Stacja_ZPR_ZablokujDostep), ref fUprawnienia_Stacja_ZPR_ZablokujDostep, value); }
        }

        public bool Uprawnienia_ZablokujKontrahentow
        {
            get { return fUprawnienia_ZablokujKontrahentow; }
            set { SetPropertyValue(nameof(Uprawnienia_ZablokujKontrahentow), ref fUprawnienia_ZablokujKontrahentow, value); }
        }

        public bool Uprawnienia_Kontrahenci_ZablokujZmianeTypu
        {
            get { return fUprawnienia_Kontrahenci_ZablokujZmianeTypu; }
            set { SetPropertyValue(nameof(Uprawnienia_Kontrahenci_ZablokujZmianeTypu), ref fUprawnienia_Kontrahenci_ZablokujZmianeTypu, value); }
        }

        public bool Dokumenty_UKS_BlokujDostep
        {
            get { return fDokumenty_UKS_BlokujDostep; }
            set { SetPropertyValue(nameof(Dokumenty_UKS_BlokujDostep), ref fDokumenty_UKS_BlokujDostep, value); }
        }

        /// <summary>
        /// Dokumenty_KwitWagowy_BlokujDostep and Dokumenty_KwitWagowy_BlokujModyfikacje are
        /// separate columns. Nothing in this class makes one imply the other, so any precedence
        /// between them is decided by the code that reads them.
        /// </summary>
        public bool Dokumenty_KwitWagowy_BlokujDostep
        {
            get { return fDokumenty_KwitWagowy_BlokujDostep; }
            set { SetPropertyValue(nameof(Dokumenty_KwitWagowy_BlokujDostep), ref fDokumenty_KwitWagowy_BlokujDostep, value); }
        }

        public bool Dokumenty_KwitWagowy_BlokujModyfikacje
        {
            get { return fDokumenty_KwitWagowy_BlokujModyfikacje; }
            set { SetPropertyValue(nameof(Dokumenty_KwitWagowy_BlokujModyfikacje), ref fDokumenty_KwitWagowy_BlokujModyfikacje, value); }
        }

        public bool Dokumenty_Zalacznik7_BlokujDostep
        {
            get { return fDokumenty_Zalacznik7_BlokujDostep; }
            set { SetPropertyValue(nameof(Dokumenty_Zalacznik7_BlokujDostep), ref fDokumenty_Zalacznik7_BlokujDostep, value); }
        }

        public bool Dokumenty_FPOM_BlokujDostep
        {
            get { return fDokumenty_FPOM_BlokujDostep; }
            set { SetPropertyValue(nameof(Dokumenty_FPOM_BlokujDostep), ref fDokumenty_FPOM_BlokujDostep, value); }
        }

        public bool Dokumenty_RW_BlokujDostep
        {
            get { return fDokumenty_RW_BlokujDostep; }
            set { SetPropertyValue(nameof(Dokumenty_RW_BlokujDostep), ref fDokumenty_RW_BlokujDostep, value); }
        }

        public bool Dokumenty_PW_BlokujDostep
        {
            get { return fDokumenty_PW_BlokujDostep; }
            set { SetPropertyValue(nameof(Dokumenty_PW_BlokujDostep), ref fDokumenty_PW_BlokujDostep, value); }
        }

        public bool Dokumenty_DW_BlokujDostep
        {
            get { return fDokumenty_DW_BlokujDostep; }
            set { SetPropertyValue(nameof(Dokumenty_DW_BlokujDostep), ref fDokumenty_DW_BlokujDostep, value); }
        }
                
        /// <summary>The Id of the chosen item, as text; null when none is chosen.</summary>
        string fDomyslnaKasa;
        /// <summary>
        /// Size(20) makes this a 20-character text column, so a longer string cannot be stored
        /// whole. DomyslnyMagazyn below holds its value as an int, whereas this one is text.
        /// </summary>
        [Size(20)]
        public string DomyslnaKasa
        {
            get { return fDomyslnaKasa; }
            set { SetPropertyValue("DomyslnaKasa", ref fDomyslnaKasa, value); }
        }

        /// <summary>
        /// An int column that is 0 on a new user. Nothing in this class resolves it to another
        /// object or checks that a matching row exists.
        /// </summary>
        public int DomyslnyMagazyn
        {
            get { return fDomyslnyMagazyn; }
            set { SetPropertyValue(nameof(DomyslnyMagazyn), ref fDomyslnyMagazyn, value); }
        }

        [Delayed()]
        public bool TylkoWlasnyMagazyn
        {
            get { return fTylkoWlasnyMagazyn; }
            set { SetPropertyValue(nameof(TylkoWlasnyMagazyn), ref fTylkoWlasnyMagazyn, value); }
        }

        [Delayed()]
        public bool TylkoWlasneDokumenty
        {
            get { return fTylkoWlasneDokumenty; }
            set { SetPropertyValue(nameof(TylkoWlasneDokumenty), ref fTylkoWlasneDokumenty, value); }
        }

        [Delayed()]
        public bool TylkoObslugowaniKontrahenci
        {
            get { return fTylkoObslugowaniKontrahenci; }
            set { SetPropertyValue(nameof(TylkoObslugowaniKontrahenci), ref fTylkoObslugowaniKontrahenci, value); }
        }

        [Delayed()]
        public bool Dokumenty_Modyfikacja_TylkoWlasne
        {
            get { return fDokumenty_Modyfikacja_TylkoWlasne; }
            set { SetPropertyValue(nameof(Dokumenty_Modyfikacja_TylkoWlasne), ref fDokumenty_Modyfikacja_TylkoWlasne, value); }
        }

        /// <summary>The Id of the chosen item, as text; null when none is chosen.</summary>
        string fMagazynCzesci;
        [Size(20)]
        public string MagazynCzesci
        {
            get { return fMagazynCzesci; }
            set { SetPropertyValue("MagazynCzesci", ref fMagazynCzesci, value); }
        }

        /// <summary>The Id of the chosen item, as text; null when none is chosen.</summary>
        string fDokumenty_PZOdpady_Seria;
        /// <summary>
        /// The Seria settings from here on share one shape. Each is a 20-character text column per
        /// document kind, null on a new user because its backing field has no initialiser.
        /// </summary>
        [Size(20)]
        public string Dokumenty_PZOdpady_Seria
        {
            get { return fDokumenty_PZOdpady_Seria; }
            set { SetPropertyValue("Dokumenty_PZOdpady_Seria", ref fDokumenty_PZOdpady_Seria, value); }
        }

        /// <summary>The Id of the chosen item, as text; null when none is chosen.</summary>
        string fDokumenty_WZOdpady_Seria;
        [Size(20)]
        public string Dokumenty_WZOdpady_Seria
        {
            get { return fDokumenty_WZOdpady_Seria; }
            set { SetPropertyValue("Dokumenty_WZOdpady_Seria", ref fDokumenty_WZOdpady_Seria, value); }
        }

        /// <summary>The Id of the chosen item, as text; null when none is chosen.</summary>
        string fDokumenty_PZSprzet_Seria;
        [Size(20)]
        public string Dokumenty_PZSprzet_Seria
        {
            get { return fDokumenty_PZSprzet_Seria; }
            set { SetPropertyValue("Dokumenty_PZSprzet_Seria", ref fDokumenty_PZSprzet_Seria, value); }
        }

        /// <summary>The Id of the chosen item, as text; null when none is chosen.</summary>
        string fDokumenty_FPOM_Seria;
        [Size(20)]
        public string Dokumenty_FPOM_Seria
        {
            get { return fDokumenty_FPOM_Seria; }
            set { SetPropertyValue("Dokumenty_FPOM_Seria", ref fDokumenty_FPOM_Seria, value); }
        }

        /// <summary>The Id of the chosen item, as text; null when none is chosen.</summary>
        string fDokumenty_UKS_Seria;
        [Size(20)]
        public string Dokumenty_UKS_Seria
        {
            get { return fDokumenty_UKS_Seria; }
            set { SetPropertyValue("Dokumenty_UKS_Seria", ref fDokumenty_UKS_Seria, value); }
        }

        /// <summary>The Id of the chosen item, as text; null when none is chosen.</summary>
        string fDokumenty_FVAT_Seria;
        [Size(20)]
        public string Dokumenty_FVAT_Seria
        {
            get { return fDokumenty_FVAT_Seria; }
            set { SetPropertyValue("Dokumenty_FVAT_Seria", ref fDokumenty_FVAT_Seria, value); }
        }

        [Delayed()]
        public int DomyslnyOddzial
        {
            get { return fDomyslnyOddzial; }
            set { SetPropertyValue(nameof(DomyslnyOddzial), ref fDomyslnyOddzial, value); }
        }

        /// <summary>
        /// DomyslnyOddzial and DomyslnyOddzial_Nazwa are separate columns. Setting DomyslnyOddzial
        /// does not refresh DomyslnyOddzial_Nazwa, so a caller that changes one has to set the
        /// other as well to keep them matching.
        /// </summary>
        [Size(255)]
        public string DomyslnyOddzial_Nazwa
        {
            get
            {
                return fDomyslnyOddzial_Nazwa;
            }
            set
            {
                SetPropertyValue("DomyslnyOddzial_Nazwa", ref fDomyslnyOddzial_Nazwa, value);
            }
        }

        /// <summary>The Id of the chosen item, as text; null when none is chosen.</summary>
        string fDokumenty_KPO_Seria;
        [Size(20)]
        public string Dokumenty_KPO_Seria
        {
            get { return fDokumenty_KPO_Seria; }
            set { SetPropertyValue("Dokumenty_KPO_Seria", ref fDokumenty_KPO_Seria, value); }
        }

        public bool Dokumenty_KPO_BlokujZmianeTypu
        {
            get { return fDokumenty_KPO_BlokujZmianeTypu; }
            set { SetPropertyValue(nameof(Dokumenty_KPO_BlokujZmianeTypu), ref fDokumenty_KPO_BlokujZmianeTypu, value); }
        }

        public bool Dokumenty_KPO_TylkoOdczyt
        {
            get { return fDokumenty_KPO_TylkoOdczyt; }
            set { SetPropertyValue(nameof(Dokumenty_KPO_TylkoOdczyt), ref fDokumenty_KPO_TylkoOdczyt, value); }
        }

        public bool Dokumenty_KPO_BezWartosci
        {
            get { return fDokumenty_KPO_BezWartosci; }
            set { SetPropertyValue(nameof(Dokumenty_KPO_BezWartosci), ref fDokumenty_KPO_BezWartosci, value); }
        }

        public bool Dokumenty_KPO_DrukujKosztMagazynowy
        {
            get { return fDokumenty_KPO_DrukujKosztMagazynowy; }
            set { SetPropertyValue(nameof(Dokumenty_KPO_DrukujKosztMagazynowy), ref fDokumenty_KPO_DrukujKosztMagazynowy, value); }
        }

        /// <summary>The Id of the chosen item, as text; null when none is chosen.</summary>
        string fDokumenty_PWO_Seria;
        [Size(20)]
        public string Dokumenty_PWO_Seria
        {
            get { return fDokumenty_PWO_Seria; }
            set { SetPropertyValue("Dokumenty_PWO_Seria", ref fDokumenty_PWO_Seria, value); }
        }

        /// <summary>The Id of the chosen item, as text; null when none is chosen.</summary>
        string fDokumenty_KEO_Seria;
        [Size(20)]
        public string Dokumenty_KEO_Seria
        {
            get { return fDokumenty_KEO_Seria; }
            set { SetPropertyValue("Dokumenty_KEO_Seria", ref fDokumenty_KEO_Seria, value); }
        }

        public bool Towar_Blokuj_ModyfikacjaTowaru_Nazwa
        {
            get { return fTowar_Blokuj_ModyfikacjaTowaru_Nazwa; }
            set { SetPropertyValue(nameof(Towar_Blokuj_ModyfikacjaTowaru_Nazwa), ref fTowar_Blokuj_ModyfikacjaTowaru_Nazwa, value); }
        }

        public bool Towar_Blokuj_ModyfikacjaTowaru_Ceny
        {
            get { return fTowar_Blokuj_ModyfikacjaTowaru_Ceny; }
            set { SetPropertyValue(nameof(Towar_Blokuj_ModyfikacjaTowaru_Ceny), ref fTowar_Blokuj_ModyfikacjaTowaru_Ceny, value); }
        }

        public bool Towar_Blokuj_DodawanieTowaru
        {
            get { return fTowar_Blokuj_DodawanieTowaru; }
            set { SetPropertyValue(nameof(Towar_Blokuj_DodawanieTowaru), ref fTowar_Blokuj_DodawanieTowaru, value); }
        }

        public bool Towar_Blokuj_UsuwanieTowaru
        {
            get { return fTowar_Blokuj_UsuwanieTowaru; }
            set { SetPropertyValue(nameof(Towar_Blokuj_UsuwanieTowaru), ref fTowar_Blokuj_UsuwanieTowaru, value); }
        }

        public bool KASA_Blokuj_StanUjemny
        {
            get { return fKASA_Blokuj_StanUjemny; }
            set { SetPropertyValue(nameof(KASA_Blokuj_StanUjemny), ref fKASA_Blokuj_StanUjemny, value); }
        }

        public bool Dokumenty_ZeroJakoCenaZrodlowa
        {
            get { return fDokumenty_ZeroJakoCenaZrodlowa; }
            set { SetPropertyValue(nameof(Dokumenty_ZeroJakoCenaZrodlowa), ref fDokumenty_ZeroJakoCenaZrodlowa, value); }
        }

        public bool Dokumenty_BlokujZmianeDaty
        {
            get { return fDokumenty_BlokujZmianeDaty; }
            set { SetPropertyValue(nameof(Dokumenty_BlokujZmianeDaty), ref fDokumenty_BlokujZmianeDaty, value); }
        }

        /// <summary>
        /// Dokumenty_KwitWagowy_BlokujZmianeIlosci and Dokumenty_KwitWagowy_ZerujIlosci are
        /// independent columns, both true on a new user. This class does not combine or order them;
        /// the code that reads them decides how they interact.
        /// </summary>
        [Delayed()]
        public bool Dokumenty_KwitWagowy_BlokujZmianeIlosci
        {
            get { return fDokumenty_KwitWagowy_BlokujZmianeIlosci; }
            set { SetPropertyValue(nameof(Dokumenty_KwitWagowy_BlokujZmianeIlosci), ref fDokumenty_KwitWagowy_BlokujZmianeIlosci, value); }
        }

        [Delayed()]
        public bool Dokumenty_KwitWagowy_ZerujIlosci
        {
            get { return fDokumenty_KwitWagowy_ZerujIlosci; }
            set { SetPropertyValue(nameof(Dokumenty_KwitWagowy_ZerujIlosci), ref fDokumenty_KwitWagowy_ZerujIlosci, value); }
        }

        public bool Dokumenty_KwitWagowy_BlokujNowe
        {
            get { return fDokumenty_KwitWagowy_BlokujNowe; }
            set { SetPropertyValue(nameof(Dokumenty_KwitWagowy_BlokujNowe), ref fDokumenty_KwitWagowy_BlokujNowe, value); }
        }

        public bool Dokumenty_KwitWagowy_BlokujRozwazanie
        {
            get { return fDokumenty_KwitWagowy_BlokujRozwazanie; }
            set { SetPropertyValue(nameof(Dokumenty_KwitWagowy_BlokujRozwazanie), ref fDokumenty_KwitWagowy_BlokujRozwazanie, value); }
        }

        public bool Dokumenty_KwitWagowy_BlokujZmianeCen
        {
            get { return fDokumenty_KwitWagowy_BlokujZmianeCen; }
            set { SetPropertyValue(nameof(Dokumenty_KwitWagowy_BlokujZmianeCen), ref fDokumenty_KwitWagowy_BlokujZmianeCen, value); }
        }

        public bool Dokumenty_KwitWagowy_BlokujZmianeKodow
        {
            get { return fDokumenty_KwitWagowy_BlokujZmianeKodow; }
            set { SetPropertyValue(nameof(Dokumenty_KwitWagowy_BlokujZmianeKodow), ref fDokumenty_KwitWagowy_BlokujZmianeKodow, value); }
        }

        [Delayed()]
        public bool Dokumenty_KwitWagowy_BlokujWysylanie
        {
            get { return fDokumenty_KwitWagowy_BlokujWysylanie; }
            set { SetPropertyValue(nameof(Dokumenty_KwitWagowy_BlokujWysylanie), ref fDokumenty_KwitWagowy_BlokujWysylanie, value); }
        }

        [Delayed()]
        public bool Dokumenty_KwitWagowy_BlokujTyp
        {
            get { return fDokumenty_KwitWagowy_BlokujTyp; }
            set { SetPropertyValue(nameof(Dokumenty_KwitWagowy_BlokujTyp), ref fDokumenty_KwitWagowy_BlokujTyp, value); }
        }

        public bool Dokumenty_PZOdpady_BlokujZmianeCenyKontrahenta
        {
            get { return fDokumenty_PZOdpady_BlokujZmianeCenyKontrahenta; }
            set { SetPropertyValue(nameof(Dokumenty_PZOdpady_BlokujZmianeCenyKontrahenta), ref fDokumenty_PZOdpady_BlokujZmianeCenyKontrahenta, value); }
        }
        

       
        public bool Dokumenty_PZOdpady_BlokujZmianeZanieczyszczen
        {
            get { return fDokumenty_PZOdpady_BlokujZmianeZanieczyszczen; }
            set { SetPropertyValue(nameof(Dokumenty_PZOdpady_BlokujZmianeZanieczyszczen), ref fDokumenty_PZOdpady_BlokujZmianeZanieczyszczen, value); }
        }

        public bool Kontrahenci_PokazujNiszczenie
        {
            get { return fKontrahenci_PokazujNiszczenie; }
            set { SetPropertyValue(nameof(Kontrahenci_PokazujNiszczenie), ref fKontrahenci_PokazujNiszczenie, value); }
        }
        public bool Kontrahenci_BlokujUsuwanie
        {
            get { return fKontrahenci_BlokujUsuwanie; }
            set { SetPropertyValue(nameof(Kontrahenci_BlokujUsuwanie), ref fKontrahenci_BlokujUsuwanie, value); }
        }
        public bool Kontrahenci_BlokujModyfikacje
        {
            get { return fKontrahenci_BlokujModyfikacje; }
            set { SetPropertyValue(nameof(Kontrahenci_BlokujModyfikacje), ref fKontrahenci_BlokujModyfikacje, value); }
        }
        /// <summary>
        /// Kontrahenci_BlokujModyfikacje and Kontrahenci_BlokujModyfikacje_TylkoGlowne are stored
        /// separately, and neither setter changes the other. With both true on a new user, any rule
        /// about which one wins lives where they are read.
        /// </summary>
        public bool Kontrahenci_BlokujModyfikacje_TylkoGlowne
        {
            get { return fKontrahenci_BlokujModyfikacje_TylkoGlowne; }
            set { SetPropertyValue(nameof(Kontrahenci_BlokujModyfikacje_TylkoGlowne), ref fKontrahenci_BlokujModyfikacje_TylkoGlowne, value); }
        }
        
        public bool PobierzUprawnienie_Bool(string Nazwa, string Modul, string Opis, bool Domyslne)
        {
            return true;
        }

        public bool Uprawnienia_ZablokujPrzetwarzanieOdpadow
        {
            get { return fUprawnienia_ZablokujPrzetwarzanieOdpadow; }
            set { SetPropertyValue(nameof(Uprawnienia_ZablokujPrzetwarzanieOdpadow), ref fUprawnienia_ZablokujPrzetwarzanieOdpadow, value); }
        }

        public bool Uprawnienia_ZablokujPrzetwarzanieSprzetu
        {
            get { return fUprawnienia_ZablokujPrzetwarzanieSprzetu; }
            set { SetPropertyValue(nameof(Uprawnienia_ZablokujPrzetwarzanieSprzetu), ref fUprawnienia_ZablokujPrzetwarzanieSprzetu, value); }
        }

        public bool Uprawnienia_ZablokujWKPO_Sprzet
        {
            get { return fUprawnienia_ZablokujWKPO_Sprzet; }
            set { SetPropertyValue(nameof(Uprawnienia_ZablokujWKPO_Sprzet), ref fUprawnienia_ZablokujWKPO_Sprzet, value); }
        }

        public bool Uprawnienia_ZablokujDZP
        {
            get { return fUprawnienia_ZablokujDZP; }
            set { SetPropertyValue(nameof(Uprawnienia_ZablokujDZP), ref fUprawnienia_ZablokujDZP, value); }
        }

        public bool Uprawnienia_ZablokujKPO_Eksport
        {
            get { return fUprawnienia_ZablokujKPO_Eksport; }
            set { SetPropertyValue(nameof(Uprawnienia_ZablokujKPO_Eksport), ref fUprawnienia_ZablokujKPO_Eksport, value); }
        }

        public bool Uprawnienia_ZablokujKEO
        {
            get { return fUprawnienia_ZablokujKEO; }
            set { SetPropertyValue(nameof(Uprawnienia_ZablokujKEO), ref fUprawnienia_ZablokujKEO, value); }
        }

        public bool Uprawnienia_ZablokujKEZSEiE
        {
            get { return fUprawnienia_ZablokujKEZSEiE; }
            set { SetPropertyValue(nameof(Uprawnienia_ZablokujKEZSEiE), ref fUprawnienia_ZablokujKEZSEiE, value); }
        }

        /// <summary>
        /// Uprawnienia_ZablokujMagazyn and Uprawnienia_ZablokujMagazyn_Ceny are separate columns.
        /// Clearing the first leaves the second at its own value, so a user can end up with the
        /// first false and the second still true.
        /// </summary>
        public bool Uprawnienia_ZablokujMagazyn
        {
            get { return fUprawnienia_ZablokujMagazyn; }
            set { SetPropertyValue(nameof(Uprawnienia_ZablokujMagazyn), ref fUprawnienia_ZablokujMagazyn, value); }
        }

        public bool Uprawnienia_ZablokujMagazyn_Ceny
        {
            get { return fUprawnienia_ZablokujMagazyn_Ceny; }
            set { SetPropertyValue(nameof(Uprawnienia_ZablokujMagazyn_Ceny), ref fUprawnienia_ZablokujMagazyn_Ceny, value); }
        }

        /// <summary>
        /// Uprawnienia_ZablokujFaktury and the Faktury flags that follow (VAT, Wewnetrzne, WE,
        /// Korygujace, and Zakup further down) are all independent columns that start true.
        /// Clearing one never clears the others.
        /// </summary>
        public bool Uprawnienia_ZablokujFaktury
        {
            get { return fUprawnienia_ZablokujFaktury; }
            set { SetPropertyValue(nameof(Uprawnienia_ZablokujFaktury), ref fUprawnienia_ZablokujFaktury, value); }
        }

        public bool Uprawnienia_ZablokujFaktury_VAT
        {
            get { return fUprawnienia_ZablokujFaktury_VAT; }
            set { SetPropertyValue(nameof(Uprawnienia_ZablokujFaktury_VAT), ref fUprawnienia_ZablokujFaktury_VAT, value); }
        }

        public bool Uprawnienia_ZablokujFaktury_Wewnetrzne
        {
            get { return fUprawnienia_ZablokujFaktury_Wewnetrzne; }
            set { SetPropertyValue(nameof(Uprawnienia_ZablokujFaktury_Wewnetrzne), ref fUprawnienia_ZablokujFaktury_Wewnetrzne, value); }
        }

        public bool Uprawnienia_ZablokujFaktury_WE
        {
            get { return fUprawnienia_ZablokujFaktury_WE; }
            set { SetPropertyValue(nameof(Uprawnienia_ZablokujFaktury_WE), ref fUprawnienia_ZablokujFaktury_WE, value); }
        }

        public bool Uprawnienia_ZablokujFaktury_Korygujace
        {
            get { return fUprawnienia_ZablokujFaktury_Korygujace; }
            set { SetPropertyValue(nameof(Uprawnienia_ZablokujFaktury_Korygujace), ref fUprawnienia_ZablokujFaktury_Korygujace, value); }
        }

        /// <summary>
        /// This column is distinct from Dokumenty_PPO2_BlokujSkutekMagazynowy above, and their
        /// defaults differ. This one starts true on a new user, while that one starts false.
        /// </summary>
        [Delayed()]
        public bool Dokumenty_Blokuj_SkutekMagazynowy
        {
            get { return fDokumenty_Blokuj_SkutekMagazynowy; }
            set { SetPropertyValue(nameof(Dokumenty_Blokuj_SkutekMagazynowy), ref fDokumenty_Blokuj_SkutekMagazynowy, value); }
        }

        public bool Uprawnienia_ZablokujFaktury_Zakup
        {
            get { return fUprawnienia_ZablokujFaktury_Zakup; }
            set { SetPropertyValue(nameof(Uprawnienia_ZablokujFaktury_Zakup), ref fUprawnienia_ZablokujFaktury_Zakup, value); }
        }

        public bool Dokumenty_DemontazPojazdu_TylkoOdczyt
        {
            get { return fDokumenty_DemontazPojazdu_TylkoOdczyt; }
            set { SetPropertyValue(nameof(Dokumenty_DemontazPojazdu_TylkoOdczyt), ref fDokumenty_DemontazPojazdu_TylkoOdczyt, value); }
        }

        public bool Uprawnienia_Zablokuj_DemontazPojazdow
        {
            get { return fUprawnienia_Zablokuj_DemontazPojazdow; }
            set { SetPropertyValue(nameof(Uprawnienia_Zablokuj_DemontazPojazdow), ref fUprawnienia_Zablokuj_DemontazPojazdow, value); }
        }

        public bool Uprawnienia_Zablokuj_KEP
        {
            get { return fUprawnienia_Zablokuj_KEP; }
            set { SetPropertyValue(nameof(Uprawnienia_Zablokuj_KEP), ref fUprawnienia_Zablokuj_KEP, value); }
        }

        public bool Uprawnienia_ZablokujKPO
        {
            get { return fUprawnienia_ZablokujKPO; }
            set { SetPropertyValue(nameof(Uprawnienia_ZablokujKPO), ref fUprawnienia_ZablokujKPO, value); }
        }

        public bool Uprawnienia_ZablokujPPOF
        {
            get { return fUprawnienia_ZablokujPPOF; }
            set { SetPropertyValue(nameof(Uprawnienia_ZablokujPPOF), ref fUprawnienia_ZablokujPPOF, value); }
        }

        public bool Uprawnienia_ZablokujPWO
        {
            get { return fUprawnienia_ZablokujPWO; }
            set { SetPropertyValue(nameof(Uprawnienia_ZablokujPWO), ref fUprawnienia_ZablokujPWO, value); }
        }

        public bool Uprawnienia_ZablokujSlowniki
        {
            get { return fUprawnienia_ZablokujSlowniki; }
            set { SetPropertyValue(nameof(Uprawnienia_ZablokujSlowniki), ref fUprawnienia_ZablokujSlowniki, value); }
        }

        public bool Uprawnienia_ZablokujRaporty
        {
            get { return fUprawnienia_ZablokujRaporty; }
            set { SetPropertyValue(nameof(Uprawnienia_ZablokujRaporty), ref fUprawnienia_ZablokujRaporty, value); }
        }

        public bool Uprawnienia_ZablokujCRM
        {
            get { return fUprawnienia_ZablokujCRM; }
            set { SetPropertyValue(nameof(Uprawnienia_ZablokujCRM), ref fUprawnienia_ZablokujCRM, value); }
        }

        public bool Uprawnienia_ZablokujNaliczanieOplat
        {
            get { return fUprawnienia_ZablokujNaliczanieOplat; }
            set { SetPropertyValue(nameof(Uprawnienia_ZablokujNaliczanieOplat), ref fUprawnienia_ZablokujNaliczanieOplat, value); }
        }

        /// <summary>
        /// Uprawnienia_MagazynPojazdow_ZablokujWartosci and
        /// Uprawnienia_DemontazPojazdow_ZablokujWartosci are two separate columns, both true on a
        /// new user. Setting one does not affect the other.
        /// </summary>
        public bool Uprawnienia_MagazynPojazdow_ZablokujWartosci
        {
            get { return fUprawnienia_MagazynPojazdow_ZablokujWartosci; }
            set { SetPropertyValue(nameof(Uprawnienia_MagazynPojazdow_ZablokujWartosci), ref fUprawnienia_MagazynPojazdow_ZablokujWartosci, value); }
        }

        public bool Uprawnienia_DemontazPojazdow_ZablokujWartosci
        {
            get { return fUprawnienia_DemontazPojazdow_ZablokujWartosci; }
            set { SetPropertyValue(nameof(Uprawnienia_DemontazPojazdow_ZablokujWartosci), ref fUprawnienia_DemontazPojazdow_ZablokujWartosci, value); }
        }

        public int PobierzUprawnienie_Int(string Nazwa, string Modul, string Opis, int Domyslne)
        {
            return 0;
        }

        public void ZapiszUprawnienie(string Nazwa, string Modul, string Opis, int WartoscInt, string WartoscString)
        {

        }

        public static UprawnieniaUzytkownika UtworzUprawnienie(Session sesja, string Nazwa, string NazwaModulu, string Opis, int WartoscInt, string WartoscString)
        {
            return null;
        }

        public static UprawnieniaUzytkownika ZnajdzUprawnienie(XPCollection<UprawnieniaUzytkownika> uprawnienia, string Nazwa)
        {
            return null;
        }

        /// <summary>
        /// A second aggregated one-to-many link, to UprawnieniaUzytkownika rows, so deleting the
        /// user deletes these rows as well. The other class needs a reference back under this exact
        /// association name. These rows are separate from this class's bool columns, and changing
        /// one kind does not change the other.
        /// </summary>
        [Association("Uzytkownik-UprawnieniaUzytkownikow"), Aggregated]
        public XPCollection<UprawnieniaUzytkownika> Uprawnienia
        {
            get
            {
                return GetCollection<UprawnieniaUzytkownika>("Uprawnienia");
            }
        }

        /// <summary>The folder the user's exported files are offered in: the system's temporary folder.</summary>
        [NonPersistent]
        public string Lokalizacja_PlikiTymczasowe => System.IO.Path.GetTempPath();

        /// <summary>
        /// Backs Id_Dostawca, which the Persistent attribute on the property maps to column
        /// id_dostawca. A new user holds 0.
        /// </summary>
        int fId_Dostawca;
        /// <summary>The supplier (contractor) the user's stock reports are made for.</summary>
        [Persistent("id_dostawca")]
        public int Id_Dostawca
        {
            get { return fId_Dostawca; }
            set { SetPropertyValue("Id_Dostawca", ref fId_Dostawca, value); }
        }

        /// <summary>
        /// Backs NIP1, which maps to column nip1 with at most 20 characters. It stays null until
        /// set.
        /// </summary>
        String fNIP1;
        /// <summary>The tax number of the operator the user works for, as the KPO summaries print it.</summary>
        [Size(20), Persistent("nip1")]
        public String NIP1
        {
            get { return fNIP1; }
            set { SetPropertyValue("NIP1", ref fNIP1, value); }
        }

        /// <summary>The user's login (their name), as the records note who changed them.</summary>
        [NonPersistent]
        public string LoginIdentyfikator => Nazwa;
    }
}
