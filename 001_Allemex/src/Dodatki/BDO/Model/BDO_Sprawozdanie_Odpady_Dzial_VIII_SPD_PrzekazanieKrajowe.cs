/*
 * Holds, as XPO persistent objects, one section VIII row for waste that a dismantling station
 * handed on within the country. The row carries the waste code and its description, the KodEx and
 * ZmianaNaBezpieczny flags with their texts, and decimal masses split into what the station itself
 * did and what it passed on. The place, day, mass, receiver and end-state rows come from an
 * abstract non-persistent base, and the derived row stores them in its own table. Two in-memory
 * collections, for the start and end state, are created on first read and are never filled from
 * the database.
 */
using DevExpress.Xpo;
using Allemex.Dodatki.Model;
using System.Drawing;

namespace Allemex.Dodatki.BDO.Model {
    /// <summary>
    /// With optimistic locking, XPO keeps a lock value in the row and refuses a save when another
    /// session changed the same row after this one loaded it.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieKrajowe : BDO_Sprawozdanie_Odpady_Dzial_VIII_Przekazanie, IdsObiekt {
        /// <summary>
        /// Each backing field is written only through SetPropertyValue in its property, so XPO sees
        /// the change and marks the object modified. On a new object, numbers start at 0, flags at
        /// false and strings at null.
        /// </summary>
        int fId;
        string fUUID;
        BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP fStacjaDemontazu;
        int fKodOdpadu_Identyfikator;
        string fKodOdpadu_Kod;
        string fKodOdpadu_Rodzaj;
        bool fKodEx;
        string fKodEx_Opis;
        bool fZmianaNaBezpieczny;
        string fZmianaNaBezpieczny_RodzajOdpadu;
        /// <summary>
        /// The masses are decimal, so a value such as 0.125 keeps its exact digits. The code does
        /// not check that the station and handed-on parts add up to MasaWytworzona.
        /// </summary>
        decimal fMasaWytworzona;
        decimal fStacjaDemontazu_Recykling;
        decimal fStacjaDemontazu_OdzyskEnergii;
        decimal fStacjaDemontazu_Odzysk;
        decimal fStacjaDemontazu_Unieszkodliwianie;
        decimal fPrzekazane_Recykling;
        decimal fPrzekazane_OdzyskEnergii;
        decimal fPrzekazane_Odzysk;
        decimal fPrzekazane_Strzepiarka;
        decimal fPrzekazanie_Unieszkodliwianie;

        /// <summary>
        /// XPO uses this constructor when it loads or creates the row, and the row then belongs to
        /// that session.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieKrajowe(Session session) : base(session) { }
        /// <summary>
        /// The parameterless form binds the row to Session.DefaultSession and reaches the base
        /// through its Session constructor.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieKrajowe() : base(Session.DefaultSession) { }

        /// <summary>
        /// XPO calls this only for a newly created object, not for one read from the database, so
        /// defaults for a new row would go after the base call.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        /// <summary>
        /// Key(true) lets the data layer generate the value on the first save, so a new row reads
        /// Id 0 until then.
        /// </summary>
        [Key(true)]
        public int Id {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }


        /// <summary>
        /// Size(40) sets the column width to 40 characters.
        /// </summary>
        [Size(40)]
        [DisplayName("UUID")]
        public string UUID {
            get { return fUUID; }
            set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
        }

        /// <summary>
        /// XPO pairs this reference with the station's collection through this association name, so
        /// both ends must spell it the same way.
        /// </summary>
        [DisplayName("StacjaDemontazu")]
        [Association(@"BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP-BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieKrajowe")]
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP StacjaDemontazu {
            get { return fStacjaDemontazu; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP>(nameof(StacjaDemontazu), ref fStacjaDemontazu, value); }
        }

        [DisplayName("KodOdpadu_Identyfikator")]
        public int KodOdpadu_Identyfikator {
            get { return fKodOdpadu_Identyfikator; }
            set { SetPropertyValue<int>(nameof(KodOdpadu_Identyfikator), ref fKodOdpadu_Identyfikator, value); }
        }

        [DisplayName("KodOdpadu_Kod")]
        [Size(20)]
        public string KodOdpadu_Kod {
            get { return fKodOdpadu_Kod; }
            set { SetPropertyValue<string>(nameof(KodOdpadu_Kod), ref fKodOdpadu_Kod, value); }
        }

        [DisplayName("KodOdpadu_Rodzaj")]
        [Size(512)]
        public string KodOdpadu_Rodzaj {
            get { return fKodOdpadu_Rodzaj; }
            set { SetPropertyValue<string>(nameof(KodOdpadu_Rodzaj), ref fKodOdpadu_Rodzaj, value); }
        }

        [DisplayName("KodEx")]
        public bool KodEx {
            get { return fKodEx; }
            set { SetPropertyValue<bool>(nameof(KodEx), ref fKodEx, value); }
        }

        [DisplayName("KodEx_Opis")]
        [Size(512)]
        public string KodEx_Opis {
            get { return fKodEx_Opis; }
            set { SetPropertyValue<string>(nameof(KodEx_Opis), ref fKodEx_Opis, value); }
        }

        [DisplayName("Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne")]
        public bool ZmianaNaBezpieczny {
            get { return fZmianaNaBezpieczny; }
            set { SetPropertyValue<bool>(nameof(ZmianaNaBezpieczny), ref fZmianaNaBezpieczny, value); }
        }

        [DisplayName("Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne (Rodzaj odpadu)")]
        [Size(512)]
        public string ZmianaNaBezpieczny_RodzajOdpadu {
            get { return fZmianaNaBezpieczny_RodzajOdpadu; }
            set { SetPropertyValue<string>(nameof(ZmianaNaBezpieczny_RodzajOdpadu), ref fZmianaNaBezpieczny_RodzajOdpadu, value); }
        }

        [DisplayName("MasaWytworzona")]
        public decimal MasaWytworzona {
            get { return fMasaWytworzona; }
            set { SetPropertyValue<decimal>(nameof(MasaWytworzona), ref fMasaWytworzona, value); }
        }

        [DisplayName("StacjaDemontazu_Recykling")]
        public decimal StacjaDemontazu_Recykling {
            get { return fStacjaDemontazu_Recykling; }
            set { SetPropertyValue<decimal>(nameof(StacjaDemontazu_Recykling), ref fStacjaDemontazu_Recykling, value); }
        }

        [DisplayName("StacjaDemontazu_OdzyskEnergii")]
        public decimal StacjaDemontazu_OdzyskEnergii {
            get { return fStacjaDemontazu_OdzyskEnergii; }
            set { SetPropertyValue<decimal>(nameof(StacjaDemontazu_OdzyskEnergii), ref fStacjaDemontazu_OdzyskEnergii, value); }
        }

        [DisplayName("StacjaDemontazu_Odzysk")]
        public decimal StacjaDemontazu_Odzysk {
            get { return fStacjaDemontazu_Odzysk; }
            set { SetPropertyValue<decimal>(nameof(StacjaDemontazu_Odzysk), ref fStacjaDemontazu_Odzysk, value); }
        }

        [DisplayName("StacjaDemontazu_Unieszkodliwianie")]
        public decimal StacjaDemontazu_Unieszkodliwianie {
            get { return fStacjaDemontazu_Unieszkodliwianie; }
            set { SetPropertyValue<decimal>(nameof(StacjaDemontazu_Unieszkodliwianie), ref fStacjaDemontazu_Unieszkodliwianie, value); }
        }

        [DisplayName("Przekazane_Recykling")]
        public decimal Przekazane_Recykling {
            get { return fPrzekazane_Recykling; }
            set { SetPropertyValue<decimal>(nameof(Przekazane_Recykling), ref fPrzekazane_Recykling, value); }
        }

        [DisplayName("Przekazane_OdzyskEnergii")]
        public decimal Przekazane_OdzyskEnergii {
            get { return fPrzekazane_OdzyskEnergii; }
            set { SetPropertyValue<decimal>(nameof(Przekazane_OdzyskEnergii), ref fPrzekazane_OdzyskEnergii, value); }
        }

        [DisplayName("Przekazane_Odzysk")]
        public decimal Przekazane_Odzysk {
            get { return fPrzekazane_Odzysk; }
            set { SetPropertyValue<decimal>(nameof(Przekazane_Odzysk), ref fPrzekazane_Odzysk, value); }
        }

        [DisplayName("Przekazane_Strzepiarka")]
        public decimal Przekazane_Strzepiarka {
            get { return fPrzekazane_Strzepiarka; }
            set { SetPropertyValue<decimal>(nameof(Przekazane_Strzepiarka), ref fPrzekazane_Strzepiarka, value); }
        }

        [DisplayName("Przekazanie_Unieszkodliwianie")]
        public decimal Przekazanie_Unieszkodliwianie {
            get { return fPrzekazanie_Unieszkodliwianie; }
            set { SetPropertyValue<decimal>(nameof(Przekazanie_Unieszkodliwianie), ref fPrzekazanie_Unieszkodliwianie, value); }
        }

        /// <summary>
        /// The waste code under the name the report's import gives it (KodOdpadu_Kod).
        /// </summary>
        [NonPersistent]
        public string Kod { get => KodOdpadu_Kod; set => KodOdpadu_Kod = value; }

        /// <summary>
        /// The handed-on waste at the start (StanPoczatkowy) as the report's import builds it: rows of this
        /// section and shredder rows, kept with the row while the session lives.
        /// </summary>
        [NonPersistent]
        public XPCollection<XPLiteObject> StanPoczatkowy => fStanPoczatkowy ?? (fStanPoczatkowy = new XPCollection<XPLiteObject>(Session, false));
        /// <summary>
        /// This field stays null until StanPoczatkowy is first read.
        /// </summary>
        XPCollection<XPLiteObject> fStanPoczatkowy;
    }

    /// <summary>
    /// Waste a dismantling station handed on (section VIII, in the country or abroad) as the
    /// report's import builds it: the place of business, the day, the mass, the receiving company
    /// and the rows at the end.
    /// </summary>
    [NonPersistent]
    public abstract class BDO_Sprawozdanie_Odpady_Dzial_VIII_Przekazanie : XPLiteObject
    {
        /// <summary>
        /// NonPersistent on this abstract base makes XPO store MPD, DataPrzekazania, Ilosc and
        /// Odbiorca in the table of each class that derives from it, not in a table of their own.
        /// </summary>
        string fMPD;
        /// <summary>
        /// Here MPD is a plain string of up to 40 characters, unlike the MPD references on the
        /// section XI to XIII classes.
        /// </summary>
        [DevExpress.Xpo.DisplayName("MPD"), Size(40)]
        public string MPD
        {
            get { return fMPD; }
            set { SetPropertyValue<string>(nameof(MPD), ref fMPD, value); }
        }

        /// <summary>
        /// Until it is set, the date holds DateTime.MinValue, not null.
        /// </summary>
        System.DateTime fDataPrzekazania;
        [DevExpress.Xpo.DisplayName("DataPrzekazania")]
        public System.DateTime DataPrzekazania
        {
            get { return fDataPrzekazania; }
            set { SetPropertyValue<System.DateTime>(nameof(DataPrzekazania), ref fDataPrzekazania, value); }
        }

        decimal fIlosc;
        [DevExpress.Xpo.DisplayName("Ilosc")]
        public decimal Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue<decimal>(nameof(Ilosc), ref fIlosc, value); }
        }

        /// <summary>
        /// The receiving company is held as a reference to a BDO_DaneFirmy object, not as copied
        /// fields.
        /// </summary>
        BDO_DaneFirmy fOdbiorca;
        [DevExpress.Xpo.DisplayName("Odbiorca")]
        public BDO_DaneFirmy Odbiorca
        {
            get { return fOdbiorca; }
            set { SetPropertyValue<BDO_DaneFirmy>(nameof(Odbiorca), ref fOdbiorca, value); }
        }

        /// <summary>
        /// The handed-on waste at the end as the report's import builds it: rows of this section and
        /// shredder rows, kept with the row while the session lives.
        /// </summary>
        [NonPersistent]
        public XPCollection<XPLiteObject> StanKoncowy => fStanKoncowy ?? (fStanKoncowy = new XPCollection<XPLiteObject>(Session, false));
        /// <summary>
        /// This field stays null until StanKoncowy is first read, and after that both the derived
        /// row and the base share the one instance.
        /// </summary>
        XPCollection<XPLiteObject> fStanKoncowy;

        /// <summary>
        /// Only deriving classes can build the base, and the derived row passes its session through
        /// this constructor.
        /// </summary>
        protected BDO_Sprawozdanie_Odpady_Dzial_VIII_Przekazanie(Session session) : base(session) { }
        protected BDO_Sprawozdanie_Odpady_Dzial_VIII_Przekazanie() : base() { }
    }
}
