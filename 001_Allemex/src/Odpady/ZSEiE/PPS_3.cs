/*
 * Stores, through XPO, a document that takes in waste electrical equipment and other waste. It
 * holds a header with the parties, the numbering, BDO flags, masses and costs, and it owns two
 * aggregated line collections, Sprzet and Odpady. Editing code removes lines through
 * UsunPozycje_Sprzet and UsunPozycje_Odpad, which note the ids of stored lines in lists kept only
 * in memory. Zapisz numbers a new document, rebuilds the summary and quantity totals with
 * GenerujPodsumowanie, and saves the lines and then the header. GenerujKPO, called on its own,
 * ties every line that has no transfer card to a card and saves the cards, while every printout
 * goes through Wydruk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Odpady.ZSEiE
{
    /// <summary>
    /// Optimistic locking makes XPO check on save that the row has not been changed by another
    /// session since it was loaded, and refuse the save if it has.
    /// </summary>
    [OptimisticLocking(true)]
    public class PPS_3 : XPLiteObject
    {
		// Definicja pól
		int fId;
        /// <summary>
        /// Reference to another persistent record; XPO stores it as a key to that record, as it
        /// does for the other reference-typed fields below.
        /// </summary>
        Allemex.Ustawienia.xPieczatka fFirma;
        bool fBrakStawek;
        decimal fMasaOpakowan;
        DateTime fDataUtworzenia;
        DateTime fDataModyfikacji;
        string fUtworzyl;
        string fZmodyfikowal;
        DateTime fDataWystawienia;
        PPS_3_SeriaNumeracji fSeria;
        string fNumer;
        string fNumerObcy;
        /// <summary>
        /// An integer number kept beside the text Numer; nothing in this class writes it.
        /// </summary>
        int fNumerDokumentu;
        Boolean fBDO_Potwierdzone;
        string fNumerZlecenia;
        string fNumerKwituWagowego;
        Allemex.Kontrahenci.DefinicjaOddzialu fOddzial;
        string fKomentarz;
        string fKontrahent_Komentarz;
        Allemex.Kontrahenci.xKontrahent fKontrahent;
        Allemex.Kontrahenci.xKontrahent fTransportujacy;
        Allemex.Kontrahenci.xKontrahent fZleceniodawca;
        Allemex.Kontrahenci.xKontrahent fFakturujacy;
        string fWystawiajacy;
        int fFlaga;
        bool fZbiorczaKPO;
        bool fBrakKPO;
        bool fEkoMaster;
        bool fZbierajacy;
        string fNumerRejestracyjny;
        /// <summary>
        /// These three totals are overwritten by GenerujPodsumowanie from the lines, so a value set
        /// directly is replaced at the next Zapisz.
        /// </summary>
        Decimal fIloscTowaru;
        Decimal fWartoscZakupu_ZSEiE;
        Decimal fWartoscZakupu_Odpady;
        Decimal fIloscTowaru_ZSEiE;
        Decimal fIloscTowaru_Odpady;
		/// <summary>
		/// Eight groups, each of three stored masses (plain, _1 and _2); nothing in this class
		/// reads or derives them.
		/// </summary>
		Decimal fMasa_Kuchnie; Decimal fMasa_Kuchnie_1; Decimal fMasa_Kuchnie_2;
		Decimal fMasa_Pralki; Decimal fMasa_Pralki_1; Decimal fMasa_Pralki_2;
		Decimal fMasa_Lodowki; Decimal fMasa_Lodowki_1; Decimal fMasa_Lodowki_2;
		Decimal fMasa_Zmywarki; Decimal fMasa_Zmywarki_1; Decimal fMasa_Zmywarki_2;
		Decimal fMasa_AGD; Decimal fMasa_AGD_1; Decimal fMasa_AGD_2;
		Decimal fMasa_TV; Decimal fMasa_TV_1; Decimal fMasa_TV_2;
		Decimal fMasa_IT; Decimal fMasa_IT_1; Decimal fMasa_IT_2;
		Decimal fMasa_RTV; Decimal fMasa_RTV_1; Decimal fMasa_RTV_2;
		/// <summary>
		/// Net, gross and tare masses of two containers; each is stored as entered, and no code
		/// here computes one from the others.
		/// </summary>
		Decimal fKontener_1_Masa; 
		Decimal fKontener_2_Masa; 
		Decimal fKontener_1_MasaBrutto;
		Decimal fKontener_2_MasaBrutto;
		Decimal fKontener_1_MasaTara;
		Decimal fKontener_2_MasaTara;
        Decimal fIloscKM;
        bool fKodyDoUstalenia;
        decimal fKosztTransportu;
        Allemex.Kontrahenci.xKontrahent fSpedytor;
        string fMiejsceOdbioru;
        string fObciazenie;
        string fNumerFVAT;
        decimal fWartoscZakupu;
        decimal fWartoscSprzedazy;
        bool fUtworzonoKPO;
        string fNumerWZ;
        decimal fKosztOdbioru;
        /// <summary>
        /// References to the pickup and transport orders, stored as keys of those records.
        /// </summary>
        ZlecenieOdbioru fZlecenieOdbioru;
        ZlecenieTransportowe fZlecenieTransportowe;
        bool fReklamacja;
        string fReklamacja_Uwagi;
        bool fZbiorkaOdLudnosci;
        Boolean fBDO_Przeslij; 

        /// <summary>
        /// With AutoGenerate the database assigns the key on the first save, so Id is 0 before
        /// then. The same convention on line objects is what UsunPozycje_Sprzet and
        /// UsunPozycje_Odpad test to tell stored lines from new ones.
        /// </summary>
        [DevExpress.Xpo.KeyAttribute(AutoGenerate = true)]
        public int Id
        {
            get { return fId; }
            // SetPropertyValue stores the value and raises XPO's change notification, which marks
            // the object as modified; every persistent setter below works this way.
            set { SetPropertyValue("Id", ref fId, value); }
        }
        public Allemex.Ustawienia.xPieczatka Firma
        {
            get { return fFirma; }
            set { SetPropertyValue("Firma", ref fFirma, value); }
        }

        [DevExpress.Xpo.DisplayName("Brak stawek")]
        public bool BrakStawek
        {
            get { return fBrakStawek; }
            set { SetPropertyValue("BrakStawek", ref fBrakStawek, value); }
        }
        public Decimal MasaOpakowan
        {
            get { return fMasaOpakowan; }
            set { SetPropertyValue("MasaOpakowan", ref fMasaOpakowan, value); }
        }
        [DevExpress.Xpo.DisplayName("Data utworzenia")]
        public DateTime DataUtworzenia
        {
            get { return fDataUtworzenia; }
            set { SetPropertyValue("DataUtworzenia", ref fDataUtworzenia, value); }
        }

        [DevExpress.Xpo.DisplayName("Data modyfikacji")]
        public DateTime DataModyfikacji
        {
            get { return fDataModyfikacji; }
            set { SetPropertyValue("DataModyfikacji", ref fDataModyfikacji, value); }
        }

        [DevExpress.Xpo.DisplayName("Utworzył")]
        [DevExpress.Xpo.Size(255)]
        public string Utworzyl
        {
            get { return fUtworzyl; }
            set { SetPropertyValue<string>("Utworzyl", ref fUtworzyl, value); }
        }

        [DevExpress.Xpo.DisplayName("Zmodyfikował")]
        [DevExpress.Xpo.Size(255)]
        public string Zmodyfikowal
        {
            get { return fZmodyfikowal; }
            set { SetPropertyValue<string>("Zmodyfikowal", ref fZmodyfikowal, value); }
        }

        /// <summary>
        /// Copied as the issue date onto each new transfer card, and printed by Wydruk as a short
        /// date in the current culture's format.
        /// </summary>
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); }
        }

        /// <summary>
        /// Zapisz asks the series for a number only while Numer is null or empty.
        /// </summary>
        public PPS_3_SeriaNumeracji Seria
        {
            get { return fSeria; }
            set { SetPropertyValue("Seria", ref fSeria, value); }
        }

        [DevExpress.Xpo.Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue<string>("Numer", ref fNumer, value); }
        }
        [DevExpress.Xpo.Size(255)]
        public string NumerObcy
        {
            get { return fNumerObcy; }
            set { SetPropertyValue<string>("NumerObcy", ref fNumerObcy, value); }
        }
        public int NumerDokumentu
        {
            get { return fNumerDokumentu; }
            set { SetPropertyValue("NumerDokumentu", ref fNumerDokumentu, value); }
        }
        /// <summary>
        /// BDO_Potwierdzone, like BDO_Przeslij below, is a plain stored flag that no code in this
        /// class sets or reads.
        /// </summary>
        [DevExpress.Xpo.DisplayName("Potwierdzone w BDO")]
        public Boolean BDO_Potwierdzone
        {
            get { return fBDO_Potwierdzone; }
            set { SetPropertyValue("BDO_Potwierdzone", ref fBDO_Potwierdzone, value); }
        }
        [DevExpress.Xpo.Size(255)]
        public string NumerZlecenia
        {
            get { return fNumerZlecenia; }
            set { SetPropertyValue<string>("NumerZlecenia", ref fNumerZlecenia, value); }
        }
        [DevExpress.Xpo.Size(255)]
        public string NumerKwituWagowego
        {
            get { return fNumerKwituWagowego; }
            set { SetPropertyValue<string>("NumerKwituWagowego", ref fNumerKwituWagowego, value); }
        }
        /// <summary>
        /// Copied onto each transfer card that GenerujKPO creates.
        /// </summary>
        public Allemex.Kontrahenci.DefinicjaOddzialu Oddzial
        {
            get { return fOddzial; }
            set { SetPropertyValue("Oddzial", ref fOddzial, value); }
        }
        [DevExpress.Xpo.Size(255)]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue<string>("Komentarz", ref fKomentarz, value); }
        }
        [DevExpress.Xpo.DisplayName("Kontrahent (komentarz)")]
        [DevExpress.Xpo.Size(255)]
        public string Kontrahent_Komentarz
        {
            get { return fKontrahent_Komentarz; }
            set { SetPropertyValue<string>("Kontrahent_Komentarz", ref fKontrahent_Komentarz, value); }
        }
        /// <summary>
        /// GenerujKPO copies this party into both Kontrahent and KontrahentSouD of each new card,
        /// and its Id into IdKontrahenta, or 0 when it is null; Wydruk prints its name.
        /// </summary>
        public Allemex.Kontrahenci.xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue("Kontrahent", ref fKontrahent, value); }
        }
        /// <summary>
        /// Copied onto new transfer cards, and printed together with NumerRejestracyjny in the
        /// printout header.
        /// </summary>
        public Allemex.Kontrahenci.xKontrahent Transportujacy
        {
            get { return fTransportujacy; }
            set { SetPropertyValue("Transportujacy", ref fTransportujacy, value); }
        }
        public Allemex.Kontrahenci.xKontrahent Zleceniodawca
        {
            get { return fZleceniodawca; }
            set { SetPropertyValue("Zleceniodawca", ref fZleceniodawca, value); }
        }
        public Allemex.Kontrahenci.xKontrahent Fakturujacy
        {
            get { return fFakturujacy; }
            set { SetPropertyValue("Fakturujacy", ref fFakturujacy, value); }
        }
        [DevExpress.Xpo.Size(255)]
        public string Wystawiajacy
        {
            get { return fWystawiajacy; }
            set { SetPropertyValue<string>("Wystawiajacy", ref fWystawiajacy, value); }
        }


        public int Flaga
        {
            get { return fFlaga; }
            set { SetPropertyValue("Flaga", ref fFlaga, value); }
        }

        /// <summary>
        /// When true, GenerujKPO puts every line still without a card onto a single card, whatever
        /// the line's waste code.
        /// </summary>
        public bool ZbiorczaKPO
        {
            get { return fZbiorczaKPO; }
            set { SetPropertyValue("ZbiorczaKPO", ref fZbiorczaKPO, value); }
        }
        public bool BrakKPO
        {
            get { return fBrakKPO; }
            set { SetPropertyValue("BrakKPO", ref fBrakKPO, value); }
        }
        public bool EkoMaster
        {
            get { return fEkoMaster; }
            set { SetPropertyValue("EkoMaster", ref fEkoMaster, value); }
        }
        public bool Zbierajacy
        {
            get { return fZbierajacy; }
            set { SetPropertyValue("Zbierajacy", ref fZbierajacy, value); }
        }
        [Size(255)]
        public string NumerRejestracyjny
        {
            get { return fNumerRejestracyjny; }
            set { SetPropertyValue("NumerRejestracyjny", ref fNumerRejestracyjny, value); }
        }

        /// <summary>
        /// The sum of both line sets in the lines' own unit; GenerujPodsumowanie recomputes it as
        /// IloscTowaru_ZSEiE plus IloscTowaru_Odpady.
        /// </summary>
        public decimal IloscTowaru
        {
            get { return fIloscTowaru; }
            set { SetPropertyValue("IloscTowaru", ref fIloscTowaru, value); }
        }
        public decimal WartoscZakupu_ZSEiE
        {
            get { return fWartoscZakupu_ZSEiE; }
            set { SetPropertyValue("WartoscZakupu_ZSEiE", ref fWartoscZakupu_ZSEiE, value); }
        }
        public decimal WartoscZakupu_Odpady
        {
            get { return fWartoscZakupu_Odpady; }
            set { SetPropertyValue("WartoscZakupu_Odpady", ref fWartoscZakupu_Odpady, value); }
        }
        public decimal IloscTowaru_ZSEiE
        {
            get { return fIloscTowaru_ZSEiE; }
            set { SetPropertyValue("IloscTowaru_ZSEiE", ref fIloscTowaru_ZSEiE, value); }
        }
        public decimal IloscTowaru_Odpady
        {
            get { return fIloscTowaru_Odpady; }
            set { SetPropertyValue("IloscTowaru_Odpady", ref fIloscTowaru_Odpady, value); }
        }
		public decimal Masa_Kuchnie { get { return fMasa_Kuchnie; } set { SetPropertyValue("Masa_Kuchnie", ref fMasa_Kuchnie, value); } } public decimal Masa_Kuchnie_1 { get { return fMasa_Kuchnie_1; } set { SetPropertyValue("Masa_Kuchnie_1", ref fMasa_Kuchnie_1, value); } } public decimal Masa_Kuchnie_2 { get { return fMasa_Kuchnie_2; } set { SetPropertyValue("Masa_Kuchnie_2", ref fMasa_Kuchnie_2, value); } }
		public decimal Masa_Pralki { get { return fMasa_Pralki; } set { SetPropertyValue("Masa_Pralki", ref fMasa_Pralki, value); } } public decimal Masa_Pralki_1 { get { return fMasa_Pralki_1; } set { SetPropertyValue("Masa_Pralki_1", ref fMasa_Pralki_1, value); } } public decimal Masa_Pralki_2 { get { return fMasa_Pralki_2; } set { SetPropertyValue("Masa_Pralki_2", ref fMasa_Pralki_2, value); } }
		public decimal Masa_Lodowki { get { return fMasa_Lodowki; } set { SetPropertyValue("Masa_Lodowki", ref fMasa_Lodowki, value); } } public decimal Masa_Lodowki_1 { get { return fMasa_Lodowki_1; } set { SetPropertyValue("Masa_Lodowki_1", ref fMasa_Lodowki_1, value); } } public decimal Masa_Lodowki_2 { get { return fMasa_Lodowki_2; } set { SetPropertyValue("Masa_Lodowki_2", ref fMasa_Lodowki_2, value); } }
		public decimal Masa_Zmywarki { get { return fMasa_Zmywarki; } set { SetPropertyValue("Masa_Zmywarki", ref fMasa_Zmywarki, value); } } public decimal Masa_Zmywarki_1 { get { return fMasa_Zmywarki_1; } set { SetPropertyValue("Masa_Zmywarki_1", ref fMasa_Zmywarki_1, value); } } public decimal Masa_Zmywarki_2 { get { return fMasa_Zmywarki_2; } set { SetPropertyValue("Masa_Zmywarki_2", ref fMasa_Zmywarki_2, value); } }
		public decimal Masa_AGD { get { return fMasa_AGD; } set { SetPropertyValue("Masa_AGD", ref fMasa_AGD, value); } } public decimal Masa_AGD_1 { get { return fMasa_AGD_1; } set { SetPropertyValue("Masa_AGD_1", ref fMasa_AGD_1, value); } } public decimal Masa_AGD_2 { get { return fMasa_AGD_2; } set { SetPropertyValue("Masa_AGD_2", ref fMasa_AGD_2, value); } }
		public decimal Masa_TV { get { return fMasa_TV; } set { SetPropertyValue("Masa_TV", ref fMasa_TV, value); } } public decimal Masa_TV_1 { get { return fMasa_TV_1; } set { SetPropertyValue("Masa_TV_1", ref fMasa_TV_1, value); } } public decimal Masa_TV_2 { get { return fMasa_TV_2; } set { SetPropertyValue("Masa_TV_2", ref fMasa_TV_2, value); } }
		public decimal Masa_IT { get { return fMasa_IT; } set { SetPropertyValue("Masa_IT", ref fMasa_IT, value); } } public decimal Masa_IT_1 { get { return fMasa_IT_1; } set { SetPropertyValue("Masa_IT_1", ref fMasa_IT_1, value); } } public decimal Masa_IT_2 { get { return fMasa_IT_2; } set { SetPropertyValue("Masa_IT_2", ref fMasa_IT_2, value); } }
		public decimal Masa_RTV { get { return fMasa_RTV; } set { SetPropertyValue("Masa_RTV", ref fMasa_RTV, value); } } public decimal Masa_RTV_1 { get { return fMasa_RTV_1; } set { SetPropertyValue("Masa_RTV_1", ref fMasa_RTV_1, value); } } public decimal Masa_RTV_2 { get { return fMasa_RTV_2; } set { SetPropertyValue("Masa_RTV_2", ref fMasa_RTV_2, value); } }

		public decimal Kontener_1_Masa { get { return fKontener_1_Masa; } set { SetPropertyValue("Kontener_1_Masa", ref fKontener_1_Masa, value); } }
		public decimal Kontener_2_Masa { get { return fKontener_2_Masa; } set { SetPropertyValue("Kontener_2_Masa", ref fKontener_2_Masa, value); } }
		public decimal Kontener_1_MasaBrutto { get { return fKontener_1_MasaBrutto; } set { SetPropertyValue("Kontener_1_MasaBrutto", ref fKontener_1_MasaBrutto, value); } }
		public decimal Kontener_2_MasaBrutto { get { return fKontener_2_MasaBrutto; } set { SetPropertyValue("Kontener_2_MasaBrutto", ref fKontener_2_MasaBrutto, value); } }
		public decimal Kontener_1_MasaTara { get { return fKontener_1_MasaTara; } set { SetPropertyValue("Kontener_1_MasaTara", ref fKontener_1_MasaTara, value); } }
		public decimal Kontener_2_MasaTara { get { return fKontener_2_MasaTara; } set { SetPropertyValue("Kontener_2_MasaTara", ref fKontener_2_MasaTara, value); } }
		
		/// <summary>
		/// Derived and never stored: 1250 in IloscTowaru gives 1.25 here, and decimal division
		/// keeps the fraction exactly.
		/// </summary>
		[DevExpress.Xpo.NonPersistent]
        public Decimal IloscTowaru_Mg
        {
            get
            {
                return fIloscTowaru / 1000;
            }
        }
        [DevExpress.Xpo.NonPersistent]
        public string ZbiorczaKPO_Opis
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// Kept only in memory; nothing in this class sets or reads it, so a new instance holds
        /// false until a caller assigns it.
        /// </summary>
        [DevExpress.Xpo.NonPersistent]
        public bool Nowy { get; set; }
        /// <summary>
        /// Ids of stored lines removed from the document, added by the UsunPozycje methods; the
        /// list stays null until the first such removal, so any reader must check for null.
        /// </summary>
        [DevExpress.Xpo.NonPersistent]
        public List<int> Sprzet_Usuniete { get; set; }
        [DevExpress.Xpo.NonPersistent]
        public List<int> Odpady_Usuniete { get; set; }
        /// <summary>
        /// Null until GenerujPodsumowanie builds it; Znajdz reads it without a null check, so
        /// building it must come first.
        /// </summary>
        [DevExpress.Xpo.NonPersistent]
        public List<PPS_3_PozycjaPodsumowania> Podsumowanie { get; set; }
        /// <summary>
        /// Set by GenerujKPO to every card it dealt with, both the ones the lines already had and
        /// the new ones.
        /// </summary>
        [DevExpress.Xpo.NonPersistent]
        public List<xKPO> KartyPrzekazania { get; set; }

        [DevExpress.Xpo.DelayedAttribute()]
        [DevExpress.Xpo.NonPersistent]
        public List<PPS_3_Odpad> Reklamacja_Odpady
        {
            // Recomputed on every read, which loads the BDO settings and scans their base orders
            // each time. It returns null rather than an empty list, both when the document is not
            // a complaint and when no active base order has this number.
            get
            {
                // jeżeli to nie reklamacja lub numer to nie wyniki
                if (fReklamacja == false) return null;

                // inaczej znajdź powiązane zlecenie
                xBDO xSettings = xBDO.Pobierz();
                // Takes the first active base order whose NumerDokumentu equals this document's
                // Numer. Example: Numer "A" matches an order whose own Numer is "B", and only
                // waste lines with Adnotacje "B" are returned.
                var wynik = (from w in xSettings.ZleceniaBazoweOdpadowZSEiE where w.NumerDokumentu == this.Numer && w.Aktywny == true select w).FirstOrDefault();

                if (wynik == null) return null;

                // Znajdź odpady i je zwróć
                return (from o in this.Odpady where o.Adnotacje == wynik.Numer select o).ToList();
            }
        }
		/// <summary>
		/// This and the next property divide the stored totals by 1000 (3500 gives 3.5), so they
		/// change only when GenerujPodsumowanie rewrites those totals.
		/// </summary>
		[DevExpress.Xpo.DelayedAttribute()]
		[DevExpress.Xpo.NonPersistent]
		public decimal IloscTowaru_ZSEiE_Mg { get { return IloscTowaru_ZSEiE / 1000; } }
		[DevExpress.Xpo.DelayedAttribute()]
		[DevExpress.Xpo.NonPersistent]
		public decimal IloscTowaru_Odpady_Mg { get { return IloscTowaru_Odpady / 1000; } }

		/// <summary>
		/// Aggregated makes XPO delete the equipment lines together with the document, and the
		/// association name has to match the one on PPS_3_Sprzet's back reference.
		/// </summary>
		[DevExpress.Xpo.Aggregated, DevExpress.Xpo.Association("PPS_3-PPS_3_Sprzet")]
        public XPCollection<PPS_3_Sprzet> Sprzet
        {
            get
            {
                // Adding a line to this collection or removing it from here is what ties the line
                // to the document or frees it; Zapisz saves each line on its own.
                return GetCollection<PPS_3_Sprzet>("Sprzet");
            }
        }
        /// <summary>
        /// Aggregated like Sprzet, so the waste lines are deleted together with the document.
        /// </summary>
        [DevExpress.Xpo.Aggregated, DevExpress.Xpo.Association("PPS_3-PPS_3_Odpad")]
        public XPCollection<PPS_3_Odpad> Odpady
        {
            get
            {
                return GetCollection<PPS_3_Odpad>("Odpady");
            }
        }
        #region Pozycje do BDO i inne
        public decimal IloscKM
        {
            get { return fIloscKM; }
            set { SetPropertyValue("IloscKM", ref fIloscKM, value); }
        }
        [DevExpress.Xpo.DisplayName("Kody do ustalenia")]
        public bool KodyDoUstalenia
        {
            get { return fKodyDoUstalenia; }
            set { SetPropertyValue("KodyDoUstalenia", ref fKodyDoUstalenia, value); }
        }
        public decimal KosztTransportu
        {
            get { return fKosztTransportu; }
            set { SetPropertyValue("KosztTransportu", ref fKosztTransportu, value); }
        }
        public Allemex.Kontrahenci.xKontrahent Spedytor
        {
            get { return fSpedytor; }
            set { SetPropertyValue("Spedytor", ref fSpedytor, value); }
        }
        [Size(512)]
        public string MiejsceOdbioru
        {
            get { return fMiejsceOdbioru; }
            set { SetPropertyValue<string>("MiejsceOdbioru", ref fMiejsceOdbioru, value); }
        }
        [Size(255)]
        public string Obciazenie
        {
            get { return fObciazenie; }
            set { SetPropertyValue<string>("Obciazenie", ref fObciazenie, value); }
        }
        [Size(255)]
        public string NumerFVAT
        {
            get { return fNumerFVAT; }
            set { SetPropertyValue<string>("NumerFVAT", ref fNumerFVAT, value); }
        }
        public decimal WartoscZakupu
        {
            get { return fWartoscZakupu; }
            set { SetPropertyValue("WartoscZakupu", ref fWartoscZakupu, value); }
        }
        public decimal WartoscSprzedazy
        {
            get { return fWartoscSprzedazy; }
            set { SetPropertyValue("WartoscSprzedazy", ref fWartoscSprzedazy, value); }
        }
        public bool UtworzonoKPO
        {
            get { return fUtworzonoKPO; }
            set { SetPropertyValue("UtworzonoKPO", ref fUtworzonoKPO, value); }
        }
        [Size(255)]
        public string NumerWZ
        {
            get { return fNumerWZ; }
            set { SetPropertyValue<string>("NumerWZ", ref fNumerWZ, value); }
        }
        public decimal KosztOdbioru
        {
            get { return fKosztOdbioru; }
            set { SetPropertyValue("KosztOdbioru", ref fKosztOdbioru, value); }
        }
        public ZlecenieOdbioru ZlecenieOdbioru
        {
            get { return fZlecenieOdbioru; }
            set { SetPropertyValue<ZlecenieOdbioru>("ZlecenieOdbioru", ref fZlecenieOdbioru, value); }
        }
        public ZlecenieTransportowe ZlecenieTransportowe
        {
            get { return fZlecenieTransportowe; }
            set { SetPropertyValue<ZlecenieTransportowe>("ZlecenieTransportowe", ref fZlecenieTransportowe, value); }
        }
        /// <summary>
        /// Enables Reklamacja_Odpady; while this is false, that property returns null.
        /// </summary>
        public bool Reklamacja
        {
            get { return fReklamacja; }
            set { SetPropertyValue<bool>("Reklamacja", ref fReklamacja, value); }
        }
        [Size(512)]
        public string Reklamacja_Uwagi
        {
            get { return fReklamacja_Uwagi; }
            set { SetPropertyValue<string>("Reklamacja_Uwagi", ref fReklamacja_Uwagi, value); }
        }
        public bool ZbiorkaOdLudnosci
        {
            get { return fZbiorkaOdLudnosci; }
            set { SetPropertyValue<bool>("ZbiorkaOdLudnosci", ref fZbiorkaOdLudnosci, value); }
        }
        [DevExpress.Xpo.DisplayName("Prześlij do BDO")]
        public Boolean BDO_Przeslij
        {
            get { return fBDO_Przeslij; }
            set { SetPropertyValue("BDO_Przeslij", ref fBDO_Przeslij, value); }
        }


		#endregion
		/// <summary>
		/// XPO uses this constructor to create or load the object in a given session, and any
		/// objects it references must belong to the same session.
		/// </summary>
		public PPS_3(Session session) : base(session) { }
        /// <summary>
        /// The parameterless form binds the object to XPO's default session.
        /// </summary>
        public PPS_3() : base() { }
        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects and not for loaded ones;
        /// nothing extra is set here, so the fAktywny initializer is what makes a new document
        /// active.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// Saving adds nothing of its own; the dates are stamped in Zapisz, so calling Save
        /// directly leaves them unchanged.
        /// </summary>
        protected override void OnSaving() { base.OnSaving(); }
        #region Funkcje
        /// <summary>
        /// All three keys are compared with string equality, so null and empty values form separate
        /// rows, and lines without a warehouse share the row with a null Magazyn.
        /// </summary>
        PPS_3_PozycjaPodsumowania Znajdz(string KodOdpadu, string Jednostka, string Magazyn)
        {
            return Podsumowanie.FirstOrDefault(p => p.KodOdpadu == KodOdpadu && p.Jednostka == Jednostka && p.Magazyn == Magazyn);
        }

        /// <summary>
        /// Rebuilds the summary: one row a waste code, unit and warehouse, summing the quantities of
        /// the waste and equipment lines; the document's quantities (equipment, waste, both) are
        /// summed again.
        /// </summary>
        public void GenerujPodsumowanie()
        {
            // A new list on each call, so running the method twice does not double the quantities.
            Podsumowanie = new List<PPS_3_PozycjaPodsumowania>();
            // Waste lines come first and equipment lines after them, so each row takes its
            // RodzajOdpadu and KPO from the first line with its key, and later lines only add to
            // Ilosc. Example: a waste line of 100 and an equipment line of 40, with the same code,
            // unit and warehouse name, give one row of 140.
            var pozycje = Odpady.Select(o => (o.KodOdpadu, o.RodzajOdpadu, o.Jednostka, o.Magazyn, o.KPO, o.Ilosc))
                .Concat(Sprzet.Select(s => (s.KodOdpadu, s.RodzajOdpadu, s.Jednostka, s.Magazyn, s.KPO, s.Ilosc)));
            foreach (var p in pozycje)
            {
                // Warehouses are compared by NazwaMagazynu, so two warehouses with the same name
                // fall into one row.
                PPS_3_PozycjaPodsumowania wiersz = Znajdz(p.KodOdpadu, p.Jednostka, p.Magazyn?.NazwaMagazynu);
                if (wiersz == null)
                    Podsumowanie.Add(wiersz = new PPS_3_PozycjaPodsumowania { KodOdpadu = p.KodOdpadu, RodzajOdpadu = p.RodzajOdpadu, Jednostka = p.Jednostka, Magazyn = p.Magazyn?.NazwaMagazynu, KPO = p.KPO?.Numer });
                wiersz.Ilosc += p.Ilosc;
            }
            // The totals are summed straight from the collections rather than from the summary
            // rows, so the grouping does not affect them.
            IloscTowaru_ZSEiE = Sprzet.Sum(s => s.Ilosc);
            IloscTowaru_Odpady = Odpady.Sum(o => o.Ilosc);
            IloscTowaru = IloscTowaru_ZSEiE + IloscTowaru_Odpady;
        }
        /// <summary>
        /// Takes the line off the document; a stored line's id is kept in Odpady_Usuniete. Returns true.
        /// </summary>
        public bool UsunPozycje_Odpad(PPS_3_Odpad Pozycja)
        {
            // Only lines that have a database id are noted; a line added and removed before any
            // save simply leaves the collection.
            if (Pozycja.Id > 0)
                (Odpady_Usuniete = Odpady_Usuniete ?? new List<int>()).Add(Pozycja.Id);
            Odpady.Remove(Pozycja);
            return true;
        }
        /// <summary>
        /// Takes the line off the document; a stored line's id is kept in Sprzet_Usuniete. Returns true.
        /// </summary>
        public bool UsunPozycje_Sprzet(PPS_3_Sprzet Pozycja)
        {
            if (Pozycja.Id > 0)
                (Sprzet_Usuniete = Sprzet_Usuniete ?? new List<int>()).Add(Pozycja.Id);
            Sprzet.Remove(Pozycja);
            return true;
        }

        /// <summary>The next number of the document's series (PPS_3_SeriaNumeracji.GenerujNumer).</summary>
        public static void GenerujNumer(PPS_3 xDokument)
        {
            // Nothing is returned, so the series method has to write the number into the document
            // it is given.
            PPS_3_SeriaNumeracji.GenerujNumer(xDokument);
        }
        /// <summary>
        /// Stores the document: a document without a number takes the next one of its series, the
        /// summary and quantities are made again, the lines are saved and then the document, with
        /// its creation and modification dates. The caller commits. Returns true.
        /// </summary>
        public bool Zapisz()
        {
            // Only a null or empty Numer gets a new number, so saving the document again keeps its
            // number.
            if (string.IsNullOrEmpty(Numer))
                GenerujNumer(this);
            // The totals are rebuilt before anything is saved, so the stored IloscTowaru fields
            // agree with the lines being saved.
            GenerujPodsumowanie();
            // Every line is saved on each call, changed or not.
            foreach (PPS_3_Sprzet s in Sprzet)
                s.Save();
            foreach (PPS_3_Odpad o in Odpady)
                o.Save();
            // DateTime.MinValue is the default of an unset DateTime, so only a document never
            // stamped gets its creation date; later saves change only DataModyfikacji.
            if (DataUtworzenia == DateTime.MinValue)
                DataUtworzenia = DateTime.Now;
            DataModyfikacji = DateTime.Now;
            Save();
            return true;
        }

        /// <summary>
        /// Looks up a transfer card by waste code in the list given (its own code or one of its lines'); null when none has it.
        /// </summary>
        static xKPO Znajdz_KPO(List<xKPO> dokumenty, string KodOdpadu)
        {
            // znajdźw wskazanym dokumencie kartę o wskazanym kodzie

            return dokumenty.FirstOrDefault(k => k.KodOdpadu == KodOdpadu || k.CzyZawieraKodOdpadu(KodOdpadu));
        }

        /// <summary>
        /// Gives each line without a transfer card (KPO) one: with ZbiorczaKPO the one card of the
        /// document (the first a line already has, else a new one), otherwise the card of its waste
        /// code (one a line already has, else a new one). A new card takes the document's parties
        /// and date; each line goes onto its card as an equipment or waste line. KartyPrzekazania
        /// holds the cards and the document is marked as having them. The caller stores.
        /// </summary>
        public void GenerujKPO()
        {
            // Starts from the cards the lines already have, each taken once (Distinct compares
            // references), so lines without a card join those before any new card is made.
            List<xKPO> karty = Odpady.Select(o => o.KPO).Concat(Sprzet.Select(s => s.KPO)).Where(k => k != null).Distinct().ToList();
            xKPO Karta(string KodOdpadu)
            {
                // With ZbiorczaKPO the code is ignored and the first card in the list is taken. A
                // collective card made here therefore gets the waste code of the first line that
                // needed a card, and equipment lines are handled first.
                xKPO karta = ZbiorczaKPO ? karty.FirstOrDefault() : Znajdz_KPO(karty, KodOdpadu);
                // A new card goes into karty at once, so later lines with the same code, or any
                // later line when ZbiorczaKPO is set, reuse it.
                if (karta == null)
                    karty.Add(karta = new xKPO(Session) { Kontrahent = Kontrahent, KontrahentSouD = Kontrahent, IdKontrahenta = Kontrahent?.Id ?? 0, Transportujacy = Transportujacy, Oddzial = Oddzial, DataWystawienia = DataWystawienia, KodOdpadu = KodOdpadu });
                return karta;
            }
            // Only lines still without a card are handled, so running GenerujKPO again adds no
            // second card line for a line already placed.
            foreach (PPS_3_Sprzet s in Sprzet.Where(p => p.KPO == null))
            {
                s.KPO = Karta(s.KodOdpadu);
                // The equipment line's Ilosc goes into MasaKg as it is and into Masa divided by
                // 1000, so 2500 becomes 2.5.
                s.KPO.Sprzet.Add(new xKPO_Sprzet(Session) { NazwaSprzetu = s.NazwaTowaru, KodOdpadu = s.KodOdpadu, RodzajOdpadu = s.RodzajOdpadu, Jednostka = s.Jednostka, NumerGrupy = s.NumerGrupy, NazwaGrupy = s.NazwaGrupy, NumerRodzaju = s.NumerRodzaju, NazwaRodzaju = s.NazwaRodzaju, MasaKg = s.Ilosc, Masa = s.Ilosc / 1000 });
            }
            foreach (PPS_3_Odpad o in Odpady.Where(p => p.KPO == null))
            {
                o.KPO = Karta(o.KodOdpadu);
                // For waste lines, Ilosc goes into MasaOdpadow unchanged, with no division by
                // 1000.
                o.KPO.Odpady.Add(new xKPO_Odpady(Session) { NazwaTowaru = o.NazwaTowaru, KodOdpadu = o.KodOdpadu, RodzajOdpadu = o.RodzajOdpadu, Jednostka = o.Jednostka, MasaOdpadow = o.Ilosc });
            }
            foreach (xKPO karta in karty)
            {
                // Every card in the list is recalculated and saved, including cards that got no
                // new line on this call.
                karta.Przelicz();
                karta.Save();
            }
            KartyPrzekazania = karty;
            // False when the document has no lines, since then no card exists.
            UtworzonoKPO = karty.Count > 0;
        }

       

        /// <summary>The weighing ticket of the document: its ticket number, then the lines with their quantities.</summary>
        public void Drukuj_KwitWagowy(Boolean Podglad, string UUID)
        {
            // The title names the weighing ticket number; the lines and the total are printed as
            // in the other printouts, since every printout goes through Wydruk.
            Wydruk("Kwit wagowy " + NumerKwituWagowego + " do dokumentu " + Numer, null, Podglad);
        }

        /// <summary>The document: its number, date and parties, then the equipment and waste lines and the total.</summary>
        public void Drukuj(bool Podglad, string UUID)
        {
            Wydruk("Protokół przyjęcia " + Numer, null, Podglad);
        }

        /// <summary>A list printout of the document under the title (and the extra text when given), previewed or printed.</summary>
        void Wydruk(string Tytul, string Dodatkowe, bool Podglad)
        {
            // The header parts are joined line by line and empty ones are dropped. Komentarz and
            // Dodatkowe disappear when null or empty, but the contractor and carrier lines always
            // print their labels, even when the reference is null.
            var wydruk = new Allemex.Wydruki.WydrukListyUniwersalny { DisplayName = Tytul };
            wydruk.DrukujPrzegladTablicyNaglowek.Text = string.Join(Environment.NewLine, new[] { Tytul, "Data wystawienia: " + DataWystawienia.ToShortDateString(),
                "Kontrahent: " + Kontrahent?.Nazwa, "Transportujący: " + Transportujacy?.Nazwa + ", pojazd: " + NumerRejestracyjny, Komentarz, Dodatkowe }.Where(t => !string.IsNullOrEmpty(t)));
            // The first row serves as the column headings.
            wydruk.DodajWiersz("Nazwa", "Kod odpadu", "Rodzaj odpadu", "Ilość", "Jedn.");
            // Quantities use the N3 format, three decimals with the current culture's separators:
            // 1234.5 prints as 1,234.500 in an English culture.
            foreach (PPS_3_Sprzet s in Sprzet) wydruk.DodajWiersz(s.NazwaTowaru, s.KodOdpadu, s.RodzajOdpadu, s.Ilosc.ToString("N3"), s.Jednostka);
            foreach (PPS_3_Odpad o in Odpady) wydruk.DodajWiersz(o.NazwaTowaru, o.KodOdpadu, o.RodzajOdpadu, o.Ilosc.ToString("N3"), o.Jednostka);
            // The total is summed again from both collections rather than read from IloscTowaru,
            // so it matches the lines even before GenerujPodsumowanie has run.
            wydruk.DodajWiersz("Razem", "", "", (Sprzet.Sum(s => s.Ilosc) + Odpady.Sum(o => o.Ilosc)).ToString("N3"), "");
            // Podglad chooses a preview dialog over sending the printout straight to the printer.
            if (Podglad) wydruk.ShowPreviewDialog(); else wydruk.Print();
        }

        public static void SprawdzWydruki()
        {
          
        }
        /// <summary>The destruction protocol of the document's lines, with the extra text given.</summary>
        public void Drukuj_ProtokolZniszczenia(bool podglad, string Dodatkowe)
        {
            Wydruk("Protokół zniszczenia do dokumentu " + Numer, Dodatkowe, podglad);
        }



        #endregion

        /// <summary>
        /// The initializer makes a new document active; a loaded document takes its stored value
        /// instead.
        /// </summary>
        bool fAktywny = true;
        /// <summary>A document taken off the lists stays in the database with this flag cleared.</summary>
        public bool Aktywny
        {
            get { return fAktywny; }
            set { SetPropertyValue<bool>("Aktywny", ref fAktywny, value); }
        }
        Towar fTowar;
        /// <summary>The goods the document takes in.</summary>
        public Towar Towar
        {
            get { return fTowar; }
            set { SetPropertyValue<Towar>("Towar", ref fTowar, value); }
        }
        Magazyn fMagazyn;
        /// <summary>The warehouse (and its zone) the document takes the goods into.</summary>
        public Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue<Magazyn>("Magazyn", ref fMagazyn, value); }
        }
        TypSprzetu_GrupaSprzetu fTypSprzetu_GrupaSprzetu;
        /// <summary>The equipment group of the goods the document takes in.</summary>
        public TypSprzetu_GrupaSprzetu TypSprzetu_GrupaSprzetu
        {
            get { return fTypSprzetu_GrupaSprzetu; }
            set { SetPropertyValue<TypSprzetu_GrupaSprzetu>("TypSprzetu_GrupaSprzetu", ref fTypSprzetu_GrupaSprzetu, value); }
        }
        TypSprzetu_GrupaSprzetu_SposobTraktowania fTypSprzetu_GrupaSprzetu_SposobTraktowania;
        /// <summary>How the group's equipment is treated: its kind number and the waste code it gives.</summary>
        public TypSprzetu_GrupaSprzetu_SposobTraktowania TypSprzetu_GrupaSprzetu_SposobTraktowania
        {
            get { return fTypSprzetu_GrupaSprzetu_SposobTraktowania; }
            set { SetPropertyValue<TypSprzetu_GrupaSprzetu_SposobTraktowania>("TypSprzetu_GrupaSprzetu_SposobTraktowania", ref fTypSprzetu_GrupaSprzetu_SposobTraktowania, value); }
        }
    }
}
