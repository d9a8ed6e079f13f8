/*
 * Declares the persistent members of PPS_2 that its window edits. Each XPO property writes its
 * field through SetPropertyValue, so XPO tracks the change and raises it. Contractor data typed on
 * the protocol lives in its own KontrahentInfo_ columns, while the Kontrahent_ properties read the
 * linked contractor on each access and store nothing. The dictionary and report-line collections
 * are aggregated, so they belong to the protocol. The static helpers read the KPO date limits from
 * program.ini on each access, and FormatujNumer numbers a document through its own GenerujNumer.
 */
namespace Allemex.Dokumenty.ZSEiE
{
    using DevExpress.Xpo;
    using System;

    /// <summary>
    /// The members of the protocol that its window (PPS_2_Okno) edits: the numbering series of
    /// the protocol and its cards, the parties' info texts, the typed contractor data and the
    /// document's own dictionaries.
    /// </summary>
    public partial class PPS_2
    {
        /// <summary>
        /// Backing fields only; write them through their properties, because a direct write skips
        /// SetPropertyValue, so XPO would neither mark the protocol modified nor raise the change.
        /// </summary>
        private PPS_2_SeriaNumeracji fSposob_NumeracjiPPS;
        private PPS_2_SeriaNumeracji fSposob_NumeracjiKPO;
        private PPS_2_SeriaNumeracji fSposob_NumeracjiKPK;
        private string fTransportujacy_Info;
        private string fSpedytor_Info;
        private string fKontrahentZbiorka_Info;
        private string fTransportKoszt;
        private string fTransINFONazwa;
        private string fKontrahentInfo_Nazwa;
        private string fKontrahentInfo_NIP;
        private string fKontrahentInfo_Dowod;
        private string fKontrahentInfo_REGON;
        private string fKontrahentInfo_PESEL;
        private string fKontrahentInfo_Telefon;
        private string fKontrahentInfo_Miasto;
        private string fKontrahentInfo_KodPocztowy;
        private string fKontrahentInfo_Przedrostek;
        private string fKontrahentInfo_Ulica;
        private string fKontrahentInfo_Dom;
        private string fKontrahentInfo_Lokal;
        private string fKontrahentInfo_AdresEmail;

        /// <summary>
        /// Three separate series references: the protocol, its KPO cards and its KPK cards may each
        /// point to a different series or to the same one.
        /// </summary>
        public PPS_2_SeriaNumeracji Sposob_NumeracjiPPS
        {
            get => this.fSposob_NumeracjiPPS;
            set => base.SetPropertyValue<PPS_2_SeriaNumeracji>("Sposob_NumeracjiPPS", ref this.fSposob_NumeracjiPPS, value);
        }

        public PPS_2_SeriaNumeracji Sposob_NumeracjiKPO
        {
            get => this.fSposob_NumeracjiKPO;
            set => base.SetPropertyValue<PPS_2_SeriaNumeracji>("Sposob_NumeracjiKPO", ref this.fSposob_NumeracjiKPO, value);
        }

        public PPS_2_SeriaNumeracji Sposob_NumeracjiKPK
        {
            get => this.fSposob_NumeracjiKPK;
            set => base.SetPropertyValue<PPS_2_SeriaNumeracji>("Sposob_NumeracjiKPK", ref this.fSposob_NumeracjiKPK, value);
        }

        /// <summary>
        /// Unlimited size gives a column with no length limit, so long info texts are kept whole,
        /// unlike the [Size(255)] texts further down, which are capped at 255 characters.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Transportujacy_Info
        {
            get => this.fTransportujacy_Info;
            set => base.SetPropertyValue<string>("Transportujacy_Info", ref this.fTransportujacy_Info, value);
        }

        [Size(SizeAttribute.Unlimited)]
        public string Spedytor_Info
        {
            get => this.fSpedytor_Info;
            set => base.SetPropertyValue<string>("Spedytor_Info", ref this.fSpedytor_Info, value);
        }

        [Size(SizeAttribute.Unlimited)]
        public string KontrahentZbiorka_Info
        {
            get => this.fKontrahentZbiorka_Info;
            set => base.SetPropertyValue<string>("KontrahentZbiorka_Info", ref this.fKontrahentZbiorka_Info, value);
        }

        /// <summary>The transport cost as fetched for the transporter; empty until fetched again.</summary>
        [Size(255)]
        public string TransportKoszt
        {
            get => this.fTransportKoszt;
            set => base.SetPropertyValue<string>("TransportKoszt", ref this.fTransportKoszt, value);
        }

        /// <summary>The typed name of a transporter not yet in the dictionary.</summary>
        [Size(255)]
        public string TransINFONazwa
        {
            get => this.fTransINFONazwa;
            set => base.SetPropertyValue<string>("TransINFONazwa", ref this.fTransINFONazwa, value);
        }

        /// <summary>
        /// Contractor data as typed on the protocol, kept in its own columns apart from the linked
        /// Kontrahent; each Size caps its column, e.g. 50 characters for NIP and 20 for the
        /// postcode.
        /// </summary>
        [Size(255)]
        public string KontrahentInfo_Nazwa { get => fKontrahentInfo_Nazwa; set => SetPropertyValue("KontrahentInfo_Nazwa", ref fKontrahentInfo_Nazwa, value); }
        [Size(50)]
        public string KontrahentInfo_NIP { get => fKontrahentInfo_NIP; set => SetPropertyValue("KontrahentInfo_NIP", ref fKontrahentInfo_NIP, value); }
        [Size(50)]
        public string KontrahentInfo_Dowod { get => fKontrahentInfo_Dowod; set => SetPropertyValue("KontrahentInfo_Dowod", ref fKontrahentInfo_Dowod, value); }
        [Size(50)]
        public string KontrahentInfo_REGON { get => fKontrahentInfo_REGON; set => SetPropertyValue("KontrahentInfo_REGON", ref fKontrahentInfo_REGON, value); }
        [Size(50)]
        public string KontrahentInfo_PESEL { get => fKontrahentInfo_PESEL; set => SetPropertyValue("KontrahentInfo_PESEL", ref fKontrahentInfo_PESEL, value); }
        [Size(50)]
        public string KontrahentInfo_Telefon { get => fKontrahentInfo_Telefon; set => SetPropertyValue("KontrahentInfo_Telefon", ref fKontrahentInfo_Telefon, value); }
        [Size(255)]
        public string KontrahentInfo_Miasto { get => fKontrahentInfo_Miasto; set => SetPropertyValue("KontrahentInfo_Miasto", ref fKontrahentInfo_Miasto, value); }
        [Size(20)]
        public string KontrahentInfo_KodPocztowy { get => fKontrahentInfo_KodPocztowy; set => SetPropertyValue("KontrahentInfo_KodPocztowy", ref fKontrahentInfo_KodPocztowy, value); }
        [Size(20)]
        public string KontrahentInfo_Przedrostek { get => fKontrahentInfo_Przedrostek; set => SetPropertyValue("KontrahentInfo_Przedrostek", ref fKontrahentInfo_Przedrostek, value); }
        [Size(255)]
        public string KontrahentInfo_Ulica { get => fKontrahentInfo_Ulica; set => SetPropertyValue("KontrahentInfo_Ulica", ref fKontrahentInfo_Ulica, value); }
        [Size(20)]
        public string KontrahentInfo_Dom { get => fKontrahentInfo_Dom; set => SetPropertyValue("KontrahentInfo_Dom", ref fKontrahentInfo_Dom, value); }
        [Size(20)]
        public string KontrahentInfo_Lokal { get => fKontrahentInfo_Lokal; set => SetPropertyValue("KontrahentInfo_Lokal", ref fKontrahentInfo_Lokal, value); }
        [Size(255)]
        public string KontrahentInfo_AdresEmail { get => fKontrahentInfo_AdresEmail; set => SetPropertyValue("KontrahentInfo_AdresEmail", ref fKontrahentInfo_AdresEmail, value); }

        /// <summary>
        /// Not stored: each read goes through the current Kontrahent, so it follows later edits of
        /// that contractor and gives null when no contractor is linked; having no setter, these
        /// stay read-only wherever they are bound.
        /// </summary>
        [NonPersistent]
        public string Kontrahent_Miasto => Kontrahent?.Miasto;
        [NonPersistent]
        public string Kontrahent_KodPocztowy => Kontrahent?.KodPocztowy;
        [NonPersistent]
        public string Kontrahent_NIP => Kontrahent?.NIP;
        [NonPersistent]
        public string Kontrahent_PESEL => Kontrahent?.Pesel;
        [NonPersistent]
        public string Kontrahent_REGON => Kontrahent?.REGON;
        [NonPersistent]
        public string Kontrahent_Telefon => Kontrahent?.Telefon;

        /// <summary>The equipment dictionary entries of the protocol's lines.</summary>
        [Association("PPS_2-PPS_2_SlownikSprzet"), Aggregated]
        public XPCollection<PPS_2_SlownikSprzet> SlownikSprzet =>
            base.GetCollection<PPS_2_SlownikSprzet>("SlownikSprzet");

        /// <summary>The waste dictionary entries of the protocol's lines.</summary>
        [Association("PPS_2-PPS_2_SlownikOdpady"), Aggregated]
        public XPCollection<PPS_2_SlownikOdpady> SlownikOdpady =>
            base.GetCollection<PPS_2_SlownikOdpady>("SlownikOdpady");

        /// <summary>The dictionary entries of the medical-waste collection reports.</summary>
        [Association("PPS_2-xPPS_2_ProtokolyOdbioru"), Aggregated]
        public XPCollection<Allemex.Dokumenty.xPPS_2_ProtokolyOdbioru> SlownikPPS =>
            base.GetCollection<Allemex.Dokumenty.xPPS_2_ProtokolyOdbioru>("SlownikPPS");

        /// <summary>The medical-waste collection report lines of the protocol.</summary>
        [Association("PPS_2-PPS_2_Dokument_ProtokolyOdbioru"), Aggregated]
        public XPCollection<PPS_2_Dokument_ProtokolyOdbioru> Dokumenty =>
            base.GetCollection<PPS_2_Dokument_ProtokolyOdbioru>("Dokumenty");

        /// <summary>
        /// The stored layout of a search look-up of the window (key of that name in section
        /// PPS_2_Okno of program.ini); null when nothing was stored.
        /// </summary>
        public FormUstawienia XtraForm_SearchLookUpEdit_Ustawienia_Get(string Nazwa) =>
            FormUstawienia.Odczytaj("PPS_2_Okno", Nazwa);

        /// <summary>Numbers the document from its series and gives its number.</summary>
        public static string FormatujNumer(Session Sesja, PPS_2 Dokument)
        {
            // The document is passed to its own GenerujNumer, and Numer is read only after that
            // call, so the caller gets whatever number the call left on it.
            Dokument.GenerujNumer(Dokument);
            return Dokument.Numer;
        }

        /// <summary>
        /// The first and last day on which collection reports may be added to the cards: keys
        /// DataOdKPO and DataDoKPO of section PPS of program.ini (no limit when not set).
        /// </summary>
        public static DateTime DataKPO => Data("DataOdKPO", DateTime.MinValue);

        /// <summary>
        /// Upper limit from key DataDoKPO; a missing or unreadable value gives DateTime.MaxValue,
        /// i.e. no upper bound.
        /// </summary>
        public static DateTime DataKPO_Disp => Data("DataDoKPO", DateTime.MaxValue);

        /// <summary>
        /// Display text in the current culture's short date format; with no key set it shows the
        /// fallback date, year 1 here and year 9999 for DataDoKPO.
        /// </summary>
        public static string DataOdKPO => DataKPO.ToShortDateString();

        public static string DataDoKPO => DataKPO_Disp.ToShortDateString();

        /// <summary>
        /// The ini value is read on each access and nothing is cached here; anything that does not
        /// parse as a date in the current culture, null or empty included, gives the fallback Brak.
        /// </summary>
        static DateTime Data(string Klucz, DateTime Brak) =>
            DateTime.TryParse(Allemex.Program.plikIni.ReadValue("PPS", Klucz), out DateTime data) ? data : Brak;
    }
}
