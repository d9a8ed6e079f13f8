/*
 * Models a purchase VAT invoice as an XPO object: supplier, dates, payment, currency, totals,
 * settlement and booking flags, plus its aggregated line items. Przelicz rebuilds the net, VAT and
 * gross totals and WartoscBrutto_PLN from the lines, then saves. PodsumowanieVAT builds a VAT
 * summary from the lines through Funkcje.PodsumowanieVAT on every read. GenerujNumer numbers the
 * invoice from its Id when no series is set. Otherwise it advances the series counter and formats
 * the number through FakturaVATSeria.ParsujNumer. A newly created object gets a fresh UUID in
 * AfterConstruction.
 */
using DevExpress.Xpo;
using System;
using Allemex.Dodatki.Slowniki;
using Allemex.Kontrahenci;
using Allemex.Odpady;
using Allemex.Kasa;
using System.Collections.Generic;
using Allemex.Dodatki;
using System.Linq;

namespace Allemex.Faktury
{
    /// <summary>
    /// A save of a row that another session changed since loading fails rather than overwriting it.
    /// With no Persistent attribute, XPO maps the class to a table under its own name.
    /// </summary>
    [OptimisticLocking(true)]
    public class FakturaVATZakup : XPLiteObject
    {
        #region Właściwości
        /// <summary>
        /// Filled in AfterConstruction for new objects only; loaded invoices keep their stored
        /// value.
        /// </summary>
        private string fUUID;
        [Size(255)]
        public string UUID
        {
            get { return fUUID; }
            // SetPropertyValue, used by every setter here, stores the value and raises XPO's
            // change notification, which marks the object as modified.
            set { SetPropertyValue(nameof(UUID), ref fUUID, value); }
        }

        private int fId;
        /// <summary>
        /// The key is generated by the database and stays 0 until the invoice is first saved, which
        /// matters for GenerujNumer's no-series branch.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        private bool fPodzielonaPlatnosc;
        [DisplayName("Podzielona płatność")]
        public bool PodzielonaPlatnosc
        {
            get { return fPodzielonaPlatnosc; }
            set { SetPropertyValue(nameof(PodzielonaPlatnosc), ref fPodzielonaPlatnosc, value); }
        }

        private string fNumer;
        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue(nameof(Numer), ref fNumer, value); }
        }

        private string fNumerFVAT;
        [Size(255)]
        public string NumerFVAT
        {
            get { return fNumerFVAT; }
            set { SetPropertyValue(nameof(NumerFVAT), ref fNumerFVAT, value); }
        }

        private Kontrahent_KontoBankowe fKontrahent_Rachunek;
        [DisplayName("Kontrahent_Rachunek")]
        public Kontrahent_KontoBankowe Kontrahent_Rachunek
        {
            get { return fKontrahent_Rachunek; }
            set { SetPropertyValue(nameof(Kontrahent_Rachunek), ref fKontrahent_Rachunek, value); }
        }

        /// <summary>
        /// Start point of the PozostaloDni calculation.
        /// </summary>
        private DateTime fDataWystawienia;
        [DisplayName("Data wystawienia")]
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); }
        }

        private DateTime fDataZakupu;
        [DisplayName("Data zakupu")]
        public DateTime DataZakupu
        {
            get { return fDataZakupu; }
            set { SetPropertyValue(nameof(DataZakupu), ref fDataZakupu, value); }
        }

        private DateTime fDataWplywu;
        public DateTime DataWplywu
        {
            get { return fDataWplywu; }
            set { SetPropertyValue(nameof(DataWplywu), ref fDataWplywu, value); }
        }

        private xKontrahent fKontrahent;
        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
        }

        private Kontrahent_BialaKsiega fBialaKsiega;
        [DisplayName("BialaKsiega")]
        public Kontrahent_BialaKsiega BialaKsiega
        {
            get { return fBialaKsiega; }
            set { SetPropertyValue(nameof(BialaKsiega), ref fBialaKsiega, value); }
        }

        /// <summary>
        /// Passed to Funkcje.PodsumowanieVAT. Przelicz ignores it and sums the lines' own net, VAT
        /// and gross values.
        /// </summary>
        private bool fLiczBrutto;
        public bool LiczBrutto
        {
            get { return fLiczBrutto; }
            set { SetPropertyValue(nameof(LiczBrutto), ref fLiczBrutto, value); }
        }

        private FormaPlatnosci fFormaPlatnosci;
        public FormaPlatnosci FormaPlatnosci
        {
            get { return fFormaPlatnosci; }
            set { SetPropertyValue(nameof(FormaPlatnosci), ref fFormaPlatnosci, value); }
        }

        /// <summary>
        /// End point of the PozostaloDni calculation.
        /// </summary>
        private DateTime fTerminPlatnosci;
        public DateTime TerminPlatnosci
        {
            get { return fTerminPlatnosci; }
            set { SetPropertyValue(nameof(TerminPlatnosci), ref fTerminPlatnosci, value); }
        }

        [DelayedAttribute]
        [NonPersistent]
        public int PozostaloDni
        {
            get
            {
                // Derived on each read from the issue date and the due date, not from today, so it
                // stays fixed while both dates are unchanged. Funkcje.RoznicaDni decides the sign
                // and rounding.
                return Funkcje.RoznicaDni(DataWystawienia, fTerminPlatnosci);
            }
        }

        private RodzajTransakcji_Zakup fRodzajTransakcji;
        public RodzajTransakcji_Zakup RodzajTransakcji
        {
            get { return fRodzajTransakcji; }
            set { SetPropertyValue(nameof(RodzajTransakcji), ref fRodzajTransakcji, value); }
        }

        private string fWaluta;
        [Size(255)]
        public string Waluta
        {
            get { return fWaluta; }
            set { SetPropertyValue(nameof(Waluta), ref fWaluta, value); }
        }

        /// <summary>
        /// Przelicz uses this as a multiplier for WartoscBrutto_PLN. While it is 0, the default,
        /// the PLN gross comes out as 0.
        /// </summary>
        private decimal fWaluta_Kurs;
        public decimal Waluta_Kurs
        {
            get { return fWaluta_Kurs; }
            set { SetPropertyValue(nameof(Waluta_Kurs), ref fWaluta_Kurs, value); }
        }

        private DateTime fWaluta_DataKursu;
        public DateTime Waluta_DataKursu
        {
            get { return fWaluta_DataKursu; }
            set { SetPropertyValue(nameof(Waluta_DataKursu), ref fWaluta_DataKursu, value); }
        }

        private xPZOdpady fDokumentPZ;
        public xPZOdpady DokumentPZ
        {
            get { return fDokumentPZ; }
            set { SetPropertyValue(nameof(DokumentPZ), ref fDokumentPZ, value); }
        }

        /// <summary>
        /// The net, VAT and gross totals are overwritten by Przelicz from the lines, so a value set
        /// directly lasts only until the next recalculation.
        /// </summary>
        private decimal fWartoscNetto;
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value); }
        }

        private decimal fWartoscVAT;
        public decimal WartoscVAT
        {
            get { return fWartoscVAT; }
            set { SetPropertyValue(nameof(WartoscVAT), ref fWartoscVAT, value); }
        }

        private decimal fWartoscBrutto;
        public decimal WartoscBrutto
        {
            get { return fWartoscBrutto; }
            set { SetPropertyValue(nameof(WartoscBrutto), ref fWartoscBrutto, value); }
        }

        private decimal fWartoscBrutto_PLN;
        public decimal WartoscBrutto_PLN
        {
            get { return fWartoscBrutto_PLN; }
            set { SetPropertyValue(nameof(WartoscBrutto_PLN), ref fWartoscBrutto_PLN, value); }
        }

        /// <summary>
        /// Przelicz leaves this and KwotaPozostala unchanged.
        /// </summary>
        private decimal fKwotaRozliczona;
        public decimal KwotaRozliczona
        {
            get { return fKwotaRozliczona; }
            set { SetPropertyValue(nameof(KwotaRozliczona), ref fKwotaRozliczona, value); }
        }

        private decimal fKwotaPozostala;
        public decimal KwotaPozostala
        {
            get { return fKwotaPozostala; }
            set { SetPropertyValue(nameof(KwotaPozostala), ref fKwotaPozostala, value); }
        }

        private xRejestrKasowy fKasa;
        public xRejestrKasowy Kasa
        {
            get { return fKasa; }
            set { SetPropertyValue(nameof(Kasa), ref fKasa, value); }
        }

        private RejestrBankowy fRejestrBankowy;
        public RejestrBankowy RejestrBankowy
        {
            get { return fRejestrBankowy; }
            set { SetPropertyValue(nameof(RejestrBankowy), ref fRejestrBankowy, value); }
        }

        private string fNazwaBanku;
        [DisplayName("Nazwa banku")]
        [Size(255)]
        public string NazwaBanku
        {
            get { return fNazwaBanku; }
            set { SetPropertyValue(nameof(NazwaBanku), ref fNazwaBanku, value); }
        }

        private string fNumerRachunku;
        [DisplayName("Numer rachunku")]
        [Size(255)]
        public string NumerRachunku
        {
            get { return fNumerRachunku; }
            set { SetPropertyValue(nameof(NumerRachunku), ref fNumerRachunku, value); }
        }

        private string fKomentarz;
        [Size(255)]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue(nameof(Komentarz), ref fKomentarz, value); }
        }

        /// <summary>
        /// Series used for numbering. When it is null, GenerujNumer builds the number from Id
        /// instead.
        /// </summary>
        private FakturaVATZakup_Seria fSeria;
        public FakturaVATZakup_Seria Seria
        {
            get { return fSeria; }
            set { SetPropertyValue(nameof(Seria), ref fSeria, value); }
        }

        private GrupaKosztow fGrupaKosztow;
        public GrupaKosztow GrupaKosztow
        {
            get { return fGrupaKosztow; }
            set { SetPropertyValue(nameof(GrupaKosztow), ref fGrupaKosztow, value); }
        }

        private int fFlaga;
        public int Flaga
        {
            get { return fFlaga; }
            set { SetPropertyValue(nameof(Flaga), ref fFlaga, value); }
        }

        private bool fZaksiegowano;
        public bool Zaksiegowano
        {
            get { return fZaksiegowano; }
            set { SetPropertyValue(nameof(Zaksiegowano), ref fZaksiegowano, value); }
        }

        private Uzytkownik fHandlowiec;
        public Uzytkownik Handlowiec
        {
            get { return fHandlowiec; }
            set { SetPropertyValue(nameof(Handlowiec), ref fHandlowiec, value); }
        }

        private bool fOdwrotneObciazenie;
        public bool OdwrotneObciazenie
        {
            get { return fOdwrotneObciazenie; }
            set { SetPropertyValue(nameof(OdwrotneObciazenie), ref fOdwrotneObciazenie, value); }
        }

        private string fWystawil;
        [Size(255)]
        public string Wystawil
        {
            get { return fWystawil; }
            set { SetPropertyValue(nameof(Wystawil), ref fWystawil, value); }
        }

        private string fJPK_Procedury;
        /// <summary>
        /// Allows 512 characters, twice the limit of the other text fields.
        /// </summary>
        [DisplayName("JPK (procedury)")]
        [Size(512)]
        public string JPK_Procedury
        {
            get { return fJPK_Procedury; }
            set { SetPropertyValue(nameof(JPK_Procedury), ref fJPK_Procedury, value); }
        }

        private bool fArchiwalny;
        public bool Archiwalny
        {
            get { return fArchiwalny; }
            set { SetPropertyValue(nameof(Archiwalny), ref fArchiwalny, value); }
        }

        /// <summary>
        /// Rebuilt on every read from a fresh list of the current lines and from LiczBrutto, so
        /// line edits show on the next read; nothing is cached or stored.
        /// </summary>
        [DelayedAttribute]
        [NonPersistent]
        public List<PozycjaPodsumowaniaVAT> PodsumowanieVAT => Funkcje.PodsumowanieVAT(Pozycje.ToList(), fLiczBrutto);

        /// <summary>
        /// Aggregated makes the lines part of the invoice, so XPO deletes them together with it.
        /// The association name must match the one declared on FakturaVATZakup_Pozycja.
        /// </summary>
        [AssociationAttribute("FakturaVATZakup-FakturaVATZakup_Pozycja"), AggregatedAttribute]
        public XPCollection<FakturaVATZakup_Pozycja> Pozycje
        {
            get { return GetCollection<FakturaVATZakup_Pozycja>(nameof(Pozycje)); }
        }
        #endregion

        #region Inicjalizacja
        public override void AfterConstruction()
        {
            Guid gUID = Guid.NewGuid();
            UUID = gUID.ToString();
        }

        public FakturaVATZakup() { }

        public FakturaVATZakup(Session session) : base(session) { }
        #endregion

        #region Niestandardowe metody
        public void Przelicz()
        {
            // Sums start at zero so that repeated calls do not add onto previous sums. The
            // totals are assigned through their properties, so change notifications
            // are raised for them.
            decimal netto = 0, vat = 0, brutto = 0;
            foreach (FakturaVATZakup_Pozycja pozycja in Pozycje)
            {
                // Lines flagged NieZliczajDoDokumentu stay in the collection but add nothing to
                // the totals.
                if (!pozycja.NieZliczajDoDokumentu)
                {
                    netto = netto + pozycja.WartoscNetto;
                    vat = vat + pozycja.WartoscVAT;
                    brutto = brutto + pozycja.WartoscBrutto;
                }
            }
            WartoscNetto = netto; WartoscVAT = vat; WartoscBrutto = brutto;
            // Example: lines with gross 100 and 23 at rate 4 give WartoscBrutto 123 and
            // WartoscBrutto_PLN 492, because the rate multiplies rather than divides.
            WartoscBrutto_PLN = brutto * fWaluta_Kurs;
            // The save runs on every call, so recalculating an unsaved invoice also writes it.
            Save();
        }

        public void GenerujNumer()
        {
            if (fSeria == null)
            {
                // With no series, Id goes through Funkcje.Konwersja with the seven-zero pattern.
                // For an invoice not yet saved, Id is still 0, so the number is built from 0.
                Numer = (Funkcje.Konwersja(Id.ToString(), "{0:0000000}"));
            }
            else
            {
                // The counter goes up before use, so a stored 9 yields number 10 and 10 stays
                // stored. Unlike the sales flow, nothing here reuses the current value, so each
                // call uses up a number.
                fSeria.KolejnyNumer = fSeria.KolejnyNumer + 1;
                // No document is passed. ParsujNumer therefore leaves the document tokens empty,
                // sets {Zaplacono} and {Pozostalo} to 0 and {IlePlatnosci} to False, and only
                // tokens such as {Nr}, {Rok}, {Miesiac} and {Firma} carry values.
                Numer = FakturaVATSeria.ParsujNumer(fSeria.Seria, null, fSeria.KolejnyNumer);
            }
            // The save also runs in the no-series branch, so a new invoice is stored at this
            // point.
            Save();
        }
        #endregion
    }
}
