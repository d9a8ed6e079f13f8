/*
 * Keeps one waste row of section XIII as an XPO persistent object. Each property stores its value
 * in a private field and writes it through SetPropertyValue, so XPO records every change and saves
 * it with the session. A row has two separate parent references: a place of business through
 * MiejsceDzialalnosci and an installation through MPD, each on its own association. Masa has no
 * column of its own: it reads and writes MasaOdpadow, so both names share one stored value.
 */
using DevExpress.Xpo;
using Allemex.Dodatki.Model;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// XPO keeps a lock value for each row. Saving a row that another session changed since this
    /// one loaded it raises a locking exception instead of overwriting that change.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_Odpad : BDO_Sprawozdanie_Odpady_Dzial_XIII_Odpad_Masy, IdsObiekt
    {
        int fId;
        /// <summary>
        /// The key is generated when the row is first saved, so a new row reads Id 0 until it is
        /// committed.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }
        string fUUID;
        /// <summary>
        /// The column holds at most 40 characters.
        /// </summary>
        [Size(40)]
        [DisplayName("UUID")]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
        }
        BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD fMiejsceDzialalnosci;
        /// <summary>
        /// This association string must match the one on the parent's collection. XPO pairs the two
        /// ends by this name and keeps them in step, so renaming only one side breaks the link.
        /// </summary>
        [DisplayName("Miejsce działalności")]
        [Association(@"BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD-BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_Odpad")]
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD MiejsceDzialalnosci
        {
            get { return fMiejsceDzialalnosci; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD>(nameof(MiejsceDzialalnosci), ref fMiejsceDzialalnosci, value); }
        }
        /// <summary>
        /// The waste code is kept as three plain columns (identifier, code, kind) rather than as a
        /// reference to another object.
        /// </summary>
        int fKodOdpadu_Identyfikator;
        [DisplayName("KodOdpadu_Identyfikator")]
        public int KodOdpadu_Identyfikator
        {
            get { return fKodOdpadu_Identyfikator; }
            set { SetPropertyValue<int>(nameof(KodOdpadu_Identyfikator), ref fKodOdpadu_Identyfikator, value); }
        }
        string fKodOdpadu_Kod;
        [Size(20)]
        [DisplayName("KodOdpadu_Kod")]
        public string KodOdpadu_Kod
        {
            get { return fKodOdpadu_Kod; }
            set { SetPropertyValue<string>(nameof(KodOdpadu_Kod), ref fKodOdpadu_Kod, value); }
        }
        string fKodOdpadu_Rodzaj;
        [Size(512)]
        [DisplayName("KodOdpadu_Rodzaj")]
        public string KodOdpadu_Rodzaj
        {
            get { return fKodOdpadu_Rodzaj; }
            set { SetPropertyValue<string>(nameof(KodOdpadu_Rodzaj), ref fKodOdpadu_Rodzaj, value); }
        }
        /// <summary>
        /// Nothing in this class ties KodEx_Opis to this flag, so a description is stored even
        /// while the flag is false.
        /// </summary>
        bool fKodEx;
        [DisplayName("KodEx")]
        public bool KodEx
        {
            get { return fKodEx; }
            set { SetPropertyValue<bool>(nameof(KodEx), ref fKodEx, value); }
        }
        string fKodEx_Opis;
        [Size(512)]
        [DisplayName("KodEx_Opis")]
        public string KodEx_Opis
        {
            get { return fKodEx_Opis; }
            set { SetPropertyValue<string>(nameof(KodEx_Opis), ref fKodEx_Opis, value); }
        }
        /// <summary>
        /// As with KodEx, the kind text below is kept whatever this flag says.
        /// </summary>
        bool fZmianaNaBezpieczny;
        [DisplayName("Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne")]
        public bool ZmianaNaBezpieczny
        {
            get { return fZmianaNaBezpieczny; }
            set { SetPropertyValue<bool>(nameof(ZmianaNaBezpieczny), ref fZmianaNaBezpieczny, value); }
        }
        string fZmianaNaBezpieczny_RodzajOdpadu;
        [DisplayName("Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne (Rodzaj odpadu)")]
        [Size(512)]
        public string ZmianaNaBezpieczny_RodzajOdpadu
        {
            get { return fZmianaNaBezpieczny_RodzajOdpadu; }
            set { SetPropertyValue<string>(nameof(ZmianaNaBezpieczny_RodzajOdpadu), ref fZmianaNaBezpieczny_RodzajOdpadu, value); }
        }
        /// <summary>
        /// The three stream flags are independent booleans, and nothing here stops more than one
        /// from being true.
        /// </summary>
        bool fStrumien_Komunalne_Grupa20;
        [DisplayName("Komunalne (grupa 20)")]
        public bool Strumien_Komunalne_Grupa20
        {
            get { return fStrumien_Komunalne_Grupa20; }
            set { SetPropertyValue<bool>(nameof(Strumien_Komunalne_Grupa20), ref fStrumien_Komunalne_Grupa20, value); }
        }
        bool fStrumien_Komunalne_PozaGrupa20;
        [DisplayName("Pochodzące ze strumienia odpadów komunalnych (inne niż grupa 20)")]
        public bool Strumien_Komunalne_PozaGrupa20
        {
            get { return fStrumien_Komunalne_PozaGrupa20; }
            set { SetPropertyValue<bool>(nameof(Strumien_Komunalne_PozaGrupa20), ref fStrumien_Komunalne_PozaGrupa20, value); }
        }
        bool fStrumien_Pozostale;
        [DisplayName("Pozostałe")]
        public bool Strumien_Pozostale
        {
            get { return fStrumien_Pozostale; }
            set { SetPropertyValue<bool>(nameof(Strumien_Pozostale), ref fStrumien_Pozostale, value); }
        }
        decimal fMasaOdpadow;
        /// <summary>
        /// Both masses start at 0 on a new row and are given in Mg, as the display names say.
        /// </summary>
        [DisplayName("Masa odpadów [Mg]")]
        public decimal MasaOdpadow
        {
            get { return fMasaOdpadow; }
            set { SetPropertyValue<decimal>(nameof(MasaOdpadow), ref fMasaOdpadow, value); }
        }
        decimal fSuchaMasaOdpadow;
        [DisplayName("Sucha masa odpadów [Mg]")]
        public decimal SuchaMasaOdpadow
        {
            get { return fSuchaMasaOdpadow; }
            set { SetPropertyValue<decimal>(nameof(SuchaMasaOdpadow), ref fSuchaMasaOdpadow, value); }
        }
        string fProces_Nazwa;
        /// <summary>
        /// The process name column is limited to 10 characters.
        /// </summary>
        [Size(10)]
        [DisplayName("Proces_Nazwa")]
        public string Proces_Nazwa
        {
            get { return fProces_Nazwa; }
            set { SetPropertyValue<string>(nameof(Proces_Nazwa), ref fProces_Nazwa, value); }
        }
        /// <summary>
        /// XPO uses the session constructor when it loads a row, and code uses it to create a row
        /// in a given session.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_Odpad(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_Odpad() : base() { }
        /// <summary>
        /// XPO calls this only for newly created objects, not for loaded ones. No defaults are set
        /// here, so new rows start with 0, false and null.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }

        BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD_Instalacja fMPD;
        /// <summary>
        /// The installation the row was imported under, and the masses
        /// the register gives: the mass (MasaOdpadow); the waste and the other masses are the base's.
        /// </summary>
        [DevExpress.Xpo.DisplayName("MPD"), Association(@"BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD_Instalacja-BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_Odpad")]
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD_Instalacja MPD
        {
            get { return fMPD; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD_Instalacja>(nameof(MPD), ref fMPD, value); }
        }

        /// <summary>
        /// Not stored: this alias goes straight to MasaOdpadow. For example, setting Masa to 2.5
        /// stores 2.5 in MasaOdpadow through its change-tracked setter, and Masa then reads 2.5
        /// back.
        /// </summary>
        [NonPersistent]
        public decimal Masa
        {
            get { return MasaOdpadow; }
            set { MasaOdpadow = value; }
        }

        /// <summary>
        /// A separate stored mass. This class never derives it from MasaOdpadow or keeps the two in
        /// step.
        /// </summary>
        decimal fMasa_WMiejscu;
        [DevExpress.Xpo.DisplayName("Masa_WMiejscu")]
        public decimal Masa_WMiejscu
        {
            get { return fMasa_WMiejscu; }
            set { SetPropertyValue<decimal>(nameof(Masa_WMiejscu), ref fMasa_WMiejscu, value); }
        }
        BDO_RodzajeDzialaniaUnieszkodliwianie fDzialanie;
        /// <summary>
        /// A plain reference without an Association attribute, so XPO keeps no collection of these
        /// rows on the referenced object.
        /// </summary>
        [DevExpress.Xpo.DisplayName("Dzialanie")]
        public BDO_RodzajeDzialaniaUnieszkodliwianie Dzialanie
        {
            get { return fDzialanie; }
            set { SetPropertyValue<BDO_RodzajeDzialaniaUnieszkodliwianie>(nameof(Dzialanie), ref fDzialanie, value); }
        }
    }

}
