/*
 * Persistent DevExpress XPO records for two sections of a waste report, each keyed by a
 * database-generated integer and tagged with a fresh GUID string when first created. The two
 * section VI classes keep a waste code, its text, flags and masses, and each belongs to an
 * installation record through a named association. The processed variant copies a subset of these
 * into a view-model object in ToBDO. The section XIII class ties a report, a place of business and
 * a station together and owns two aggregated collections. Its installation subclass points back to
 * it through the matching association name and owns its own waste list.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// One processed-waste row of section VI. Besides the code and mass data it carries three
    /// stream flags, which the generated-waste class does not have. None of these flags takes part
    /// in ToBDO.
    /// </summary>
    public class BDO_Sprawozdanie_Odpady_Dzial_VI_Przetworzone : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
        private int fId;
        /// <summary>
        /// The GUID is stored as text and later sent out as the row's identifier in ToBDO.
        /// </summary>
        private string fUUID;
        /// <summary>
        /// This is the child end of a one-to-many association. XPO pairs it with the installation's
        /// collection by the identical association string, so both attribute strings must stay in
        /// step.
        /// </summary>
        private BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja fInstalacja;
        private string fProces_Nazwa;
        private int fKodOdpadu_Identyfikator;
        private string fKodOdpadu_Kod;
        private string fKodOdpadu_Rodzaj;
        private bool fKodEx;
        private string fKodEx_Opis;
        private bool fZmianaNaBezpieczny;
        private string fZmianaNaBezpieczny_RodzajOdpadu;
        /// <summary>
        /// Decimal masses are passed to ToBDO unchanged, with no rounding or unit conversion. The
        /// target field names state Mg as the unit.
        /// </summary>
        private decimal fMasaOdpadow;
        private decimal fSuchaMasaOdpadow;
        /// <summary>
        /// The three stream flags are independent booleans. Nothing here stops more than one of
        /// them being true at once, or all of them being false.
        /// </summary>
        private bool fStrumien_Komunalne_Grupa20;
        private bool fStrumien_Komunalne_PozaGrupa20;
        private bool fStrumien_Pozostale;

        /// <summary>
        /// This is the constructor XPO and callers use to bind the object to a session. Loading
        /// from the database goes through it without running AfterConstruction.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_VI_Przetworzone(Session session) : base(session) { }

        /// <summary>
        /// The parameterless form leaves the session choice to the XPLiteObject base.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_VI_Przetworzone() : base() { }

        /// <summary>
        /// XPO calls this only for newly created objects, so rows loaded from storage keep their
        /// stored values, UUID included.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // Guid.ToString() gives the 36-character hyphenated form, for example 8-4-4-4-12 hex
            // digits plus four hyphens. That fits within the Size(40) column below.
            fUUID = Guid.NewGuid().ToString();
            fInstalacja = null;
            // The fields are assigned directly, so no change notifications fire during setup.
            // Strings start as empty text rather than null, so a new object never hands ToBDO a
            // null description.
            fProces_Nazwa = "";
            fKodOdpadu_Identyfikator = 0;
            fKodOdpadu_Kod = "";
            fKodOdpadu_Rodzaj = "";
            fKodEx = false;
            fKodEx_Opis = "";
            fZmianaNaBezpieczny = false;
            fZmianaNaBezpieczny_RodzajOdpadu = "";
            fMasaOdpadow = 0;
            fSuchaMasaOdpadow = 0;
            fStrumien_Komunalne_Grupa20 = false;
            fStrumien_Komunalne_PozaGrupa20 = false;
            fStrumien_Pozostale = false;
        }

        /// <summary>
        /// Key(true) makes the database generate Id on the first save. Before that it stays 0, so
        /// it cannot tell unsaved objects apart.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            // SetPropertyValue stores the value, marks the object as changed and raises change
            // notification. Every persistent setter in this document goes through it.
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        [DisplayName("UUID"), Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue(nameof(UUID), ref fUUID, value); }
        }

        [DisplayName("Instalacja"), Association(@"BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja-BDO_Sprawozdanie_Odpady_Dzial_VI_Przetworzone")]
        public BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja Instalacja
        {
            get { return fInstalacja; }
            set { SetPropertyValue(nameof(Instalacja), ref fInstalacja, value); }
        }

        /// <summary>
        /// The Size attributes set the column lengths the schema is created with. Values longer
        /// than that are a concern of the database, not of these setters.
        /// </summary>
        [DisplayName("Proces_Nazwa"), Size(10)]
        public string Proces_Nazwa
        {
            get { return fProces_Nazwa; }
            set { SetPropertyValue(nameof(Proces_Nazwa), ref fProces_Nazwa, value); }
        }

        [DisplayName("KodOdpadu_Identyfikator")]
        public int KodOdpadu_Identyfikator
        {
            get { return fKodOdpadu_Identyfikator; }
            set { SetPropertyValue(nameof(KodOdpadu_Identyfikator), ref fKodOdpadu_Identyfikator, value); }
        }

        [DisplayName("KodOdpadu_Kod"), Size(20)]
        public string KodOdpadu_Kod
        {
            get { return fKodOdpadu_Kod; }
            set { SetPropertyValue(nameof(KodOdpadu_Kod), ref fKodOdpadu_Kod, value); }
        }

        [DisplayName("KodOdpadu_Rodzaj"), Size(512)]
        public string KodOdpadu_Rodzaj
        {
            get { return fKodOdpadu_Rodzaj; }
            set { SetPropertyValue(nameof(KodOdpadu_Rodzaj), ref fKodOdpadu_Rodzaj, value); }
        }

        [DisplayName("KodEx")]
        public bool KodEx
        {
            get { return fKodEx; }
            set { SetPropertyValue(nameof(KodEx), ref fKodEx, value); }
        }

        [DisplayName("KodEx_Opis"), Size(512)]
        public string KodEx_Opis
        {
            get { return fKodEx_Opis; }
            set { SetPropertyValue(nameof(KodEx_Opis), ref fKodEx_Opis, value); }
        }

        /// <summary>
        /// When this flag is set, the paired text below names the waste kind after
        /// reclassification. ToBDO copies the flag and the text independently, without checking
        /// that they agree.
        /// </summary>
        [DisplayName("Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne")]
        public bool ZmianaNaBezpieczny
        {
            get { return fZmianaNaBezpieczny; }
            set { SetPropertyValue(nameof(ZmianaNaBezpieczny), ref fZmianaNaBezpieczny, value); }
        }

        [DisplayName("Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne (Rodzaj odpadu)"), Size(512)]
        public string ZmianaNaBezpieczny_RodzajOdpadu
        {
            get { return fZmianaNaBezpieczny_RodzajOdpadu; }
            set { SetPropertyValue(nameof(ZmianaNaBezpieczny_RodzajOdpadu), ref fZmianaNaBezpieczny_RodzajOdpadu, value); }
        }

        [DisplayName("MasaOdpadow")]
        public decimal MasaOdpadow
        {
            get { return fMasaOdpadow; }
            set { SetPropertyValue(nameof(MasaOdpadow), ref fMasaOdpadow, value); }
        }

        [DisplayName("SuchaMasaOdpadow")]
        public decimal SuchaMasaOdpadow
        {
            get { return fSuchaMasaOdpadow; }
            set { SetPropertyValue(nameof(SuchaMasaOdpadow), ref fSuchaMasaOdpadow, value); }
        }

        [DisplayName("Komunalne (grupa 20)")]
        public bool Strumien_Komunalne_Grupa20
        {
            get { return fStrumien_Komunalne_Grupa20; }
            set { SetPropertyValue(nameof(Strumien_Komunalne_Grupa20), ref fStrumien_Komunalne_Grupa20, value); }
        }

        [DisplayName("Pochodzące ze strumienia odpadów komunalnych (inne niż grupa 20)")]
        public bool Strumien_Komunalne_PozaGrupa20
        {
            get { return fStrumien_Komunalne_PozaGrupa20; }
            set { SetPropertyValue(nameof(Strumien_Komunalne_PozaGrupa20), ref fStrumien_Komunalne_PozaGrupa20, value); }
        }

        [DisplayName("Strumien_Pozostale")]
        public bool Strumien_Pozostale
        {
            get { return fStrumien_Pozostale; }
            set { SetPropertyValue(nameof(Strumien_Pozostale), ref fStrumien_Pozostale, value); }
        }

        /// <summary>
        /// The processed waste in the register's form.
        /// </summary>
        public Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe.SprawozdanieOdpadowe_Dzial_VI_OdpadWytworzony ToBDO()
        {
            // Only eight values are copied. UUID becomes the entry id, and KodOdpadu_Identyfikator
            // is sent as the numeric code id. The process name, the code text, the kind text and
            // the stream flags stay local. The result is a new object each call, so changing it
            // does not touch this record.
            return new Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe.SprawozdanieOdpadowe_Dzial_VI_OdpadWytworzony
            {
                woSection6T1ManagementGeneratedWasteId = UUID,
                wasteCodeId = KodOdpadu_Identyfikator,
                wasteCodeExtended = KodEx,
                wasteCodeExtendedDescription = KodEx_Opis,
                hazardousWasteReclassification = ZmianaNaBezpieczny,
                hazardousWasteReclassificationDescription = ZmianaNaBezpieczny_RodzajOdpadu,
                wasteMassInMgUnit = MasaOdpadow,
                dryWasteMassInMgUnit = SuchaMasaOdpadow
            };
        }
    }

    /// <summary>
    /// The generated-waste counterpart of the class above. It adds the management process text and
    /// a single municipal-waste flag, and it has no conversion method of its own.
    /// </summary>
    public class BDO_Sprawozdanie_Odpady_Dzial_VI_Wytworzone : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
        private int fId;
        private string fUUID;
        private BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja fInstalacja;
        private string fProces_Nazwa;
        private string fSposobZagospodarowania_Proces;
        private int fKodOdpadu_Identyfikator;
        private string fKodOdpadu_Kod;
        private string fKodOdpadu_Rodzaj;
        private bool fKodEx;
        private string fKodEx_Opis;
        private bool fZmianaNaBezpieczny;
        private string fZmianaNaBezpieczny_RodzajOdpadu;
        private decimal fMasaOdpadow;
        private decimal fSuchaMasaOdpadow;
        /// <summary>
        /// A single flag here takes the place of the three stream flags of the processed class.
        /// </summary>
        private bool fOdpadyKomunalne;

        public BDO_Sprawozdanie_Odpady_Dzial_VI_Wytworzone(Session session) : base(session) { }

        public BDO_Sprawozdanie_Odpady_Dzial_VI_Wytworzone() : base() { }

        /// <summary>
        /// It initialises the same fields as the processed class plus the two fields only this
        /// class has. Like there, it runs only for objects created new.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            fUUID = Guid.NewGuid().ToString();
            fInstalacja = null;
            fProces_Nazwa = "";
            fSposobZagospodarowania_Proces = "";
            fKodOdpadu_Identyfikator = 0;
            fKodOdpadu_Kod = "";
            fKodOdpadu_Rodzaj = "";
            fKodEx = false;
            fKodEx_Opis = "";
            fZmianaNaBezpieczny = false;
            fZmianaNaBezpieczny_RodzajOdpadu = "";
            fMasaOdpadow = 0;
            fSuchaMasaOdpadow = 0;
            fOdpadyKomunalne = false;
        }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        [DisplayName("UUID"), Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue(nameof(UUID), ref fUUID, value); }
        }

        [DisplayName("Instalacja"), Association(@"BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja-BDO_Sprawozdanie_Odpady_Dzial_VI_Wytworzone")]
        public BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja Instalacja
        {
            get { return fInstalacja; }
            set { SetPropertyValue(nameof(Instalacja), ref fInstalacja, value); }
        }

        [DisplayName("Proces_Nazwa"), Size(10)]
        public string Proces_Nazwa
        {
            get { return fProces_Nazwa; }
            set { SetPropertyValue(nameof(Proces_Nazwa), ref fProces_Nazwa, value); }
        }

        /// <summary>
        /// Holds at most 10 characters, like Proces_Nazwa. Both are plain strings with no check
        /// against any list of processes.
        /// </summary>
        [DisplayName("SposobZagospodarowania_Proces"), Size(10)]
        public string SposobZagospodarowania_Proces
        {
            get { return fSposobZagospodarowania_Proces; }
            set { SetPropertyValue(nameof(SposobZagospodarowania_Proces), ref fSposobZagospodarowania_Proces, value); }
        }

        [DisplayName("KodOdpadu_Identyfikator")]
        public int KodOdpadu_Identyfikator
        {
            get { return fKodOdpadu_Identyfikator; }
            set { SetPropertyValue(nameof(KodOdpadu_Identyfikator), ref fKodOdpadu_Identyfikator, value); }
        }

        [DisplayName("KodOdpadu_Kod"), Size(20)]
        public string KodOdpadu_Kod
        {
            get { return fKodOdpadu_Kod; }
            set { SetPropertyValue(nameof(KodOdpadu_Kod), ref fKodOdpadu_Kod, value); }
        }

        [DisplayName("KodOdpadu_Rodzaj"), Size(512)]
        public string KodOdpadu_Rodzaj
        {
            get { return fKodOdpadu_Rodzaj; }
            set { SetPropertyValue(nameof(KodOdpadu_Rodzaj), ref fKodOdpadu_Rodzaj, value); }
        }

        [DisplayName("KodEx")]
        public bool KodEx
        {
            get { return fKodEx; }
            set { SetPropertyValue(nameof(KodEx), ref fKodEx, value); }
        }

        [DisplayName("KodEx_Opis"), Size(512)]
        public string KodEx_Opis
        {
            get { return fKodEx_Opis; }
            set { SetPropertyValue(nameof(KodEx_Opis), ref fKodEx_Opis, value); }
        }

        [DisplayName("Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne")]
        public bool ZmianaNaBezpieczny
        {
            get { return fZmianaNaBezpieczny; }
            set { SetPropertyValue(nameof(ZmianaNaBezpieczny), ref fZmianaNaBezpieczny, value); }
        }

        [DisplayName("Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne (Rodzaj odpadu)"), Size(512)]
        public string ZmianaNaBezpieczny_RodzajOdpadu
        {
            get { return fZmianaNaBezpieczny_RodzajOdpadu; }
            set { SetPropertyValue(nameof(ZmianaNaBezpieczny_RodzajOdpadu), ref fZmianaNaBezpieczny_RodzajOdpadu, value); }
        }

        [DisplayName("MasaOdpadow")]
        public decimal MasaOdpadow
        {
            get { return fMasaOdpadow; }
            set { SetPropertyValue(nameof(MasaOdpadow), ref fMasaOdpadow, value); }
        }

        [DisplayName("SuchaMasaOdpadow")]
        public decimal SuchaMasaOdpadow
        {
            get { return fSuchaMasaOdpadow; }
            set { SetPropertyValue(nameof(SuchaMasaOdpadow), ref fSuchaMasaOdpadow, value); }
        }

        [DisplayName("OdpadyKomunalne")]
        public bool OdpadyKomunalne
        {
            get { return fOdpadyKomunalne; }
            set { SetPropertyValue(nameof(OdpadyKomunalne), ref fOdpadyKomunalne, value); }
        }
    }

    /// <summary>
    /// OptimisticLocking(true) switches on XPO's concurrency check for this lightweight class. A
    /// save fails if another session changed the same row since it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
        private int fId;
        private string fUUID;
        private BDO_Sprawozdanie_Odpady fSprawozdanie;
        /// <summary>
        /// A plain reference with no Association attribute. It is stored as a foreign key, and no
        /// collection on the other class lists these rows.
        /// </summary>
        private BDO_Sprawozdanie_Odpady_MPD fMiejsceDzialalnosci;

        public BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD(Session session) : base(session) { }

        public BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD() : base() { }

        /// <summary>
        /// The report, the place of business and Stacja all start unset (the last by default). The
        /// two collections start empty until items are added.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            fUUID = Guid.NewGuid().ToString();
            fSprawozdanie = null;
            fMiejsceDzialalnosci = null;
        }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        [DisplayName("UUID"), Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue(nameof(UUID), ref fUUID, value); }
        }

        [DisplayName("Sprawozdanie"), Association(@"BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD")]
        public BDO_Sprawozdanie_Odpady Sprawozdanie
        {
            get { return fSprawozdanie; }
            set { SetPropertyValue(nameof(Sprawozdanie), ref fSprawozdanie, value); }
        }

        /// <summary>
        /// The display name is shown in editors. The MPD property further down reads and writes
        /// this same field.
        /// </summary>
        [DisplayName("Miejsce działalności")]
        public BDO_Sprawozdanie_Odpady_MPD MiejsceDzialalnosci
        {
            get { return fMiejsceDzialalnosci; }
            set { SetPropertyValue(nameof(MiejsceDzialalnosci), ref fMiejsceDzialalnosci, value); }
        }

        /// <summary>
        /// Aggregated means that deleting this object also deletes the waste rows in the
        /// collection. Its association name differs from the one used by the installations' Odpady,
        /// so the two lists are separate links.
        /// </summary>
        [Aggregated, Association(@"BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD-BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_Odpad")]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_Odpad> Odpady { get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_Odpad>(nameof(Odpady)); } }

        /// <summary>
        /// The place of business under the name the report's import gives it (MiejsceDzialalnosci),
        /// the register's station and the installations with their waste.
        /// </summary>
        [NonPersistent]
        public BDO_Sprawozdanie_Odpady_MPD MPD
        {
            // The getter only forwards, so MPD and MiejsceDzialalnosci always return the same
            // object.
            get { return MiejsceDzialalnosci; }
            // The assignment runs through MiejsceDzialalnosci's setter, so the change is persisted
            // and notified under that property's name. NonPersistent keeps XPO from creating a
            // second column.
            set { MiejsceDzialalnosci = value; }
        }

        /// <summary>
        /// The backing field for a plain reference to a station record. It is not aggregated, so
        /// deleting this object leaves the station in place.
        /// </summary>
        BDO_StacjaDemontazu_Stacja fStacja;
        [DevExpress.Xpo.DisplayName("Stacja")]
        public BDO_StacjaDemontazu_Stacja Stacja
        {
            get { return fStacja; }
            set { SetPropertyValue<BDO_StacjaDemontazu_Stacja>(nameof(Stacja), ref fStacja, value); }
        }

        /// <summary>
        /// Adding an installation to this collection sets that installation's MPD reference through
        /// the paired association, and the reverse holds too. Deleting this object cascades to its
        /// installations, and through their own aggregation to their waste rows.
        /// </summary>
        [Association(@"BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD-BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD_Instalacja"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD_Instalacja> Instalacje
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD_Instalacja>(nameof(Instalacje)); }
        }
    }

    /// <summary>
    /// An installation of the place of business in this section XIII table (import from the register).
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD_Instalacja : BDO_Sprawozdanie_Odpady_Dzial_XIII_MPD_Instalacja
    {
        /// <summary>
        /// The back-reference to the owning section XIII record. Its association string must match
        /// the one on Instalacje exactly, or XPO cannot pair the two ends.
        /// </summary>
        BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD fMPD;
        [DevExpress.Xpo.DisplayName("MPD"), Association(@"BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD-BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD_Instalacja")]
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD MPD
        {
            get { return fMPD; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD>(nameof(MPD), ref fMPD, value); }
        }

        /// <summary>
        /// This is the installation's own waste list, aggregated so it is deleted with the
        /// installation. It is linked under a different association name from the owner's direct
        /// Odpady list.
        /// </summary>
        [Association(@"BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD_Instalacja-BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_Odpad"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_Odpad> Odpady
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_Odpad>(nameof(Odpady)); }
        }

        /// <summary>
        /// The installation's entry as it is sent to the register (its Zatwierdzony flag says whether).
        /// </summary>
        [NonPersistent]
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD_Instalacja WytworzonyUnieszkodliwianie => this;

        /// <summary>
        /// Both constructors defer entirely to the base installation class, which holds the fields
        /// shared with other section XIII installation tables.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD_Instalacja(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD_Instalacja() : base() { }
    }
}
