/*
 * Persistent XPO model of a waste card (KPOK), with its waste lines (Odpady), used-equipment lines
 * (ZuzytySprzet), BDO identifiers, parties, dates and masses, plus the two classes that hold its
 * stock movements and warehouse documents. Przelicz totals the lines into the card's mass, cost
 * and net value. ZapiszMagazyn books the card in stock: it issues the mass from the installation's
 * stock, creates a numbered issue document (Flaga 100) and a receipt document (Flaga 101), then
 * spreads the received mass over the lines. ZapiszMagazyn overwrites the totals Przelicz sets, so
 * whichever runs last decides them. KEZSEiE_UsunPozycje and KEOK_UsunPozycje remove one line
 * together with its stock documents and issues.
 */
using Allemex.Dodatki;
using Allemex.Dodatki.BDO.ViewModel;
using Allemex.Dodatki.Model;
using Allemex.Dodatki.Slowniki;
using Allemex.Dodatki.ViewModel;
using Allemex.Kontrahenci;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// With optimistic locking on, XPO keeps a lock field for the row and refuses to save a copy
    /// that another session changed after it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class KPOK : XPLiteObject, IdsObiekt
    {
        private int fId;
        /// <summary>
        /// Key(true) makes XPO generate the id when the card is first saved, so a new card has 0
        /// until then.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            // SetPropertyValue stores the value, marks the object as modified and raises the
            // change notification, so every persistent property here goes through it rather than
            // writing the field.
            set { SetPropertyValue("Id", ref fId, value); }
        }

        private bool fArchiwalna;
        [DisplayName("Archiwalna")]
        public bool Archiwalna
        {
            get { return fArchiwalna; }
            set { SetPropertyValue("Archiwalna", ref fArchiwalna, value); }
        }

        private string fUUID;
        /// <summary>
        /// Size gives the column length in the database; longer strings do not fit the column.
        /// </summary>
        [DisplayName("UUID"), Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue("UUID", ref fUUID, value); }
        }

        private string fBDO_Numer;
        [DisplayName("BDO (numer)"), Size(255)]
        public string BDO_Numer
        {
            get { return fBDO_Numer; }
            set { SetPropertyValue("BDO_Numer", ref fBDO_Numer, value); }
        }

        private string fBDO_UUID;
        [DisplayName("BDO (identyfikator)"), Size(40)]
        public string BDO_UUID
        {
            get { return fBDO_UUID; }
            set { SetPropertyValue("BDO_UUID", ref fBDO_UUID, value); }
        }

        /// <summary>
        /// DateTime fields here are not nullable, so an unset date holds DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime fBDO_DataModyfikacji;
        [DisplayName("BDO (Data modyfikacji)")]
        public DateTime BDO_DataModyfikacji
        {
            get { return fBDO_DataModyfikacji; }
            set { SetPropertyValue("BDO_DataModyfikacji", ref fBDO_DataModyfikacji, value); }
        }

        private DateTime fDataZatwierdzenia;
        [DisplayName("Data zatwierdzenia")]
        public DateTime DataZatwierdzenia
        {
            get { return fDataZatwierdzenia; }
            set { SetPropertyValue("DataZatwierdzenia", ref fDataZatwierdzenia, value); }
        }

        private DateTime fDataZakonczeniaTransportu;
        [DisplayName("DataZakonczeniaTransportu")]
        public DateTime DataZakonczeniaTransportu
        {
            get { return fDataZakonczeniaTransportu; }
            set { SetPropertyValue("DataZakonczeniaTransportu", ref fDataZakonczeniaTransportu, value); }
        }

        private DateTime fDataWygenerowaniaPotwierdzenia;
        [DisplayName("Data wygenerowania potwierdzenia")]
        public DateTime DataWygenerowaniaPotwierdzenia
        {
            get { return fDataWygenerowaniaPotwierdzenia; }
            set { SetPropertyValue("DataWygenerowaniaPotwierdzenia", ref fDataWygenerowaniaPotwierdzenia, value); }
        }

        private StatusKPO fBDO_Status;
        [DisplayName("BDO_Status")]
        public StatusKPO BDO_Status
        {
            get { return fBDO_Status; }
            set { SetPropertyValue("BDO_Status", ref fBDO_Status, value); }
        }

        private TypKPO fTyp;
        [DisplayName("Typ")]
        public TypKPO Typ
        {
            get { return fTyp; }
            set { SetPropertyValue("Typ", ref fTyp, value); }
        }

        private Kontekst_ViewModel fKontekst;
        [DisplayName("Kontekst")]
        public Kontekst_ViewModel Kontekst
        {
            get { return fKontekst; }
            set { SetPropertyValue("Kontekst", ref fKontekst, value); }
        }

        private KPOK_PodTyp fPodTyp;
        [DisplayName("PodTyp")]
        public KPOK_PodTyp PodTyp
        {
            get { return fPodTyp; }
            set { SetPropertyValue("PodTyp", ref fPodTyp, value); }
        }

        private DefinicjaOddzialu fOddzial;
        [DisplayName("Oddzial")]
        public DefinicjaOddzialu Oddzial
        {
            get { return fOddzial; }
            set { SetPropertyValue("Oddzial", ref fOddzial, value); }
        }

        private bool fNieruchomosciNiezamieszkane;
        [DisplayName("Odpady z nieruchomości niezamieszkanych")]
        public bool NieruchomosciNiezamieszkane
        {
            get { return fNieruchomosciNiezamieszkane; }
            set { SetPropertyValue("NieruchomosciNiezamieszkane", ref fNieruchomosciNiezamieszkane, value); }
        }

        private int fRok;
        [DisplayName("Rok")]
        public int Rok
        {
            get { return fRok; }
            set { SetPropertyValue("Rok", ref fRok, value); }
        }

        private Instalacja fInstalacja;
        [DisplayName("Instalacja")]
        public Instalacja Instalacja
        {
            get { return fInstalacja; }
            set
            {
                SetPropertyValue("Instalacja", ref fInstalacja, value);
            }
        }

        private xKontrahent fKontrahent;
        [DisplayName("Kontrahent")]
        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue("Kontrahent", ref fKontrahent, value); }
        }

        private xKontrahent_MiejsceDzialalnosci fKontrahent_Adres;
        [DisplayName("Adres kontrhenta")]
        public xKontrahent_MiejsceDzialalnosci Kontrahent_Adres
        {
            get { return fKontrahent_Adres; }
            set { SetPropertyValue("Kontrahent_Adres", ref fKontrahent_Adres, value); }
        }

        private xKontrahent fPrzejmujacy;
        [DisplayName("Przejmujacy")]
        public xKontrahent Przejmujacy
        {
            get { return fPrzejmujacy; }
            set { SetPropertyValue("Przejmujacy", ref fPrzejmujacy, value); }
        }

        private xKontrahent_MiejsceDzialalnosci fPrzejmujacy_Adres;
        [DisplayName("Przejmujacy_Adres")]
        public xKontrahent_MiejsceDzialalnosci Przejmujacy_Adres
        {
            get { return fPrzejmujacy_Adres; }
            set { SetPropertyValue("Przejmujacy_Adres", ref fPrzejmujacy_Adres, value); }
        }

        private xKontrahent fTransportujacy;
        [DisplayName("Transportujący")]
        public xKontrahent Transportujacy
        {
            get { return fTransportujacy; }
            set { SetPropertyValue("Transportujacy", ref fTransportujacy, value); }
        }

        private Gmina fGmina;
        [DisplayName("Gmina")]
        public Gmina Gmina
        {
            get { return fGmina; }
            set { SetPropertyValue("Gmina", ref fGmina, value); }
        }

        private string fObszarGminy;
        [DisplayName("Obszar gminy"), Size(255)]
        public string ObszarGminy
        {
            get { return fObszarGminy; }
            set { SetPropertyValue("ObszarGminy", ref fObszarGminy, value); }
        }

        private bool fKodEx;
        [DisplayName("Kod Ex")]
        public bool KodEx
        {
            get { return fKodEx; }
            set { SetPropertyValue("KodEx", ref fKodEx, value); }
        }
        private string fKodExRodzajOdpadu;
        [DisplayName("KodEx (rodzaj odpadu)"), Size(512)]
        public string KodExRodzajOdpadu
        {
            get { return fKodExRodzajOdpadu; }
            set { SetPropertyValue("KodExRodzajOdpadu", ref fKodExRodzajOdpadu, value); }
        }
        private bool fKodOdpadu_ZmianaNaBezpieczny;
        [DisplayName("Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne")]
        public bool KodOdpadu_ZmianaNaBezpieczny
        {
            get { return fKodOdpadu_ZmianaNaBezpieczny; }
            set { SetPropertyValue("KodOdpadu_ZmianaNaBezpieczny", ref fKodOdpadu_ZmianaNaBezpieczny, value); }
        }

        private xKodOdpadu fKod_Odpadu;
        [DisplayName("Kod_Odpadu")]
        public xKodOdpadu Kod_Odpadu
        {
            get { return fKod_Odpadu; }
            set { SetPropertyValue("Kod_Odpadu", ref fKod_Odpadu, value); }
        }

        private string fNumerRejestracyjny;
        [DisplayName("Numer rejestracyjny"), Size(255)]
        public string NumerRejestracyjny
        {
            get { return fNumerRejestracyjny; }
            set { SetPropertyValue("NumerRejestracyjny", ref fNumerRejestracyjny, value); }
        }

        private DateTime fDataUtworzenia;
        [DisplayName("Data utworzenia")]
        public DateTime DataUtworzenia
        {
            get { return fDataUtworzenia; }
            set { SetPropertyValue("DataUtworzenia", ref fDataUtworzenia, value); }
        }

        private DateTime fPlanowanaDataTransportu;
        [DisplayName("Planowana data transportu")]
        public DateTime PlanowanaDataTransportu
        {
            get { return fPlanowanaDataTransportu; }
            set { SetPropertyValue("PlanowanaDataTransportu", ref fPlanowanaDataTransportu, value); }
        }

        private DateTime fRzeczywistaDataTransportu;
        [DisplayName("Rzeczywista data transportu")]
        public DateTime RzeczywistaDataTransportu
        {
            get { return fRzeczywistaDataTransportu; }
            set { SetPropertyValue("RzeczywistaDataTransportu", ref fRzeczywistaDataTransportu, value); }
        }

        /// <summary>
        /// ZapiszMagazyn treats DataPrzejecia on the day of DateTime.MinValue as unset and fills it
        /// from RzeczywistaDataTransportu.
        /// </summary>
        private DateTime fDataPrzejecia;
        [DisplayName("Data przejęcia")]
        public DateTime DataPrzejecia
        {
            get { return fDataPrzejecia; }
            set { SetPropertyValue("DataPrzejecia", ref fDataPrzejecia, value); }
        }

        private string fBDO_Uwagi;
        [DisplayName("BDO_Uwagi"), Size(512)]
        public string BDO_Uwagi
        {
            get { return fBDO_Uwagi; }
            set { SetPropertyValue("BDO_Uwagi", ref fBDO_Uwagi, value); }
        }

        private string fBDO_Komentarz_Korekta;
        [DisplayName("BDO_Komentarz_Korekta"), Size(512)]
        public string BDO_Komentarz_Korekta
        {
            get { return fBDO_Komentarz_Korekta; }
            set { SetPropertyValue("BDO_Komentarz_Korekta", ref fBDO_Komentarz_Korekta, value); }
        }

        private string fBDO_Komentarz_Ewidencja;
        [DisplayName("BDO_Komentarz_Ewidencja"), Size(512)]
        public string BDO_Komentarz_Ewidencja
        {
            get { return fBDO_Komentarz_Ewidencja; }
            set { SetPropertyValue("BDO_Komentarz_Ewidencja", ref fBDO_Komentarz_Ewidencja, value); }
        }

        private string fUwagi;
        [DisplayName("Uwagi"), Size(512)]
        public string Uwagi
        {
            get { return fUwagi; }
            set { SetPropertyValue("Uwagi", ref fUwagi, value); }
        }

        /// <summary>
        /// Read by Przelicz as the cap on the corrected mass; ZapiszMagazyn first sums the line
        /// masses into it and then replaces it with MasaOdpadow.
        /// </summary>
        private decimal fMasaMagazyn_Przyjecie;
        [DisplayName("Masa przyjęta na magazyn [Mg]")]
        public decimal MasaMagazyn_Przyjecie
        {
            get { return fMasaMagazyn_Przyjecie; }
            set { SetPropertyValue("MasaMagazyn_Przyjecie", ref fMasaMagazyn_Przyjecie, value); }
        }

        /// <summary>
        /// Recomputed by Przelicz as the sum of the masses of all waste and equipment lines;
        /// ZapiszMagazyn may round it through Waga_Uproszczona or, for the "SelbeRio" target,
        /// through Masafix.
        /// </summary>
        private decimal fMasaOdpadow;
        [DisplayName("Masa odpadów [Mg]")]
        public decimal MasaOdpadow
        {
            get { return fMasaOdpadow; }
            set { SetPropertyValue("MasaOdpadow", ref fMasaOdpadow, value); }
        }

        private Magazyn fMagazyn;
        [DisplayName("Magazyn")]
        public Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue("Magazyn", ref fMagazyn, value); }
        }

        private bool fBezMagazynu;
        /// <summary>
        /// When set, ZapiszMagazyn skips the stock issue and both warehouse documents but still
        /// settles the mass over the lines.
        /// </summary>
        [DisplayName("Nie wywołuj skutku magazynowego")]
        public bool BezMagazynu
        {
            get { return fBezMagazynu; }
            set { SetPropertyValue("BezMagazynu", ref fBezMagazynu, value); }
        }

        /// <summary>
        /// Przelicz sets it to the smaller of MasaOdpadow and MasaMagazyn_Przyjecie, e.g. 3.5 and
        /// 3.0 give 3.0; ZapiszMagazyn sets it to MasaOdpadow and passes it to the stock issue.
        /// </summary>
        private decimal fMasaSkorygowana;
        [DisplayName("Masa skorygowana [Mg]")]
        public decimal MasaSkorygowana
        {
            get { return fMasaSkorygowana; }
            set { SetPropertyValue("MasaSkorygowana", ref fMasaSkorygowana, value); }
        }

        private int fFlaga;
        [DisplayName("Flaga")]
        public int Flaga
        {
            get { return fFlaga; }
            set { SetPropertyValue("Flaga", ref fFlaga, value); }
        }

        private xKEO fKEO;
        [DisplayName("KEO")]
        public xKEO KEO
        {
            get { return fKEO; }
            set { SetPropertyValue("KEO", ref fKEO, value); }
        }

        private KEOK fKEOK;
        [DisplayName("KEOK")]
        public KEOK KEOK
        {
            get { return fKEOK; }
            set { SetPropertyValue("KEOK", ref fKEOK, value); }
        }

        private string fBDO_KEOK_Pozycja;
        [DisplayName("BDO_KEOK_Pozycja"), Size(40)]
        public string BDO_KEOK_Pozycja
        {
            get { return fBDO_KEOK_Pozycja; }
            set { SetPropertyValue("BDO_KEOK_Pozycja", ref fBDO_KEOK_Pozycja, value); }
        }

        private string fBDO_KEO_Pozycja;
        [DisplayName("BDO_KEO_Pozycja")]
        public string BDO_KEO_Pozycja
        {
            get { return fBDO_KEO_Pozycja; }
            set { SetPropertyValue("BDO_KEO_Pozycja", ref fBDO_KEO_Pozycja, value); }
        }

        private KEZSEiE fKEZSEiE;
        [DisplayName("KEZSEiE")]
        public KEZSEiE KEZSEiE
        {
            get { return fKEZSEiE; }
            set { SetPropertyValue("KEZSEiE", ref fKEZSEiE, value); }
        }

        private bool fBDO_Ewidencja_Przyjeto;
        [DisplayName("Przyjęto na ewidencję")]
        public bool BDO_Ewidencja_Przyjeto
        {
            get { return fBDO_Ewidencja_Przyjeto; }
            set { SetPropertyValue("BDO_Ewidencja_Przyjeto", ref fBDO_Ewidencja_Przyjeto, value); }
        }

        private bool fZrodloZSEiE_Zbierajacy;
        [DisplayName("Przyjęcie od zbierającego ZSEiE")]
        public bool ZrodloZSEiE_Zbierajacy
        {
            get { return fZrodloZSEiE_Zbierajacy; }
            set { SetPropertyValue("ZrodloZSEiE_Zbierajacy", ref fZrodloZSEiE_Zbierajacy, value); }
        }

        private bool fBezEwidencji;
        [DisplayName("Bez ewidencji")]
        public bool BezEwidencji
        {
            get { return fBezEwidencji; }
            set { SetPropertyValue("BezEwidencji", ref fBezEwidencji, value); }
        }

        /// <summary>
        /// Both Przelicz and ZapiszMagazyn reset this to 0 and add up the KosztMagazynowy of every
        /// line.
        /// </summary>
        private decimal fKosztMagazynowy = 0;
        [DisplayName("Koszt magazynowy")]
        public decimal KosztMagazynowy
        {
            get { return fKosztMagazynowy; }
            set
            {
                SetPropertyValue("KosztMagazynowy", ref fKosztMagazynowy, value);
            }
        }

        /// <summary>
        /// Summed the same way as KosztMagazynowy, from the WartoscNetto of every line.
        /// </summary>
        private decimal fWartoscNetto = 0;
        [DisplayName("Wartość netto")]
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set
            {
                SetPropertyValue("WartoscNetto", ref fWartoscNetto, value);
            }
        }

        /// <summary>
        /// Aggregated means the lines belong to the card: deleting the card deletes its equipment
        /// lines with it.
        /// </summary>
        [Association("KPOK-KPOK_ZuzytySprzet"), Aggregated]
        public XPCollection<KPOK_ZuzytySprzet> ZuzytySprzet { get { return GetCollection<KPOK_ZuzytySprzet>("ZuzytySprzet"); } }

        /// <summary>
        /// Aggregated like ZuzytySprzet, so the waste lines are deleted together with the card.
        /// </summary>
        [Association("KPOK-KPOK_Odpad"), Aggregated]
        public XPCollection<KPOK_Odpad> Odpady { get { return GetCollection<KPOK_Odpad>("Odpady"); } }

        /// <summary>
        /// The card's date as the equipment record counts it by month: the day the waste was taken
        /// over.
        /// </summary>
        [NonPersistent]
        public DateTime Data => DataPrzejecia;

        /// <summary>
        /// The mass the card took over (the waste mass of the card).
        /// </summary>
        [NonPersistent]
        public decimal MasaPrzyjeta => MasaOdpadow;

        /// <summary>
        /// The branch that took the waste in (the card's branch).
        /// </summary>
        [NonPersistent]
        public DefinicjaOddzialu Skup => Oddzial;

        /// <summary>
        /// The handovers this card makes: the card itself when it is a handover card.
        /// </summary>
        [NonPersistent]
        public IEnumerable<KPOK> Przekazania => Typ == TypKPO.Przekazanie ? new[] { this } : new KPOK[0];

        /// <summary>
        /// The intakes this card makes: the card itself when it records waste taken in (from its
        /// producer or a collector).
        /// </summary>
        [NonPersistent]
        public IEnumerable<KPOK> Przyjecia => Typ == TypKPO.PrzyjecieWytworca || Typ == TypKPO.PrzyjecieZbierajacy ? new[] { this } : new KPOK[0];

        /// <summary>
        /// What the card hands over: used equipment when it has equipment lines, otherwise waste;
        /// null for a card without lines.
        /// </summary>
        [NonPersistent]
        public KPOK_Wytworzony Wytworzony => ZuzytySprzet.Count == 0 && Odpady.Count == 0 ? null : new KPOK_Wytworzony
        {
            Type = ZuzytySprzet.Count > 0 ? KPOK_Wytworzony.TypWytworzonegoEnum.Sprzet : KPOK_Wytworzony.TypWytworzonegoEnum.Odpad,
            Sprzet = ZuzytySprzet.ToList()
        };

        /// <summary>
        /// Not persisted; KEZSEiE_UsunPozycje adds to it the id, as text, of each equipment line it
        /// is asked to remove.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> fKEZSEiE_Usuniete;
        [NonPersistent]
        public List<string> KEZSEiE_Usuniete
        {
            get { return fKEZSEiE_Usuniete; }
            set
            {
                // The setter swaps the whole list and raises the change notification; adding to
                // the list in place raises none.
                fKEZSEiE_Usuniete = value;
                OnChanged("KEZSEiE_Usuniete");
            }
        }

        /// <summary>
        /// Not persisted; KEOK_UsunPozycje adds to it the id, as text, of each waste line it is
        /// asked to remove.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> fKEOK_Usuniete;
        [NonPersistent]
        public List<string> KEOK_Usuniete
        {
            get { return fKEOK_Usuniete; }
            set
            {
                fKEOK_Usuniete = value;
                OnChanged("KEOK_Usuniete");
            }
        }

        /// <summary>
        /// Not persisted; the setter replaces the list and raises the change notification.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<int> fDoUsuniecia_Odpady;
        [NonPersistent]
        public List<int> DoUsuniecia_Odpady
        {
            get { return fDoUsuniecia_Odpady; }
            set
            {
                fDoUsuniecia_Odpady = value;
                OnChanged("DoUsuniecia_Odpady");
            }
        }

        /// <summary>
        /// Not persisted; the setter replaces the list and raises the change notification.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<int> fDoUsuniecia_Sprzet;
        [NonPersistent]
        public List<int> DoUsuniecia_Sprzet
        {
            get { return fDoUsuniecia_Sprzet; }
            set
            {
                fDoUsuniecia_Sprzet = value;
                OnChanged("DoUsuniecia_Sprzet");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Blad_ViewModel KEO_Wyslij(xKEO xModel)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Przelicz()
        {
            // All three totals start from 0, so calling this again recomputes rather than adds,
            // and a card with no lines ends with 0 in each.
            MasaOdpadow = 0;
            KosztMagazynowy = 0;
            WartoscNetto = 0;
            foreach (var p in Odpady)
            {
                MasaOdpadow += p.Masa;
                KosztMagazynowy += p.KosztMagazynowy;
                WartoscNetto += p.WartoscNetto;
            }
            foreach (var p in ZuzytySprzet)
            {
                MasaOdpadow += p.Masa;
                KosztMagazynowy += p.KosztMagazynowy;
                WartoscNetto += p.WartoscNetto;
            }

            // The cap reads MasaMagazyn_Przyjecie as it stands; while that is still 0, the
            // corrected mass becomes 0 for any positive line total.
            MasaSkorygowana = Math.Min(MasaOdpadow, MasaMagazyn_Przyjecie);
        }

        /// <summary>
        /// XPO loads and creates persistent objects through this constructor, binding the card to
        /// the session it will be saved in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public KPOK(Session session) : base(session)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public KPOK()
        {
        }

        /// <summary>
        /// XPO calls AfterConstruction only for a newly created card, not for one loaded from the
        /// database.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void KEZSEiE_UsunPozycje(string IdPozycji)
        {
            // The id is recorded before the lookup, so it is kept even when no line matches; the
            // list must already be set, since Add is called on it directly.
            KEZSEiE_Usuniete.Add(IdPozycji);

            // Lines are matched by comparing their numeric id as text, so "12" finds the line with
            // Id 12.
            var xPozycja = ZuzytySprzet.FirstOrDefault(p => p.Id.ToString() == IdPozycji);
            if (xPozycja != null)
            {
                if (xPozycja.DokMag != null)
                {
                    // Only the first document that is not a stocktaking (Remanent) one is used;
                    // when there is none, the movement is left in place.
                    var xDokumentMagazynowy = xPozycja.DokMag.DokumentyMagazynowe.FirstOrDefault(s => s.Remanent == false);
                    if (xDokumentMagazynowy != null)
                    {
                        // Setting the branch's next number back to this document's number lets the
                        // next warehouse document reuse the number that is being freed.
                        xDokumentMagazynowy.Oddzial.NastepnyNumerDokMag = xDokumentMagazynowy.Numer;
                        // Deleting the movement also deletes its documents, because KPOK_DokMag
                        // aggregates DokumentyMagazynowe.
                        xPozycja.DokMag.Delete();
                    }
                }

                if (xPozycja.Magazyn != null)
                {
                    // The query finds every stock issue booked for this card type, this card's Id
                    // and this line's Id, i.e. the issues this line caused.
                    List<MagazynOdpady_Wydanie> ListaWydan = Util.PobierzObiekty<MagazynOdpady_Wydanie>(Session, new BinaryOperator("TypDokumentu", (int)Allemex.Dodatki.TypDokumentu.KPOK)
                        , new BinaryOperator("DokumentId", Id), new BinaryOperator("IdPozycjiDokumentu", xPozycja.Id));
                    foreach (var wydanie in ListaWydan)
                    {
                        // Each issue is taken out of its receipt's Wydania before it is deleted,
                        // so the receipt no longer lists it; an issue without a receipt is just
                        // deleted.
                        wydanie.MagazynOdpady_Przyjecie?.Wydania.Remove(wydanie);
                        wydanie.Delete();
                    }
                    // The line itself is deleted only inside this branch, so a line with no
                    // Magazyn stays in the collection though its id was recorded.
                    xPozycja.Delete();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void KEOK_UsunPozycje(string IdPozycji)
        {
            // Same steps as KEZSEiE_UsunPozycje, applied to a waste line: the id is recorded first
            // and the list must already exist.
            KEOK_Usuniete.Add(IdPozycji);

            var xPozycja = Odpady.FirstOrDefault(p => p.Id.ToString() == IdPozycji);
            if (xPozycja != null)
            {
                if (xPozycja.DokMag != null)
                {
                    var xDokumentMagazynowy = xPozycja.DokMag.DokumentyMagazynowe.FirstOrDefault(s => s.Remanent == false);
                    if (xDokumentMagazynowy != null)
                    {
                        // Rolls the branch's next warehouse number back to the number of the
                        // document about to be deleted.
                        xDokumentMagazynowy.Oddzial.NastepnyNumerDokMag = xDokumentMagazynowy.Numer;
                        xPozycja.DokMag.Delete();
                    }
                }

                if (xPozycja.Magazyn != null)
                {
                    // Finds the stock issues booked for this card and this waste line, which are
                    // then detached from their receipts and deleted.
                    List<MagazynOdpady_Wydanie> ListaWydan = Util.PobierzObiekty<MagazynOdpady_Wydanie>(Session, new BinaryOperator("TypDokumentu", (int)Allemex.Dodatki.TypDokumentu.KPOK)
                        , new BinaryOperator("DokumentId", Id), new BinaryOperator("IdPozycjiDokumentu", xPozycja.Id));
                    foreach (var wydanie in ListaWydan)
                    {
                        wydanie.MagazynOdpady_Przyjecie?.Wydania.Remove(wydanie);
                        wydanie.Delete();
                    }
                    xPozycja.Delete();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Blad_ViewModel ZapiszMagazyn()
        {
            // A Blad_ViewModel that reaches the end of the method carries Blad false; an early
            // return carries the error of the step that failed.
            var xBlad = new Blad_ViewModel();

            // Like Przelicz, the three totals are rebuilt from 0 over both line collections, but
            // the line masses are summed into MasaMagazyn_Przyjecie instead of MasaOdpadow.
            MasaMagazyn_Przyjecie = 0;
            KosztMagazynowy = 0;
            WartoscNetto = 0;
            foreach (var p in Odpady)
            {
                MasaMagazyn_Przyjecie = MasaMagazyn_Przyjecie + p.Masa;
                KosztMagazynowy += p.KosztMagazynowy;
                WartoscNetto += p.WartoscNetto;
            }
            foreach (var p in ZuzytySprzet)
            {
                MasaMagazyn_Przyjecie = MasaMagazyn_Przyjecie + p.Masa;
                KosztMagazynowy += p.KosztMagazynowy;
                WartoscNetto += p.WartoscNetto;
            }
            MasaSkorygowana = Math.Min(MasaOdpadow, MasaMagazyn_Przyjecie);
            var xMagazyn = MagazynOdpady_Stan.MagazynOdpady_Stan_Get(Session, Instalacja, MasaOdpadow);
            Magazyn xWydanieMagazyn;
            Magazyn xPrzyjecieMagazyn;

            // Comparing only the date part means any time of day on DateTime.MinValue's day counts
            // as unset.
            if (DataPrzejecia.Date == DateTime.MinValue.Date)
                DataPrzejecia = RzeczywistaDataTransportu;

            Util.LogujKomunikat(Session, "FZ_Przyjecie_Odpadow", string.Format(@"Nowe dane: 
MasaMagazyn_Przyjecie: {0}; MasaOdpadow: {1}; DataPrzejecia: {2}; ", MasaMagazyn_Przyjecie, MasaOdpadow, DataPrzejecia));

            //sprawdź przyjęcie magazynowe
            xPrzyjecieMagazyn = Odpady_Magazyny.Odpady_Magazyny_Przyjacie_Pobierz(Session, KodOdpadu_ZmianaNaBezpieczny, MasaMagazyn_Przyjecie);

            //Zapis w logu
            Util.LogujKomunikat(Session, "FZ_Przyjecie_Odpadow_MIF", string.Format(@"Przyjęcie dane: 
magazyn przyjęcia: {1};", MasaMagazyn_Przyjecie, (xPrzyjecieMagazyn != null ? xPrzyjecieMagazyn.NazwaMagazynu : "")));

            //pobranie odpadu z magazynu

            var masaPrzyjecia = Math.Abs(MasaOdpadow);
            // For the "SelbeRio" target a mass above 10 Mg is rounded to one decimal for the stock
            // lookup only, e.g. 12.34 becomes 12.3 while 9.87 stays; Math.Round rounds a midpoint
            // to the even digit.
            if (DodatkiClient.CelSpecjalny == "SelbeRio")
            {
                if (masaPrzyjecia > 10m)
                    masaPrzyjecia = Math.Round(masaPrzyjecia, 1);
            }
            // The stock state is looked up for the installation with the absolute value of the
            // card's mass, so a negative mass looks up the same as its positive value.
            xMagazyn = MagazynOdpady_Stan.MagazynOdpady_Stan_Get(Session, Instalacja, masaPrzyjecia);
            // From here on the received mass equals the card's mass; the line sum taken above is
            // not used again.
            MasaMagazyn_Przyjecie = MasaOdpadow;
            xWydanieMagazyn = xMagazyn.Odpady_Magazyny;
            // Without an issuing warehouse the method returns the error before any mass is changed
            // for simplification, any stock is issued or any document is created.
            if (xWydanieMagazyn == null)
            {
                xBlad.Blad = true;
                xBlad.Wiadomosc = "Niezdefiniowano magazynu wydania";
                return xBlad;
            }
            xBlad.Blad = false;
            MasaSkorygowana = MasaMagazyn_Przyjecie;
            // When the simplified-position option is allowed, all three masses go through
            // Waga_Uproszczona before the issue and settlement use them.
            if (OdpadyDodatek.IsPermitted(OdpadyDodatek.cfgOdpady_UproszczPozycjaZalacznika))
            {
                MasaMagazyn_Przyjecie = KPOK_Odpad.Waga_Uproszczona(MasaMagazyn_Przyjecie);
                MasaSkorygowana = KPOK_Odpad.Waga_Uproszczona(MasaSkorygowana);
                MasaOdpadow = KPOK_Odpad.Waga_Uproszczona(MasaOdpadow);
            }

            //wydanie
            Magazyn_Dostawa xWydanieDostawa = null;
            if (BezMagazynu == false)
            {
                if (xWydanieMagazyn != null)
                {
                    if (DodatkiClient.CelSpecjalny == "SelbeRio")
                    {
                        // Same call with an extra unit setting for the "SelbeRio" target. In both
                        // branches xWydanieDostawa is filled through ref and is read straight
                        // after the error check.
                        xBlad = MagazynOdpady_Stan.Wydaj(Session, Instalacja, xWydanieMagazyn, MasaSkorygowana, MasaOdpadow, RzeczywistaDataTransportu, ref xWydanieDostawa, CustomDodatekJednostki: 155);
                    }
                    else
                    {
                        // The issue takes the corrected mass, the card's mass and the actual
                        // transport date; on success it fills xWydanieDostawa through ref.
                        xBlad = MagazynOdpady_Stan.Wydaj(Session, Instalacja, xWydanieMagazyn, MasaSkorygowana, MasaOdpadow, RzeczywistaDataTransportu, ref xWydanieDostawa);
                    }

                    // On an error the method returns at once: no documents are created and the
                    // lines are not settled, but the totals and masses computed above stay changed
                    // on the card.
                    if (xBlad.Blad)
                    {
                        return xBlad;
                    }

                    string messageFZ = "WartoscNetto: {0}; KosztMagazynowy: {1}; xWydanieDostawa.Odpady_Atrybuty.Koszt: {2}; SaldoPola: {3}; MasaOdpadow: {4}; ";

                    // The log reads xWydanieDostawa, so this relies on Wydaj filling it whenever
                    // it reports no error.
                    Util.LogujKomunikat(Session, "FZ_Przyjecie_Odpadow", string.Format(@"Dane magazynu: {0}; MasaSkorygowana: {1}", xWydanieDostawa.Odpady_Magazyny.NazwaMagazynu, MasaSkorygowana));
                    Util.LogujKomunikat(Session, "FZ_Przyjecie_Odpadow", string.Format(messageFZ,
                        WartoscNetto, 
                        KosztMagazynowy, 
                        xWydanieDostawa.Odpady_Atrybuty.Koszt, 
                        xWydanieDostawa.SaldoPola, 
                        MasaOdpadow
                        ));

                    // Set again after the issue, so the settlement below starts from the card's
                    // mass whatever the issue step did.
                    MasaMagazyn_Przyjecie = MasaOdpadow;

                    Magazyn_Dokument xDokument;
                    int xNumer;
                    //utworzenie dokumentu dla wydania z magazynu
                    xDokument = new Magazyn_Dokument(Session);
                    // The flag separates issue documents (100) from receipt documents (101); each
                    // flag has its own numbering.
                    xDokument.Flaga = 100; //100-Wydanie z magazynu odpadów
                    xDokument.KrajMarkaSamochodu = this.BDO_UUID;

                    // The number is one above the highest number among documents with the same
                    // flag, e.g. a highest of 41 gives 42 and the name "42/" followed by today's
                    // date as yyyy-MM-dd and "/KPOK".
                    xNumer = Util.MaksymalnaWartosc(Session, typeof(Magazyn_Dokument), "Numer", new BinaryOperator("Flaga", 100)) + 1;
                    string xNazwa_Dokumentu = String.Format("{0}/{1}/{2}", xNumer, DateTime.Now.ToString("yyyy-MM-dd"), "KPOK");
                    xDokument.Numer = xNumer.ToString();
                    xDokument.Odpady_Nazwa = xNazwa_Dokumentu;
                    // The document is dated now, not with the transport date that was passed to
                    // the issue.
                    xDokument.Data = DateTime.Now;
                    xDokument.Instalacja = Instalacja;
                    // Links the document to this card; KrajMarkaSamochodu above carries the card's
                    // BDO UUID.
                    xDokument.Dokumenty = this;
                    // Saved once here and again inside AddMagazyn after the warehouse and its date
                    // are set.
                    xDokument.Save();                    
                    xDokument.AddMagazyn(xWydanieDostawa.Odpady_Magazyny, DateTime.Now);

                    //przyjęcie do magazynu
                    if(xPrzyjecieMagazyn == null)
                    {
                        // By the time this throws, the stock issue and the issue document already
                        // exist in the session.
                        throw new Exception("brak definicji magazynu docelowego");
                    }

                    //utworzenie dokumentu dla przyjęcia do magazynu
                    xDokument = new Magazyn_Dokument(Session);
                    xDokument.Flaga = 101; //101-Przyjęcie do magazynu odpadów
                    xDokument.KrajMarkaSamochodu = this.BDO_UUID;

                    // Receipt documents are numbered from the highest number among documents with
                    // flag 101, separately from the issues.
                    xNumer = Util.MaksymalnaWartosc(Session, typeof(Magazyn_Dokument), "Numer", new BinaryOperator("Flaga", 101)) + 1;
                    xNazwa_Dokumentu = String.Format("{0}/{1}/{2}", xNumer, DateTime.Now.ToString("yyyy-MM-dd"), "KPOK");
                    xDokument.Numer = xNumer.ToString();
                    xDokument.Odpady_Nazwa = xNazwa_Dokumentu;
                    xDokument.Data = DateTime.Now;
                    xDokument.Instalacja = Instalacja;
                    xDokument.Dokumenty = this;
                    xDokument.Save();
                    xDokument.AddMagazyn(xPrzyjecieMagazyn, DateTime.Now);                                      
                    
                    //też logowanie przyjęcia                    
                    Util.LogujKomunikat(Session, "FZ_Przyjecie_Magazynu",
                        $"Przyjęto odpad: {xPrzyjecieMagazyn.NazwaMagazynu}; w ilości Mg: {MasaOdpadow};");
                }
            }

            //rozliczenie masy przyjętej na ewidencję
            decimal xMasa;
            // A setting chooses whether the equipment lines are settled against the card's mass or
            // against MasaMagazyn_Przyjecie.
            if (OdpadyDodatek.KPOKWydanieCalaMasaMagazyn)
            {
                xMasa = MasaOdpadow;
            }
            else
            {
                xMasa = MasaMagazyn_Przyjecie;
            }
            foreach (var xZuzytySprzet in ZuzytySprzet)
            {
                if (xMasa <= 0) break;
                // First pass: each line takes up to Setki*100, e.g. with 250 left a line with
                // Setki 1.5 takes 150 and its Setki becomes 0, leaving 100; a next line with Setki
                // 2 takes that 100 and keeps Setki 1.
                if (xZuzytySprzet.Setki * 100 <= xMasa)
                {
                    xZuzytySprzet.RozliczonaMasa = xZuzytySprzet.Setki * 100;
                    xMasa = xMasa - xZuzytySprzet.Setki * 100;
                    xZuzytySprzet.Setki = 0;
                }
                else
                {
                    xZuzytySprzet.RozliczonaMasa = xMasa;
                    xZuzytySprzet.Setki = xZuzytySprzet.Setki - xMasa / 100;
                    xMasa = 0;
                }
            }

            // Second pass, only when mass is left after every line used its Setki: the lines are
            // walked again by their full Masa.
            if (xMasa > 0)
            {
                foreach (var xZuzytySprzet in ZuzytySprzet)
                {
                    if (xMasa <= 0) break;

                    // The line that absorbs the rest is marked with its whole Masa rather than the
                    // remaining amount, and its Setki drops by the remainder divided by 100.
                    if (xMasa <= xZuzytySprzet.Masa)
                    {
                        xZuzytySprzet.RozliczonaMasa = xZuzytySprzet.Masa;
                        xZuzytySprzet.Setki = xZuzytySprzet.Setki - xMasa / 100;
                        xMasa = 0;
                    }
                    else
                    {
                        xZuzytySprzet.RozliczonaMasa = xZuzytySprzet.Masa;
                        // A line whose Masa is smaller than what is left is settled in full and
                        // the walk goes on with the difference.
                        xMasa = xMasa - xZuzytySprzet.Masa;
                    }
                }
            }

            // The waste lines start again from the full received mass, not from what the equipment
            // passes left, so both collections are settled against the same amount.
            xMasa = MasaMagazyn_Przyjecie;
            foreach (var xOdpad in Odpady)
            {
                if (xMasa <= 0) break;

                // Same first pass as for equipment: a line takes up to Setki*100 and the last line
                // reached takes the rest, lowering its Setki by rest/100.
                if (xOdpad.Setki * 100 <= xMasa)
                {
                    xOdpad.RozliczonaMasa = xOdpad.Setki * 100;
                    xMasa = xMasa - xOdpad.Setki * 100;
                    xOdpad.Setki = 0;
                }
                else
                {
                    xOdpad.RozliczonaMasa = xMasa;
                    xOdpad.Setki = xOdpad.Setki - xMasa / 100;
                    xMasa = 0;
                }
            }

            // Second pass over the waste lines by their Masa, run only when mass is still left
            // after the first pass.
            if (xMasa > 0)
            {
                foreach (var xOdpad in Odpady)
                {
                    if (xMasa <= 0) break;

                    if (xMasa <= xOdpad.Masa)
                    {
                        xOdpad.RozliczonaMasa = xOdpad.Masa;
                        xOdpad.Setki = xOdpad.Setki - xMasa / 100;
                        xMasa = 0;
                    }
                    else
                    {
                        xOdpad.RozliczonaMasa = xOdpad.Masa;
                        xMasa = xMasa - xOdpad.Masa;
                    }
                }
            }

            // For the "SelbeRio" target, when only used equipment is present, the mass goes through
            // Masafix after settlement, and the corrected mass is set to the result.
            if (DodatkiClient.CelSpecjalny == "SelbeRio")
            {
                if (Odpady.Count == 0 && ZuzytySprzet.Count > 0)
                {
                    // This runs after settlement, so the lines were settled with the mass before
                    // the change.
                    var preProcesing = Masafix.Local(Session, MasaOdpadow);
                    preProcesing.ZmianaMasy();
                    MasaOdpadow = preProcesing.MasaRobocza;
                    MasaSkorygowana = MasaOdpadow;
                }
            }

            return xBlad;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Blad_ViewModel BDO_Wyslij()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Blad_ViewModel BDO_Wycofaj()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Blad_ViewModel Powiadom_Odrzucenie(string UwagiOdrzucajacego)
        {
            return null;
        }
    }
    /// <summary>
    /// The stock movement of a card's line (KPOK_Odpad.DokMag, KPOK_ZuzytySprzet.DokMag): the
    /// warehouse documents booked for it.
    /// </summary>
    [OptimisticLocking(true)]
    public class KPOK_DokMag : XPLiteObject
    {
        /// <summary>
        /// XPO creates and loads the movement through this session-bound constructor.
        /// </summary>
        public KPOK_DokMag(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        /// <summary>
        /// Aggregated: deleting a movement deletes all its documents, which the line-removal
        /// methods of KPOK rely on.
        /// </summary>
        [Association("KPOK_DokMag-Magazyn_Dokument"), Aggregated]
        public XPCollection<Magazyn_Dokument> DokumentyMagazynowe { get { return GetCollection<Magazyn_Dokument>(nameof(DokumentyMagazynowe)); } }
    }

    /// <summary>
    /// A warehouse document of a card (issue, Flaga 100, or receipt, Flaga 101): its number and
    /// name, date, installation, the card it comes from (Dokumenty, its BDO UUID in
    /// KrajMarkaSamochodu) and the warehouse it was booked in.
    /// </summary>
    [OptimisticLocking(true)]
    public class Magazyn_Dokument : XPLiteObject
    {
        /// <summary>
        /// XPO creates and loads documents through this session-bound constructor; ZapiszMagazyn
        /// uses it for both issue and receipt documents.
        /// </summary>
        public Magazyn_Dokument(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        int fFlaga;
        /// <summary>
        /// ZapiszMagazyn writes 100 for an issue and 101 for a receipt, and numbers documents
        /// separately per flag.
        /// </summary>
        public int Flaga { get { return fFlaga; } set { SetPropertyValue(nameof(Flaga), ref fFlaga, value); } }

        string fNumer;
        /// <summary>
        /// Holds the number as text; ZapiszMagazyn writes the next integer number for the
        /// document's flag.
        /// </summary>
        [Size(50)]
        public string Numer { get { return fNumer; } set { SetPropertyValue(nameof(Numer), ref fNumer, value); } }

        string fOdpady_Nazwa;
        /// <summary>
        /// ZapiszMagazyn writes the number, the creation date as yyyy-MM-dd and "KPOK", joined by
        /// slashes.
        /// </summary>
        [Size(255)]
        public string Odpady_Nazwa { get { return fOdpady_Nazwa; } set { SetPropertyValue(nameof(Odpady_Nazwa), ref fOdpady_Nazwa, value); } }

        string fKrajMarkaSamochodu;
        /// <summary>
        /// ZapiszMagazyn stores the card's BDO_UUID here.
        /// </summary>
        [Size(255)]
        public string KrajMarkaSamochodu { get { return fKrajMarkaSamochodu; } set { SetPropertyValue(nameof(KrajMarkaSamochodu), ref fKrajMarkaSamochodu, value); } }

        DateTime fData;
        public DateTime Data { get { return fData; } set { SetPropertyValue(nameof(Data), ref fData, value); } }

        Instalacja fInstalacja;
        public Instalacja Instalacja { get { return fInstalacja; } set { SetPropertyValue(nameof(Instalacja), ref fInstalacja, value); } }

        KPOK fDokumenty;
        /// <summary>
        /// ZapiszMagazyn sets this to the card the document was created from.
        /// </summary>
        public KPOK Dokumenty { get { return fDokumenty; } set { SetPropertyValue(nameof(Dokumenty), ref fDokumenty, value); } }

        bool fRemanent;
        /// <summary>A stocktaking document (not a movement of the card).</summary>
        public bool Remanent { get { return fRemanent; } set { SetPropertyValue(nameof(Remanent), ref fRemanent, value); } }

        Magazyn_NumeracjaOddzialu fOddzial;
        /// <summary>The branch whose warehouse numbering the document took its number from.</summary>
        public Magazyn_NumeracjaOddzialu Oddzial { get { return fOddzial; } set { SetPropertyValue(nameof(Oddzial), ref fOddzial, value); } }

        Magazyn fMagazyn;
        public Magazyn Magazyn { get { return fMagazyn; } set { SetPropertyValue(nameof(Magazyn), ref fMagazyn, value); } }

        DateTime fDataMagazynu;
        /// <summary>
        /// Set by AddMagazyn to the date passed in, which ZapiszMagazyn gives as the current time.
        /// </summary>
        public DateTime DataMagazynu { get { return fDataMagazynu; } set { SetPropertyValue(nameof(DataMagazynu), ref fDataMagazynu, value); } }

        KPOK_DokMag fRuch;
        /// <summary>
        /// The other end of KPOK_DokMag.DokumentyMagazynowe; a document with a movement is deleted
        /// along with that movement.
        /// </summary>
        [Association("KPOK_DokMag-Magazyn_Dokument")]
        public KPOK_DokMag Ruch { get { return fRuch; } set { SetPropertyValue(nameof(Ruch), ref fRuch, value); } }

        /// <summary>Books the document in the warehouse on the date given, with the warehouse's branch, and saves it.</summary>
        public void AddMagazyn(Magazyn Magazyn, DateTime Data)
        {
            // The parameter names hide the properties, so this. picks the property; DataMagazynu
            // has no matching parameter and needs none.
            this.Magazyn = Magazyn;
            DataMagazynu = Data;
            // Saves inside the session; the change reaches the database only when that session
            // commits.
            Save();
        }
    }
}
