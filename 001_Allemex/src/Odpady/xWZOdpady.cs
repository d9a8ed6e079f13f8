using DevExpress.Xpo;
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
    /// Maps the document to the "dokumenty_wz_odpady" table. Changing this name points XPO at a
    /// different table, and existing rows are no longer read.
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
        /// The parameterless constructor leaves the choice of session to XPO's default session.
        /// </summary>
        public xWZOdpady()
        {
        }

        public xWZOdpady(Session session) { }
        public override void AfterConstruction()
        {

        }

        /// <summary>
        /// Not stored. The getter always returns true and the setter ignores the value.
        /// </summary>
        [NonPersistent, Delayed]
        public bool Importuj
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        /// <summary>
        /// Not stored. The getter always returns null, so callers must handle a null list.
        /// </summary>
        [NonPersistent, Delayed]
        public List<int> DoUsuniecia
        {
            get
            {
                return null;
            }
            set
            {
            }
        }


      

        #region własne właściwości 
        /// <summary>
        /// Per-rate VAT summary for printing. It always returns null here, so report bindings must
        /// tolerate a missing list.
        /// </summary>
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
        /// <summary>
        /// Both overloads always return true, whatever collection, session or number is passed,
        /// including null or empty.
        /// </summary>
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
        /// Key(true) makes XPO generate the integer key on first save. Until then the key is 0 on a
        /// new object.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get
            {
                return 0;
            }
            set { }
        }
        [DisplayName("Transportuje odbiorca")]
        public bool TransportujeOdbierajacy
        {
            get
            {
                return true;
            }
            set { }
        }
        /// <summary>
        /// Size limits set the column width when XPO creates the schema. Longer values can fail or
        /// be cut off by the database.
        /// </summary>
        [Size(50)]
        public string UUID
        {
            get
            {
                return null;
            }
            set { }
        }
        [Size(50)]
        public string UUID_Oddzialu
        {
            get
            {
                return null;
            }
            set { }
        }
        [Size(255)]
        public string UUID_Polecenia
        {
            get
            {
                return null;
            }
            set { }
        }
        [DisplayName("Archiwalny")]
        public bool Archiwalny
        {
            get
            {
                return true;
            }
            set { }
        }
        /// <summary>
        /// Aggregated means the line items belong to this document: deleting the document deletes
        /// its Pozycje, and saving it saves them. The association name must match the one on
        /// xWZOdpadyPozycja exactly, or XPO cannot pair the two ends.
        /// </summary>
        [Association("xWZOdpady-xWZOdpadyPozycja"), Aggregated]
        public XPCollection<xWZOdpadyPozycja> Pozycje
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Not stored. This is a print-oriented view of the lines, and it always returns null here.
        /// </summary>
        [NonPersistent, Delayed]
        public List<xWZOdpadyPozycja_ViewModel> PozycjeDrukowane
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// The explicit column names (id_serii, id_magazynu, kontrahent_id, numer and others) tie
        /// these properties to existing columns. Renaming a property keeps the column, but renaming
        /// the attribute value does not.
        /// </summary>
        [Persistent("id_serii")]
        public WZOdpadySeria Seria
        {
            get
            {
                return null;
            }
            set { }
        }
        [Persistent("id_magazynu")]
        public Magazyn Magazyn
        {
            get
            {
                return null;
            }
            set { }
        }
        [Persistent("kontrahent_id")]
        public xKontrahent Kontrahent
        {
            get
            {
                return null;
            }
            set { }
        }
        [DisplayName("Kontrahent_Adres")]
        public xKontrahent_MiejsceDzialalnosci Kontrahent_Adres
        {
            get
            {
                return null;
            }
            set { }

        }
        public xKontrahent Transportujacy
        {
            get
            {
                return null;
            }
            set { }
        }
        public xKontrahent Odbiorca
        {
            get
            {
                return null;
            }
            set { }
        }
        public xPieczatka Firma
        {
            get
            {
                return null;
            }
            set { }
        }
        [Size(2048)]
        public string WartoscSlownie
        {
            get
            {
                return null;
            }
            set { }
        }
        public DefinicjaOddzialu Oddzial
        {
            get
            {
                return null;
            }
            set { }
        }
        [DisplayName("Numer zamówienia"), Size(255)]
        public string NumerZamowienia
        {
            get
            {
                return null;
            }
            set { }
        }
        public Zamowienie Zamowienie
        {
            get
            {
                return null;
            }
            set { }
        }
        [Size(255), Persistent("numer")]
        public string Numer
        {
            get
            {
                return null;
            }
            set { }
        }

        /// <summary>
        /// The date getters return their backing fields, and the setters never assign them. An
        /// unset DateTime reads as DateTime.MinValue, not null.
        /// </summary>
        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia
        {
            get
            {
                return fDataWystawienia;
            }
            set { }
        }

        public DateTime DataUtworzenia
        {
            get
            {
                return fDataUtworzenia;
            }
            set { }
        }
        [DisplayName("Data wysłania")]
        public DateTime DataWyslania
        {
            get
            {
                return fDataWyslania;
            }
            set { }
        }
        public bool Wytworzone_Instalacja
        {
            get
            {
                return true;
            }
            set { }
        }
        [Size(255)]
        public string Komentarz
        {
            get
            {
                return null;
            }
            set { }
        }
        [Size(255)]
        public string Wystawil
        {
            get
            {
                return null;
            }
            set { }
        }
        [DisplayName("Zmodyfikował"), Size(255)]
        public string Zmodyfikowal
        {
            get
            {
                return null;
            }
            set { }
        }
        [DisplayName("Data modyfikacji")]
        public DateTime DataModyfikacji
        {
            get
            {
                return fDataModyfikacji;
            }
            set { }
        }
        /// <summary>
        /// Quantities come in kg/Mg pairs for the same mass. For example, 2500 kg corresponds to
        /// 2.5 Mg, a factor of 1000. Nothing in this class converts one into the other, so both
        /// must be set together.
        /// </summary>
        [Persistent("ilosc_towaru")]
        [DisplayName("Ilość [kg]")]
        public decimal IloscTowaru
        {
            get
            {
                return fIloscTowaru;
            }
            set { }
        }
        public decimal IloscZwrocona
        {
            get
            {
                return fIloscZwrocona;
            }
            set { }
        }
        public decimal IloscZwrocona_Mg
        {
            get
            {
                return fIloscZwrocona_Mg;
            }
            set { }
        }
        public decimal RozniceWagowe
        {
            get
            {
                return fRozniceWagowe;
            }
            set { }
        }
        public decimal RozniceWagowe_Mg
        {
            get
            {
                return fRozniceWagowe_Mg;
            }
            set { }
        }
        public decimal IloscWyslana
        {
            get
            {
                return fIloscWyslana;
            }
            set { }
        }
        public decimal IloscWyslana_Mg
        {
            get
            {
                return fIloscWyslana_Mg;
            }
            set { }
        }
        [DisplayName("Ilość [Mg]")]
        public decimal IloscTowaru_Mg
        {
            get
            {
                return fIloscTowaru_Mg;
            }
            set { }
        }
        [DisplayName("Ilość przyjęta [kg]")]
        public decimal IloscPrzyjeta
        {
            get
            {
                return fIloscPrzyjeta;
            }
            set { }
        }
        [DisplayName("Ilość przyjęta [Mg]")]
        public decimal IloscPrzyjeta_Mg
        {
            get
            {
                return fIloscPrzyjeta_Mg;
            }
            set { }
        }
        /// <summary>
        /// The percentage columns express a share of the goods quantity. For example, 900 kg
        /// accepted out of 1000 kg is 90, and 100 kg contamination of the same load is 10.
        /// </summary>
        [DisplayName("Ilość przyjęta [%]")]
        public decimal IloscPrzyjeta_Procent
        {
            get
            {
                return fIloscPrzyjeta_Procent;
            }
            set { }
        }
        [DisplayName("Zanieczyszczenia [kg]")]
        public decimal Zanieczyszczenia
        {
            get
            {
                return fZanieczyszczenia;
            }
            set { }
        }
        [DisplayName("Zanieczyszczenia [Mg]")]
        public decimal Zanieczyszczenia_Mg
        {
            get
            {
                return fZanieczyszczenia_Mg;
            }
            set { }
        }
        [DisplayName("Zanieczyszczenia [%]")]
        public decimal Zanieczyszczenia_Procent
        {
            get
            {
                return fZanieczyszczenia_Procent;
            }
            set { }
        }
        /// <summary>
        /// Net, VAT and gross amounts are kept as separate columns. Gross is expected to equal net
        /// plus VAT, for example 100.00 + 23.00 = 123.00, but nothing here enforces that sum.
        /// </summary>
        [Persistent("wartosc_netto")]
        public decimal WartoscNetto
        {
            get
            {
                return fWartoscNetto;
            }
            set { }
        }
        [DisplayName("Wartość brutto")]
        public decimal WartoscBrutto
        {
            get
            {
                return fWartoscBrutto;
            }
            set { }
        }
        [DisplayName("Wartość VAT")]
        public decimal WartoscVAT
        {
            get
            {
                return fWartoscVAT;
            }
            set { }
        }
        [Persistent("koszt_magazynowy")]
        public decimal KosztMagazynowy
        {
            get
            {
                return fKosztMagazynowy;
            }
            set { }
        }
        [Persistent("numer_fvat"), Size(255)]
        public string NumerFVAT
        {
            get
            {
                return null;
            }
            set { }
        }
        [DisplayName("Data faktury")]
        public DateTime DataFaktury
        {
            get
            {
                return fDataFaktury;
            }
            set { }
        }
        public bool PomocnikKierowcy
        {
            get
            {
                return true;
            }
            set { }
        }
        [Size(255)]
        public string NazwaKierowcy
        {
            get
            {
                return null;
            }
            set { }
        }
        [Size(255)]
        public string PeselKierowcy
        {
            get
            {
                return null;
            }
            set { }
        }
        [Size(255)]
        public string DowodKierowcy
        {
            get
            {
                return null;
            }
            set { }
        }
        [Size(255)]
        public string Pojazd
        {
            get
            {
                return null;
            }
            set { }
        }
        [Size(255)]
        public string NumerRejestracyjnyPojazdu
        {
            get
            {
                return null;
            }
            set { }
        }
        /// <summary>
        /// Size(-1) asks XPO for an unlimited-length text column, so notes are not capped at 255
        /// characters like the other strings.
        /// </summary>
        [Size(-1)]
        public string NotatkaCentrali
        {
            get
            {
                return null;
            }
            set { }
        }
        [DisplayName("Transport do centrali")]
        public bool TransportDoCentrali
        {
            get
            {
                return true;
            }
            set { }
        }
        public bool SprzedazOpalu
        {
            get
            {
                return true;
            }
            set { }
        }
        public bool SprzedazOpalu_Zwolniona
        {
            get
            {
                return true;
            }
            set { }
        }
        public bool FlagaCentrali
        {
            get
            {
                return true;
            }
            set { }
        }
        /// <summary>
        /// Stored in the column "Flaga". It always reads 0 here, and written values are discarded.
        /// </summary>
        [Persistent("Flaga")]
        public int Flaga
        {
            get
            {
                return 0;
            }
            set { }
        }
        public DateTime DataWeryfikacji
        {
            get
            {
                return fDataWeryfikacji;
            }
            set { }
        }
        public bool IgnorujKodyOdpadow
        {
            get
            {
                return true;
            }
            set { }
        }
        public bool BezMagazynu
        {
            get
            {
                return true;
            }
            set { }
        }
        public int TypDokumentu
        {
            get
            {
                return 0;
            }
            set { }
        }
        [Size(255)]
        public string TytulDokumentu
        {
            get
            {
                return null;
            }
            set { }
        }
        public int IdDokumentu
        {
            get
            {
                return 0;
            }
            set { }
        }
        public bool Zaksiegowano
        {
            get
            {
                return true;
            }
            set { }
        }
        public DateTime Weryfikacja_Centrala_Data
        {
            get
            {
                return fWeryfikacja_Centrala_Data;
            }
            set { }
        }
        [Size(255)]
        public string Weryfikacja_PracownikCentrali
        {
            get
            {
                return null;
            }
            set { }
        }
        [Size(2048)]
        public string Weryfikacja_Centrala_Uwagi
        {
            get
            {
                return null;
            }
            set { }
        }
        public bool Weryfikacja_Zatwierdzony
        {
            get
            {
                return true;
            }
            set { }
        }
        public bool Weryfikacja_Zaakceptowany
        {
            get
            {
                return true;
            }
            set { }
        }
        public bool KPO
        {
            get
            {
                return true;
            }
            set { }
        }
        [DisplayName("Załącznik VII")]
        public bool Zalacznik7
        {
            get
            {
                return true;
            }
            set { }
        }
        /// <summary>
        /// Computed description of the waste transfer card state. It is not stored and always
        /// returns null.
        /// </summary>
        [NonPersistent]
        public string KPO_Opis
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Not stored, so this flag does not survive reloading the object from the database.
        /// </summary>
        [NonPersistent]
        public bool Nowy
        {
            get
            {
                return true;
            }
            set { }
        }
        public Uzytkownik Handlowiec
        {
            get
            {
                return null;
            }
            set { }
        }
        [DisplayName("Koszt transportu")]
        public decimal KosztTransportu
        {
            get
            {
                return fKosztTransportu;
            }
            set { }
        }
        [Size(255)]
        public string Transport_NrFaktury
        {
            get
            {
                return null;
            }
            set { }
        }
        public int Transport_IloscKm
        {
            get
            {
                return 0;
            }
            set { }
        }
        #endregion

        #region pomocnicze właściwości (niezapisywalne)
        /// <summary>
        /// Profit and margin are derived for display only and never saved. Both always return 0
        /// here.
        /// </summary>
        [NonPersistent, Delayed]
        public decimal ZyskNetto
        {
            get
            {
                return 0;
            }
        }
        [NonPersistent, Delayed]
        public decimal Marza
        {
            get
            {
                return 0;
            }
        }

        #endregion
        /// <summary>
        /// Holds an error text for the UI and is not stored. The getter always returns null.
        /// </summary>
        [NonPersistent, Delayed]
        public string Blad
        {
            get
            {
                return null;
            }
            set { }
        }
        public int TypDokumentuZrodlowego
        {
            get
            {
                return 0;
            }
            set { }
        }
        public int IdDokumentuZrodlowego
        {
            get
            {
                return 0;
            }
            set { }
        }
        #region funkcje
        /// <summary>
        /// Static lookup by document id. It always returns true for any session or id.
        /// </summary>
        public static bool ZnajdzKPO(Session Sesja, int IdDokumentu)
        {
            return true;
        }

        /// <summary>
        /// Always reports success (true), so callers cannot tell a failed warehouse write from this
        /// result.
        /// </summary>
        public bool ZapiszMagazyn()
        {
            return true;
        }

        /// <summary>
        /// Recalculation entry points. Neither method changes any value in this class.
        /// </summary>
        public void Przelicz()
        {

        }
        public void PrzeliczVAT()
        {

        }
        public void Drukuj_CenyZakupu(bool podglad)
        {

        }

        public static void PoprawUUID()
        {
            
        }
        /// <summary>
        /// The Typ argument selects the print variant. None of the print methods here act on
        /// podglad or Typ.
        /// </summary>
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
        /// <summary>
        /// Handler for the printing system's StartPrint event, raised before pages go to the
        /// printer. It changes nothing in the print settings here.
        /// </summary>
        private void Wydruk_PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
        {
           
        }
        #endregion
        /// <summary>
        /// This overload takes a UUID string and looks up the document by it, unlike the Typ-based
        /// Drukuj overload.
        /// </summary>
        public void Drukuj(bool Podglad, string UUID)
        {
            
        }

        /// <summary>
        /// Checks whether a warehouse waste issue entry relates to this document. It always returns
        /// true, including for null.
        /// </summary>
        private bool CzyDotyczyWydania( Allemex.Dodatki.MagazynOdpady_Wydanie p)
        {
            return true;
        }
    }
}
