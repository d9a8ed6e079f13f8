/*
 * Holds one waste row of the section XIII reuse table as a flat XPO record under a
 * place-of-business row. It records the waste code and kind, an optional ex-code with its
 * description, and a flag with a waste kind for a hazardous-to-non-hazardous status change. It
 * also records three stream flags, wet and dry mass, a process code and a loss-of-waste-status
 * flag. The parent keeps these rows in an aggregated collection, so they are deleted with it.
 * Every value is a plain column written through SetPropertyValue; the class computes and checks
 * nothing.
 */
namespace Allemex.Dodatki.BDO.Model
{
    using System.ComponentModel;
    using DisplayNameAttribute = DevExpress.Xpo.DisplayNameAttribute;

    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using Allemex.Dodatki.Model;

    /// <summary>
    /// Optimistic locking makes a save throw if the row was changed through another session after
    /// it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_Odpad : XPLiteObject, IdsObiekt
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        string fUUID;
        [DisplayName("UUID"), Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }

        /// <summary>
        /// This is the child end of the parent's Odpady collection, matched by the exact
        /// Association string. Setting it adds the row to that parent's list.
        /// </summary>
        BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD fMiejsceDzialalnosci;
        [DisplayName("MiejsceDzialalnosci"), Association("BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD-BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_Odpad")]
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD MiejsceDzialalnosci
        {
            get { return fMiejsceDzialalnosci; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD>("MiejsceDzialalnosci", ref fMiejsceDzialalnosci, value); }

        }

        /// <summary>
        /// The identifier is an int and starts at 0. It is stored apart from the text code and kind
        /// below, and nothing keeps the three in step.
        /// </summary>
        int fKodOdpadu_Identyfikator;
        [DisplayName("KodOdpadu_Identyfikator")]
        public int KodOdpadu_Identyfikator
        {
            get { return fKodOdpadu_Identyfikator; }
            set { SetPropertyValue<int>("KodOdpadu_Identyfikator", ref fKodOdpadu_Identyfikator, value); }
        }

        string fKodOdpadu_Kod;
        [DisplayName("KodOdpadu_Kod"), Size(20)]
        public string KodOdpadu_Kod
        {
            get { return fKodOdpadu_Kod; }
            set { SetPropertyValue<string>("KodOdpadu_Kod", ref fKodOdpadu_Kod, value); }
        }

        string fKodOdpadu_Rodzaj;
        [DisplayName("KodOdpadu_Rodzaj"), Size(512)]
        public string KodOdpadu_Rodzaj
        {
            get { return fKodOdpadu_Rodzaj; }
            set { SetPropertyValue<string>("KodOdpadu_Rodzaj", ref fKodOdpadu_Rodzaj, value); }
        }

        /// <summary>
        /// KodEx is a flag with a separate description column. Turning the flag off does not clear
        /// KodEx_Opis.
        /// </summary>
        bool fKodEx;
        [DisplayName("KodEx")]
        public bool KodEx
        {
            get { return fKodEx; }
            set { SetPropertyValue<bool>("KodEx", ref fKodEx, value); }
        }

        string fKodEx_Opis;
        [DisplayName("KodEx_Opis"), Size(512)]
        public string KodEx_Opis
        {
            get { return fKodEx_Opis; }
            set { SetPropertyValue<string>("KodEx_Opis", ref fKodEx_Opis, value); }
        }

        /// <summary>
        /// The long Polish DisplayName is the caption shown to users, while the property name stays
        /// the storage name. The waste kind below is only meaningful when this flag is set, but
        /// nothing enforces that.
        /// </summary>
        bool fZmianaNaBezpieczny;
        [DisplayName("Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne")]
        public bool ZmianaNaBezpieczny
        {
            get { return fZmianaNaBezpieczny; }
            set { SetPropertyValue<bool>("ZmianaNaBezpieczny", ref fZmianaNaBezpieczny, value); }
        }

        string fZmianaNaBezpieczny_RodzajOdpadu;
        [DisplayName("Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne (Rodzaj odpadu)"), Size(512)]
        public string ZmianaNaBezpieczny_RodzajOdpadu
        {
            get { return fZmianaNaBezpieczny_RodzajOdpadu; }
            set { SetPropertyValue<string>("ZmianaNaBezpieczny_RodzajOdpadu", ref fZmianaNaBezpieczny_RodzajOdpadu, value); }
        }

        /// <summary>
        /// The three stream flags are independent booleans. Nothing here keeps exactly one of them
        /// true, so any mix of true and false can be stored.
        /// </summary>
        bool fStrumien_Komunalne_Grupa20;
        [DisplayName("Komunalne (grupa 20)")]
        public bool Strumien_Komunalne_Grupa20
        {
            get { return fStrumien_Komunalne_Grupa20; }
            set { SetPropertyValue<bool>("Strumien_Komunalne_Grupa20", ref fStrumien_Komunalne_Grupa20, value); }
        }

        bool fStrumien_Komunalne_PozaGrupa20;
        [DisplayName("Pochodzące ze strumienia odpadów komunalnych (inne niż grupa 20)")]
        public bool Strumien_Komunalne_PozaGrupa20
        {
            get { return fStrumien_Komunalne_PozaGrupa20; }
            set { SetPropertyValue<bool>("Strumien_Komunalne_PozaGrupa20", ref fStrumien_Komunalne_PozaGrupa20, value); }
        }

        bool fStrumien_Pozostale;
        [DisplayName("Pozostałe")]
        public bool Strumien_Pozostale
        {
            get { return fStrumien_Pozostale; }
            set { SetPropertyValue<bool>("Strumien_Pozostale", ref fStrumien_Pozostale, value); }
        }

        /// <summary>
        /// The display names give masses in Mg. The dry mass is a separate column with no check
        /// against the wet mass, and both start at 0.
        /// </summary>
        decimal fMasaOdpadow;
        [DisplayName("Masa odpadów [Mg]")]
        public decimal MasaOdpadow
        {
            get { return fMasaOdpadow; }
            set { SetPropertyValue<decimal>("MasaOdpadow", ref fMasaOdpadow, value); }
        }

        decimal fSuchaMasaOdpadow;
        [DisplayName("Sucha masa odpadów [Mg]")]
        public decimal SuchaMasaOdpadow
        {
            get { return fSuchaMasaOdpadow; }
            set { SetPropertyValue<decimal>("SuchaMasaOdpadow", ref fSuchaMasaOdpadow, value); }
        }

        /// <summary>
        /// Proces holds a process code as text of at most 20 characters. Its value is not validated
        /// here.
        /// </summary>
        string fProces;
        [DisplayName("Proces"), Size(20)]
        public string Proces
        {
            get { return fProces; }
            set { SetPropertyValue<string>("Proces", ref fProces, value); }
        }

        bool fUtrataStatusuOdpadu;
        [DisplayName("UtrataStatusuOdpadu")]
        public bool UtrataStatusuOdpadu
        {
            get { return fUtrataStatusuOdpadu; }
            set { SetPropertyValue<bool>("UtrataStatusuOdpadu", ref fUtrataStatusuOdpadu, value); }
        }

        /// <summary>
        /// AfterConstruction sets no defaults, so a new row starts with false flags, zero numbers
        /// and null strings.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_Odpad(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_Odpad() : base(Session.DefaultSession) { }
        public override void AfterConstruction() {  }
    }
}
