/*
 * Models a waste dispatch document as an XPO persistent object: its parties, transport details,
 * weights in kg and Mg, money values, verification flags and an aggregated collection of lines.
 * Totals flow one way. Przelicz sums the lines' quantities and net values, then calls PrzeliczVAT,
 * which sums each line's rounded VAT and adds it to the stored net to get the gross value.
 * ZapiszMagazyn replaces this document's warehouse issue records and then sets the document's
 * warehouse cost from its lines. Profit and margin are computed on each read from WartoscNetto and
 * KosztMagazynowy, and Drukuj hands the header, the lines in Lp order and the totals to a shared
 * print routine.
 */
using DevExpress.Xpo;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System;
using System.Windows.Forms;
using Allemex.Ustawienia;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Allemex.Dodatki;
using Allemex.Kontrahenci;
using DevExpress.XtraEditors;
using System.Xml.Serialization;

namespace Allemex.Odpady
{
    /// <summary>
    /// Maps the class to the dokumenty_wz_odpady table. With optimistic locking, XPO keeps a lock
    /// field on the row and refuses to save a copy that another session changed after this one
    /// loaded it. As an XPLiteObject it has no deferred-deletion column, so deleting the document
    /// removes its row.
    /// </summary>
    [Persistent("dokumenty_wz_odpady")]
    [OptimisticLocking(true)]
    public class xWZOdpady : XPLiteObject
    {
        private int fId;
        private bool fTransportujeOdbierajacy;
        private string fUUID;
        private string fUUID_Oddzialu;
        private string fUUID_Polecenia;
        private bool fArchiwalny;
        private WZOdpadySeria fSeria;
        private Magazyn fMagazyn;
        private xKontrahent fKontrahent;
        private xKontrahent_MiejsceDzialalnosci fKontrahent_Adres;
        private xKontrahent fTransportujacy;
        private xKontrahent fOdbiorca;
        private xPieczatka fFirma;
        private string fWartoscSlownie;
        private DefinicjaOddzialu fOddzial;
        private string fNumerZamowienia;
        private Zamowienie fZamowienie;
        private string fNumer;
        private DateTime fDataWystawienia;
        private DateTime fDataUtworzenia;
        private DateTime fDataWyslania;
        private bool fWytworzone_Instalacja;
        private string fKomentarz;
        private string fWystawil;
        private string fZmodyfikowal;
        private DateTime fDataModyfikacji;
        /// <summary>
        /// Total quantity in kg, filled by Przelicz from the lines. Its Mg twin below is kept at a
        /// thousandth of it by the same method.
        /// </summary>
        private decimal fIloscTowaru;
        private decimal fIloscZwrocona;
        private decimal fIloscZwrocona_Mg;
        private decimal fRozniceWagowe;
        private decimal fRozniceWagowe_Mg;
        private decimal fIloscWyslana;
        private decimal fIloscWyslana_Mg;
        private decimal fIloscTowaru_Mg;
        private decimal fIloscPrzyjeta;
        private decimal fIloscPrzyjeta_Mg;
        private decimal fIloscPrzyjeta_Procent;
        private decimal fZanieczyszczenia;
        private decimal fZanieczyszczenia_Mg;
        private decimal fZanieczyszczenia_Procent;
        private decimal fWartoscNetto;
        private decimal fWartoscBrutto;
        private decimal fWartoscVAT;
        /// <summary>
        /// Warehouse cost of the document, filled by ZapiszMagazyn as the sum of its lines' costs.
        /// ZyskNetto subtracts it from the net value.
        /// </summary>
        private decimal fKosztMagazynowy;
        private string fNumerFVAT;
        private DateTime fDataFaktury;
        private bool fPomocnikKierowcy;
        private string fNazwaKierowcy;
        private string fPeselKierowcy;
        private string fDowodKierowcy;
        private string fPojazd;
        private string fNumerRejestracyjnyPojazdu;
        private string fNotatkaCentrali;
        private bool fTransportDoCentrali;
        private bool fSprzedazOpalu;
        private bool fSprzedazOpalu_Zwolniona;
        private bool fFlagaCentrali;
        private int fFlaga;
        private DateTime fDataWeryfikacji;
        private bool fIgnorujKodyOdpadow;
        private bool fBezMagazynu;
        private int fTypDokumentu;
        private string fTytulDokumentu;
        private int fIdDokumentu;
        private bool fZaksiegowano;
        private DateTime fWeryfikacja_Centrala_Data;
        private string fWeryfikacja_PracownikCentrali;
        private string fWeryfikacja_Centrala_Uwagi;
        private bool fWeryfikacja_Zatwierdzony;
        private bool fWeryfikacja_Zaakceptowany;
        private bool fKPO;
        private bool fZalacznik7;
        private Uzytkownik fHandlowiec;
        private decimal fKosztTransportu;
        private string fTransport_NrFaktury;
        private int fTransport_IloscKm;
        private int fTypDokumentuZrodlowego;
        private int fIdDokumentuZrodlowego;

        /// <summary>
        /// XPO places an object built this way in its default session.
        /// </summary>
        public xWZOdpady()
        {
        }

        /// <summary>
        /// Creates or loads the document inside the given session. All reads and writes of related
        /// objects in ZapiszMagazyn go through that same Session.
        /// </summary>
        public xWZOdpady(Session session) : base(session) { }
        /// <summary>
        /// XPO runs this only for objects created in code, not for rows loaded from the database,
        /// so Nowy ends up true only for a document made in this run.
        /// </summary>
        public override void AfterConstruction()
        {
            fNowy = true;
        }

        /// <summary>
        /// Not stored; true until set.
        /// </summary>
        [NonPersistent, Delayed]
        public bool Importuj
        {
            get { return fImportuj; }
            set { SetPropertyValue(nameof(Importuj), ref fImportuj, value); }
        }
        /// <summary>
        /// Starts as true, so every instance counts as to be imported until a caller clears it.
        /// </summary>
        private bool fImportuj = true;
        /// <summary>
        /// Not stored; null until set, so callers must handle a null list.
        /// </summary>
        [NonPersistent, Delayed]
        public List<int> DoUsuniecia
        {
            get { return fDoUsuniecia; }
            set { SetPropertyValue(nameof(DoUsuniecia), ref fDoUsuniecia, value); }
        }
        private List<int> fDoUsuniecia;


      

        #region własne właściwości 
        [NonPersistent, Delayed]
        public List<Allemex.Dodatki.PozycjaPodsumowaniaVAT> PodsumowanieVAT
        {
            get
            {
                return null;
            }
        }

        public static void Popraw()
        {
            
        }
        public static bool CzyIstnieje(XPCollection<xWZOdpady> dane, string Numer)
        {
            return true;
        }
        public static bool CzyIstnieje(Session sesja, string Numer)
        {
            return true;
        }
        #endregion

        #region właściwości z wyjątkami
        /// <summary>
        /// The database generates the key on the first save. Until then Id is 0, which Pusta reads
        /// as no document (0 &lt;= 0 gives true), and a saved row with Id 17 gives false.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get
            {
                return fId;
            }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }
        /// <summary>The document's key under the name the DW list reads it by.</summary>
        [NonPersistent]
        public long IdObiektu => Id;

        /// <summary>No document: one not stored yet.</summary>
        public bool Pusta() => Id <= 0;

        /// <summary>Stores the document.</summary>
        public void Zapisz() => Save();

        [DisplayName("Transportuje odbiorca")]
        public bool TransportujeOdbierajacy
        {
            get
            {
                return fTransportujeOdbierajacy;
            }
            set { SetPropertyValue(nameof(TransportujeOdbierajacy), ref fTransportujeOdbierajacy, value); }
        }
        [Size(50)]
        public string UUID
        {
            get
            {
                return fUUID;
            }
            set { SetPropertyValue(nameof(UUID), ref fUUID, value); }
        }
        [Size(50)]
        public string UUID_Oddzialu
        {
            get
            {
                return fUUID_Oddzialu;
            }
            set { SetPropertyValue(nameof(UUID_Oddzialu), ref fUUID_Oddzialu, value); }
        }
        [Size(255)]
        public string UUID_Polecenia
        {
            get
            {
                return fUUID_Polecenia;
            }
            set { SetPropertyValue(nameof(UUID_Polecenia), ref fUUID_Polecenia, value); }
        }
        [DisplayName("Archiwalny")]
        public bool Archiwalny
        {
            get
            {
                return fArchiwalny;
            }
            set { SetPropertyValue(nameof(Archiwalny), ref fArchiwalny, value); }
        }
        /// <summary>
        /// The document owns its lines: because of Aggregated, deleting the document deletes them
        /// too. The association name must match the one on the xWZOdpadyPozycja side for XPO to
        /// pair the two ends.
        /// </summary>
        [Association("xWZOdpady-xWZOdpadyPozycja"), Aggregated]
        public XPCollection<xWZOdpadyPozycja> Pozycje
        {
            get
            {
                // XPO loads the collection lazily from the association, and Przelicz, PrzeliczVAT,
                // ZapiszMagazyn and Drukuj all read this same collection.
                return GetCollection<xWZOdpadyPozycja>(nameof(Pozycje));
            }
        }

        [NonPersistent, Delayed]
        public List<xWZOdpadyPozycja_ViewModel> PozycjeDrukowane
        {
            get
            {
                return null;
            }
        }

        [Persistent("id_serii")]
        public WZOdpadySeria Seria
        {
            get
            {
                return fSeria;
            }
            set { SetPropertyValue(nameof(Seria), ref fSeria, value); }
        }
        [Persistent("id_magazynu")]
        public Magazyn Magazyn
        {
            get
            {
                return fMagazyn;
            }
            set { SetPropertyValue(nameof(Magazyn), ref fMagazyn, value); }
        }
        [Persistent("kontrahent_id")]
        public xKontrahent Kontrahent
        {
            get
            {
                return fKontrahent;
            }
            set { SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
        }
        [DisplayName("Kontrahent_Adres")]
        public xKontrahent_MiejsceDzialalnosci Kontrahent_Adres
        {
            get
            {
                return fKontrahent_Adres;
            }
            set { SetPropertyValue(nameof(Kontrahent_Adres), ref fKontrahent_Adres, value); }

        }
        public xKontrahent Transportujacy
        {
            get
            {
                return fTransportujacy;
            }
            set { SetPropertyValue(nameof(Transportujacy), ref fTransportujacy, value); }
        }
        public xKontrahent Odbiorca
        {
            get
            {
                return fOdbiorca;
            }
            set { SetPropertyValue(nameof(Odbiorca), ref fOdbiorca, value); }
        }
        public xPieczatka Firma
        {
            get
            {
                return fFirma;
            }
            set { SetPropertyValue(nameof(Firma), ref fFirma, value); }
        }
        [Size(2048)]
        public string WartoscSlownie
        {
            get
            {
                return fWartoscSlownie;
            }
            set { SetPropertyValue(nameof(WartoscSlownie), ref fWartoscSlownie, value); }
        }
        public DefinicjaOddzialu Oddzial
        {
            get
            {
                return fOddzial;
            }
            set { SetPropertyValue(nameof(Oddzial), ref fOddzial, value); }
        }
        [DisplayName("Numer zamówienia"), Size(255)]
        public string NumerZamowienia
        {
            get
            {
                return fNumerZamowienia;
            }
            set { SetPropertyValue(nameof(NumerZamowienia), ref fNumerZamowienia, value); }
        }
        public Zamowienie Zamowienie
        {
            get
            {
                return fZamowienie;
            }
            set { SetPropertyValue(nameof(Zamowienie), ref fZamowienie, value); }
        }
        /// <summary>
        /// Stored in the column numer, and used in Drukuj to build the printed title after a fixed
        /// prefix.
        /// </summary>
        [Size(255), Persistent("numer")]
        public string Numer
        {
            get
            {
                return fNumer;
            }
            set { SetPropertyValue(nameof(Numer), ref fNumer, value); }
        }

        /// <summary>
        /// Declared next to its property instead of with the other backing fields, but it works the
        /// same way through SetPropertyValue.
        /// </summary>
        string fWaluta;
        /// <summary>The currency of the document (PLN, EUR, USD).</summary>
        [Size(10)]
        public string Waluta
        {
            get { return fWaluta; }
            set { SetPropertyValue(nameof(Waluta), ref fWaluta, value); }
        }

        /// <summary>
        /// Besides being the document date, this value is copied as DataWydania into every
        /// warehouse issue record that ZapiszMagazyn writes. A changed date reaches those records
        /// only after ZapiszMagazyn runs again.
        /// </summary>
        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia
        {
            get
            {
                return fDataWystawienia;
            }
            set { SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); }
        }

        /// <summary>
        /// Unset DateTime fields hold DateTime.MinValue, not null, so code testing whether a date
        /// is present must compare against that value.
        /// </summary>
        public DateTime DataUtworzenia
        {
            get
            {
                return fDataUtworzenia;
            }
            set { SetPropertyValue(nameof(DataUtworzenia), ref fDataUtworzenia, value); }
        }
        [DisplayName("Data wysłania")]
        public DateTime DataWyslania
        {
            get
            {
                return fDataWyslania;
            }
            set { SetPropertyValue(nameof(DataWyslania), ref fDataWyslania, value); }
        }
        public bool Wytworzone_Instalacja
        {
            get
            {
                return fWytworzone_Instalacja;
            }
            set { SetPropertyValue(nameof(Wytworzone_Instalacja), ref fWytworzone_Instalacja, value); }
        }
        [Size(255)]
        public string Komentarz
        {
            get
            {
                return fKomentarz;
            }
            set { SetPropertyValue(nameof(Komentarz), ref fKomentarz, value); }
        }
        [Size(255)]
        public string Wystawil
        {
            get
            {
                return fWystawil;
            }
            set { SetPropertyValue(nameof(Wystawil), ref fWystawil, value); }
        }
        [DisplayName("Zmodyfikował"), Size(255)]
        public string Zmodyfikowal
        {
            get
            {
                return fZmodyfikowal;
            }
            set { SetPropertyValue(nameof(Zmodyfikowal), ref fZmodyfikowal, value); }
        }
        [DisplayName("Data modyfikacji")]
        public DateTime DataModyfikacji
        {
            get
            {
                return fDataModyfikacji;
            }
            set { SetPropertyValue(nameof(DataModyfikacji), ref fDataModyfikacji, value); }
        }
        /// <summary>
        /// Przelicz overwrites this from the lines, so a value typed in directly lasts only until
        /// the next recalculation.
        /// </summary>
        [Persistent("ilosc_towaru")]
        [DisplayName("Ilość [kg]")]
        public decimal IloscTowaru
        {
            get
            {
                return fIloscTowaru;
            }
            set { SetPropertyValue(nameof(IloscTowaru), ref fIloscTowaru, value); }
        }
        public decimal IloscZwrocona
        {
            get
            {
                return fIloscZwrocona;
            }
            set { SetPropertyValue(nameof(IloscZwrocona), ref fIloscZwrocona, value); }
        }
        public decimal IloscZwrocona_Mg
        {
            get
            {
                return fIloscZwrocona_Mg;
            }
            set { SetPropertyValue(nameof(IloscZwrocona_Mg), ref fIloscZwrocona_Mg, value); }
        }
        public decimal RozniceWagowe
        {
            get
            {
                return fRozniceWagowe;
            }
            set { SetPropertyValue(nameof(RozniceWagowe), ref fRozniceWagowe, value); }
        }
        public decimal RozniceWagowe_Mg
        {
            get
            {
                return fRozniceWagowe_Mg;
            }
            set { SetPropertyValue(nameof(RozniceWagowe_Mg), ref fRozniceWagowe_Mg, value); }
        }
        public decimal IloscWyslana
        {
            get
            {
                return fIloscWyslana;
            }
            set { SetPropertyValue(nameof(IloscWyslana), ref fIloscWyslana, value); }
        }
        public decimal IloscWyslana_Mg
        {
            get
            {
                return fIloscWyslana_Mg;
            }
            set { SetPropertyValue(nameof(IloscWyslana_Mg), ref fIloscWyslana_Mg, value); }
        }
        /// <summary>
        /// Przelicz keeps this at IloscTowaru / 1000 (2500 kg gives 2.5 Mg). The other _Mg fields
        /// in this class are not derived here and are set on their own.
        /// </summary>
        [DisplayName("Ilość [Mg]")]
        public decimal IloscTowaru_Mg
        {
            get
            {
                return fIloscTowaru_Mg;
            }
            set { SetPropertyValue(nameof(IloscTowaru_Mg), ref fIloscTowaru_Mg, value); }
        }
        [DisplayName("Ilość przyjęta [kg]")]
        public decimal IloscPrzyjeta
        {
            get
            {
                return fIloscPrzyjeta;
            }
            set { SetPropertyValue(nameof(IloscPrzyjeta), ref fIloscPrzyjeta, value); }
        }
        [DisplayName("Ilość przyjęta [Mg]")]
        public decimal IloscPrzyjeta_Mg
        {
            get
            {
                return fIloscPrzyjeta_Mg;
            }
            set { SetPropertyValue(nameof(IloscPrzyjeta_Mg), ref fIloscPrzyjeta_Mg, value); }
        }
        [DisplayName("Ilość przyjęta [%]")]
        public decimal IloscPrzyjeta_Procent
        {
            get
            {
                return fIloscPrzyjeta_Procent;
            }
            set { SetPropertyValue(nameof(IloscPrzyjeta_Procent), ref fIloscPrzyjeta_Procent, value); }
        }
        [DisplayName("Zanieczyszczenia [kg]")]
        public decimal Zanieczyszczenia
        {
            get
            {
                return fZanieczyszczenia;
            }
            set { SetPropertyValue(nameof(Zanieczyszczenia), ref fZanieczyszczenia, value); }
        }
        [DisplayName("Zanieczyszczenia [Mg]")]
        public decimal Zanieczyszczenia_Mg
        {
            get
            {
                return fZanieczyszczenia_Mg;
            }
            set { SetPropertyValue(nameof(Zanieczyszczenia_Mg), ref fZanieczyszczenia_Mg, value); }
        }
        [DisplayName("Zanieczyszczenia [%]")]
        public decimal Zanieczyszczenia_Procent
        {
            get
            {
                return fZanieczyszczenia_Procent;
            }
            set { SetPropertyValue(nameof(Zanieczyszczenia_Procent), ref fZanieczyszczenia_Procent, value); }
        }
        /// <summary>
        /// Written by Przelicz as the sum of the lines' net values. PrzeliczVAT reads it as stored,
        /// so calling PrzeliczVAT alone after editing lines leaves the gross value based on the old
        /// net.
        /// </summary>
        [Persistent("wartosc_netto")]
        public decimal WartoscNetto
        {
            get
            {
                return fWartoscNetto;
            }
            set { SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value); }
        }
        /// <summary>
        /// Derived by PrzeliczVAT as WartoscNetto plus WartoscVAT.
        /// </summary>
        [DisplayName("Wartość brutto")]
        public decimal WartoscBrutto
        {
            get
            {
                return fWartoscBrutto;
            }
            set { SetPropertyValue(nameof(WartoscBrutto), ref fWartoscBrutto, value); }
        }
        [DisplayName("Wartość VAT")]
        public decimal WartoscVAT
        {
            get
            {
                return fWartoscVAT;
            }
            set { SetPropertyValue(nameof(WartoscVAT), ref fWartoscVAT, value); }
        }
        /// <summary>
        /// Stored in the column koszt_magazynowy. Only ZapiszMagazyn in this class sets it.
        /// </summary>
        [Persistent("koszt_magazynowy")]
        public decimal KosztMagazynowy
        {
            get
            {
                return fKosztMagazynowy;
            }
            set { SetPropertyValue(nameof(KosztMagazynowy), ref fKosztMagazynowy, value); }
        }
        [Persistent("numer_fvat"), Size(255)]
        public string NumerFVAT
        {
            get
            {
                return fNumerFVAT;
            }
            set { SetPropertyValue(nameof(NumerFVAT), ref fNumerFVAT, value); }
        }
        [DisplayName("Data faktury")]
        public DateTime DataFaktury
        {
            get
            {
                return fDataFaktury;
            }
            set { SetPropertyValue(nameof(DataFaktury), ref fDataFaktury, value); }
        }
        public bool PomocnikKierowcy
        {
            get
            {
                return fPomocnikKierowcy;
            }
            set { SetPropertyValue(nameof(PomocnikKierowcy), ref fPomocnikKierowcy, value); }
        }
        [Size(255)]
        public string NazwaKierowcy
        {
            get
            {
                return fNazwaKierowcy;
            }
            set { SetPropertyValue(nameof(NazwaKierowcy), ref fNazwaKierowcy, value); }
        }
        [Size(255)]
        public string PeselKierowcy
        {
            get
            {
                return fPeselKierowcy;
            }
            set { SetPropertyValue(nameof(PeselKierowcy), ref fPeselKierowcy, value); }
        }
        [Size(255)]
        public string DowodKierowcy
        {
            get
            {
                return fDowodKierowcy;
            }
            set { SetPropertyValue(nameof(DowodKierowcy), ref fDowodKierowcy, value); }
        }
        [Size(255)]
        public string Pojazd
        {
            get
            {
                return fPojazd;
            }
            set { SetPropertyValue(nameof(Pojazd), ref fPojazd, value); }
        }
        [Size(255)]
        public string NumerRejestracyjnyPojazdu
        {
            get
            {
                return fNumerRejestracyjnyPojazdu;
            }
            set { SetPropertyValue(nameof(NumerRejestracyjnyPojazdu), ref fNumerRejestracyjnyPojazdu, value); }
        }
        /// <summary>
        /// Size -1 makes XPO create an unlimited-length text column, unlike the 255- and
        /// 2048-character limits used on the other strings.
        /// </summary>
        [Size(-1)]
        public string NotatkaCentrali
        {
            get
            {
                return fNotatkaCentrali;
            }
            set { SetPropertyValue(nameof(NotatkaCentrali), ref fNotatkaCentrali, value); }
        }
        [DisplayName("Transport do centrali")]
        public bool TransportDoCentrali
        {
            get
            {
                return fTransportDoCentrali;
            }
            set { SetPropertyValue(nameof(TransportDoCentrali), ref fTransportDoCentrali, value); }
        }
        public bool SprzedazOpalu
        {
            get
            {
                return fSprzedazOpalu;
            }
            set { SetPropertyValue(nameof(SprzedazOpalu), ref fSprzedazOpalu, value); }
        }
        public bool SprzedazOpalu_Zwolniona
        {
            get
            {
                return fSprzedazOpalu_Zwolniona;
            }
            set { SetPropertyValue(nameof(SprzedazOpalu_Zwolniona), ref fSprzedazOpalu_Zwolniona, value); }
        }
        public bool FlagaCentrali
        {
            get
            {
                return fFlagaCentrali;
            }
            set { SetPropertyValue(nameof(FlagaCentrali), ref fFlagaCentrali, value); }
        }
        /// <summary>
        /// Stored in the column "Flaga".
        /// </summary>
        [Persistent("Flaga")]
        public int Flaga
        {
            get
            {
                return fFlaga;
            }
            set { SetPropertyValue(nameof(Flaga), ref fFlaga, value); }
        }
        public DateTime DataWeryfikacji
        {
            get
            {
                return fDataWeryfikacji;
            }
            set { SetPropertyValue(nameof(DataWeryfikacji), ref fDataWeryfikacji, value); }
        }
        public bool IgnorujKodyOdpadow
        {
            get
            {
                return fIgnorujKodyOdpadow;
            }
            set { SetPropertyValue(nameof(IgnorujKodyOdpadow), ref fIgnorujKodyOdpadow, value); }
        }
        public bool BezMagazynu
        {
            get
            {
                return fBezMagazynu;
            }
            set { SetPropertyValue(nameof(BezMagazynu), ref fBezMagazynu, value); }
        }
        public int TypDokumentu
        {
            get
            {
                return fTypDokumentu;
            }
            set { SetPropertyValue(nameof(TypDokumentu), ref fTypDokumentu, value); }
        }
        [Size(255)]
        public string TytulDokumentu
        {
            get
            {
                return fTytulDokumentu;
            }
            set { SetPropertyValue(nameof(TytulDokumentu), ref fTytulDokumentu, value); }
        }
        public int IdDokumentu
        {
            get
            {
                return fIdDokumentu;
            }
            set { SetPropertyValue(nameof(IdDokumentu), ref fIdDokumentu, value); }
        }
        public bool Zaksiegowano
        {
            get
            {
                return fZaksiegowano;
            }
            set { SetPropertyValue(nameof(Zaksiegowano), ref fZaksiegowano, value); }
        }
        public DateTime Weryfikacja_Centrala_Data
        {
            get
            {
                return fWeryfikacja_Centrala_Data;
            }
            set { SetPropertyValue(nameof(Weryfikacja_Centrala_Data), ref fWeryfikacja_Centrala_Data, value); }
        }
        [Size(255)]
        public string Weryfikacja_PracownikCentrali
        {
            get
            {
                return fWeryfikacja_PracownikCentrali;
            }
            set { SetPropertyValue(nameof(Weryfikacja_PracownikCentrali), ref fWeryfikacja_PracownikCentrali, value); }
        }
        [Size(2048)]
        public string Weryfikacja_Centrala_Uwagi
        {
            get
            {
                return fWeryfikacja_Centrala_Uwagi;
            }
            set { SetPropertyValue(nameof(Weryfikacja_Centrala_Uwagi), ref fWeryfikacja_Centrala_Uwagi, value); }
        }
        public bool Weryfikacja_Zatwierdzony
        {
            get
            {
                return fWeryfikacja_Zatwierdzony;
            }
            set { SetPropertyValue(nameof(Weryfikacja_Zatwierdzony), ref fWeryfikacja_Zatwierdzony, value); }
        }
        public bool Weryfikacja_Zaakceptowany
        {
            get
            {
                return fWeryfikacja_Zaakceptowany;
            }
            set { SetPropertyValue(nameof(Weryfikacja_Zaakceptowany), ref fWeryfikacja_Zaakceptowany, value); }
        }
        public bool KPO
        {
            get
            {
                return fKPO;
            }
            set { SetPropertyValue(nameof(KPO), ref fKPO, value); }
        }
        [DisplayName("Załącznik VII")]
        public bool Zalacznik7
        {
            get
            {
                return fZalacznik7;
            }
            set { SetPropertyValue(nameof(Zalacznik7), ref fZalacznik7, value); }
        }
        [NonPersistent]
        public string KPO_Opis
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Not stored, so a document loaded later reports false here even if it was created with
        /// the flag set.
        /// </summary>
        [NonPersistent]
        public bool Nowy
        {
            get { return fNowy; }
            set { SetPropertyValue(nameof(Nowy), ref fNowy, value); }
        }
        private bool fNowy;
        public Uzytkownik Handlowiec
        {
            get
            {
                return fHandlowiec;
            }
            set { SetPropertyValue(nameof(Handlowiec), ref fHandlowiec, value); }
        }
        [DisplayName("Koszt transportu")]
        public decimal KosztTransportu
        {
            get
            {
                return fKosztTransportu;
            }
            set { SetPropertyValue(nameof(KosztTransportu), ref fKosztTransportu, value); }
        }
        [Size(255)]
        public string Transport_NrFaktury
        {
            get
            {
                return fTransport_NrFaktury;
            }
            set { SetPropertyValue(nameof(Transport_NrFaktury), ref fTransport_NrFaktury, value); }
        }
        public int Transport_IloscKm
        {
            get
            {
                return fTransport_IloscKm;
            }
            set { SetPropertyValue(nameof(Transport_IloscKm), ref fTransport_IloscKm, value); }
        }
        #endregion

        #region pomocnicze właściwości (niezapisywalne)
        /// <summary>
        /// Profit and margin are derived for display only and never saved: the net value less the
        /// stock cost, and that profit as a percentage of the net value (0 without a value).
        /// </summary>
        [NonPersistent, Delayed]
        public decimal ZyskNetto
        {
            // Example: net 1000.00 and warehouse cost 800.00 give a profit of 200.00. A cost above
            // the net value gives a negative profit.
            get
            {
                return WartoscNetto - KosztMagazynowy;
            }
        }
        [NonPersistent, Delayed]
        public decimal Marza
        {
            get
            {
                // Profit over net times 100, with the zero check preventing a division by zero.
                // For example, 200 / 1000 * 100 = 20, and a cost of 1200 on 1000 net gives -20.
                return WartoscNetto == 0 ? 0 : ZyskNetto * 100 / WartoscNetto;
            }
        }

        #endregion
        /// <summary>
        /// Holds an error text for the UI and is not stored.
        /// </summary>
        [NonPersistent, Delayed]
        public string Blad
        {
            // Set through SetPropertyValue, so change notifications reach bound editors even
            // though the value never reaches the database.
            get { return fBlad; }
            set { SetPropertyValue(nameof(Blad), ref fBlad, value); }
        }
        private string fBlad;
        public int TypDokumentuZrodlowego
        {
            get
            {
                return fTypDokumentuZrodlowego;
            }
            set { SetPropertyValue(nameof(TypDokumentuZrodlowego), ref fTypDokumentuZrodlowego, value); }
        }
        public int IdDokumentuZrodlowego
        {
            get
            {
                return fIdDokumentuZrodlowego;
            }
            set { SetPropertyValue(nameof(IdDokumentuZrodlowego), ref fIdDokumentuZrodlowego, value); }
        }
        #region funkcje
        public static bool ZnajdzKPO(Session Sesja, int IdDokumentu)
        {
            return true;
        }

        /// <summary>
        /// Writes the document's stock effect (its issues written before withdrawn first): each line leaves the
        /// warehouse from its receipts of the same goods and waste code, oldest first, as far as they hold, and its
        /// warehouse cost is what it took at their net prices; the document's is the lines' sum (a deleted one issues
        /// nothing). Stays in the session.
        /// </summary>
        public bool ZapiszMagazyn()
        {
            // Every issue record this method writes or deletes is tagged with this type, which
            // keeps them apart from other document kinds that share the same DokumentId numbers.
            int Typ = (int)Allemex.Dodatki.TypDokumentu.WZOdpady;
            // Removes the issue records written for this document earlier, found by its Id and
            // type, before new ones are created. Running the method twice therefore replaces the
            // stock effect instead of adding to it. It happens even when the loop below does
            // nothing.
            Session.Delete(new XPCollection<MagazynOdpady_Wydanie>(Session, DevExpress.Data.Filtering.CriteriaOperator.Parse("DokumentId = ? And TypDokumentu = ?", Id, Typ)).ToList());
            // With no warehouse, or on a deleted document, the loop runs over an empty list. In
            // that case Magazyn.Id is never read, no new issues are made, and the lines keep their
            // previous cost values. For each line, Wydaj gets that line's receipts for the same
            // goods name and waste code plus the quantity to issue. Its callback builds one
            // MagazynOdpady_Wydanie in Session from a receipt and an amount, carrying that
            // receipt's net price, the warehouse, document and line ids, the document date and the
            // contractor name (null when there is no contractor). The value Wydaj returns becomes
            // the line's warehouse cost. DokumentId and IdPozycjiDokumentu copy the ids as they
            // stand, and those are 0 before the first save.
            foreach (xWZOdpadyPozycja Pozycja in Magazyn == null || IsDeleted ? new List<xWZOdpadyPozycja>() : Pozycje.ToList())
                Pozycja.KosztMagazynowy = MagazynOdpady_Przyjecie.Wydaj(MagazynOdpady_Przyjecie.PrzyjeciaTowaru(Session, Magazyn.Id, Pozycja.NazwaTowaru, Pozycja.KodOdpadu), Pozycja.IloscTowaru,
                    (Zrodlo, Ilosc) => new MagazynOdpady_Wydanie(Session) { MagazynOdpady_Przyjecie = Zrodlo, IdMagazynu = Magazyn.Id, DokumentId = Id, IdPozycjiDokumentu = Pozycja.Id, TypDokumentu = Typ, DataWydania = DataWystawienia, WydanaMasa = Ilosc, CenaNetto = Zrodlo.CenaNetto, KodOdpadu = Pozycja.KodOdpadu, Kontrahent = Kontrahent?.Nazwa });
            // The document cost is the sum of the lines' costs. It is computed over all lines,
            // including when the loop above skipped them.
            KosztMagazynowy = Pozycje.Sum(p => p.KosztMagazynowy);
            // Returns true on every path that completes. Nothing is committed here; the deletions
            // and new records wait in Session.
            return true;
        }

        /// <summary>
        /// Totals the document from its lines: quantity (and in Mg), net value, then VAT and gross
        /// value (PrzeliczVAT).
        /// </summary>
        public void Przelicz()
        {
            // Sums line quantities in kg. An empty line collection gives 0 for every total below.
            IloscTowaru = Pozycje.Sum(p => p.IloscTowaru);
            // Converts kg to Mg by dividing by 1000, so 1234.5 kg becomes 1.2345 Mg. Decimal
            // division keeps the fraction.
            IloscTowaru_Mg = IloscTowaru / 1000;
            // Must be set before PrzeliczVAT runs, because the gross value there is built from
            // this stored net.
            WartoscNetto = Pozycje.Sum(p => p.WartoscNetto);
            PrzeliczVAT();
        }

        /// <summary>VAT of each line's rate (whole percent) on its net value, rounded to grosze, and the gross value.</summary>
        public void PrzeliczVAT()
        {
            // VAT is rounded per line and then summed, so the total can differ from rounding the
            // document's overall VAT. Example: 123.45 net at rate 23 gives 28.3935, rounded to
            // 28.39. A half such as 0.125 rounds away from zero to 0.13, and -0.125 to -0.13.
            WartoscVAT = Pozycje.Sum(p => Math.Round(p.WartoscNetto * p.WartoscStawkiVAT / 100, 2, MidpointRounding.AwayFromZero));
            // Uses the stored net total, not a fresh sum of the lines. For example, 123.45 net
            // plus 28.39 VAT gives 151.84 gross.
            WartoscBrutto = WartoscNetto + WartoscVAT;
        }
        public void Drukuj_CenyZakupu(bool podglad)
        {

        }

        public static void PoprawUUID()
        {
            
        }
        public void DrukujDokument(bool podglad, int Typ)
        {
           
        }
        public void Drukuj(bool podglad, int Typ)
        {
           
        }
        public void Drukuj_BezWartosci(bool podglad, int Typ)
        {
          
        }
      
        public void Drukuj_TylkoWartoscSprzedazy(bool podglad)
        {
           
        }
        public static void SprawdzWydruki()
        {
            
        }
        private void Wydruk_PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
        {
           
        }
        #endregion
        /// <summary>
        /// Prints (or previews) the document: its number, date, contractor and warehouse, then one
        /// row a line and the totals.
        /// </summary>
        public void Drukuj(bool Podglad, string UUID)
        {
            // The title is a fixed prefix followed by Numer, and a missing contractor passes a
            // null name. Lines are sorted by Lp and reduced to name, waste code, quantity, unit,
            // net price and net value tuples. The totals are the stored fields, so they match the
            // lines only after Przelicz has run.
            WydrukDokumentuMagazynowego.Drukuj(Podglad, "Dokument WZ odpadów " + Numer, DataWystawienia, Kontrahent?.Nazwa, Magazyn,
                Pozycje.OrderBy(p => p.Lp).Select(p => (p.NazwaTowaru, p.KodOdpadu, p.IloscTowaru, p.Jednostka, p.CenaNetto, p.WartoscNetto)),
                IloscTowaru, WartoscNetto, WartoscVAT, WartoscBrutto);
        }

        private bool CzyDotyczyWydania( Allemex.Dodatki.MagazynOdpady_Wydanie p)
        {
            return true;
        }
    }
}
