/*
 * Defines one persistent XPO row describing waste that a dismantling station hands over abroad.
 * The class extends the section VIII transfer type and adds its own key, UUID, station link, waste
 * code fields, a flag with a description for a change from hazardous to non-hazardous status, four
 * decimal quantities split by kind of handling, a country and a CN code. Every setter goes through
 * SetPropertyValue so that XPO tracks changes. The station association ties each row to the
 * station object that owns it.
 */
using DevExpress.Xpo;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// Optimistic locking makes XPO reject a save when another session has changed the row after it
    /// was loaded.
    /// </summary>
    [OptimisticLocking()]
    public class BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieZagranica : BDO_Sprawozdanie_Odpady_Dzial_VIII_Przekazanie, Allemex.Dodatki.Model.IdsObiekt
    {
        /// <summary>
        /// These are backing fields for the persistent properties that follow. They are assigned
        /// only through SetPropertyValue.
        /// </summary>
        private int fId;
        private string fUUID;
        private BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP fStacjaDemontazu;
        private int fKodOdpadu_Identyfikator;
        private string fKodOdpadu_Kod;
        private string fKodOdpadu_Rodzaj;
        private bool fKodEx;
        private string fKodEx_Opis;
        /// <summary>
        /// The status-change flag and its waste-type text are separate fields. Setting the flag
        /// neither fills nor clears the text.
        /// </summary>
        private bool fZmianaNaBezpieczny;
        private string fZmianaNaBezpieczny_RodzajOdpadu;
        /// <summary>
        /// These four quantities are independent decimals. Nothing here sums them or checks them
        /// against one another.
        /// </summary>
        private decimal fPrzekazane_Recykling;
        private decimal fPrzekazane_OdzyskEnergii;
        private decimal fPrzekazane_Odzysk;
        private decimal fPrzekazanie_Unieszkodliwianie;
        /// <summary>
        /// XPO uses this constructor when it creates or loads the row in a specific session.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieZagranica(Session session)
            : base(session) { }
        /// <summary>
        /// The parameterless constructor attaches the object to XPO's default session.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieZagranica()
            : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// Key(true) makes the database generate Id when the row is first saved.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }
        [DisplayName("UUID"), Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
        }
        /// <summary>
        /// XPO matches this end with the station's collection by this exact name, so both sides
        /// must keep the same string.
        /// </summary>
        [DisplayName("StacjaDemontazu"), Association(@"BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP-BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieZagranica")]
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP StacjaDemontazu
        {
            get { return fStacjaDemontazu; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP>(nameof(StacjaDemontazu), ref fStacjaDemontazu, value); }
        }
        [DisplayName("KodOdpadu_Identyfikator")]
        public int KodOdpadu_Identyfikator
        {
            get { return fKodOdpadu_Identyfikator; }
            set { SetPropertyValue<int>(nameof(KodOdpadu_Identyfikator), ref fKodOdpadu_Identyfikator, value); }
        }
        /// <summary>
        /// The code column holds at most 20 characters.
        /// </summary>
        [DisplayName("KodOdpadu_Kod"), Size(20)]
        public string KodOdpadu_Kod
        {
            get { return fKodOdpadu_Kod; }
            set { SetPropertyValue<string>(nameof(KodOdpadu_Kod), ref fKodOdpadu_Kod, value); }
        }
        [DisplayName("KodOdpadu_Rodzaj"), Size(512)]
        public string KodOdpadu_Rodzaj
        {
            get { return fKodOdpadu_Rodzaj; }
            set { SetPropertyValue<string>(nameof(KodOdpadu_Rodzaj), ref fKodOdpadu_Rodzaj, value); }
        }
        [DisplayName("KodEx")]
        public bool KodEx
        {
            get { return fKodEx; }
            set { SetPropertyValue<bool>(nameof(KodEx), ref fKodEx, value); }
        }
        [DisplayName("KodEx_Opis"), Size(512)]
        public string KodEx_Opis
        {
            get { return fKodEx_Opis; }
            set { SetPropertyValue<string>(nameof(KodEx_Opis), ref fKodEx_Opis, value); }
        }
        /// <summary>
        /// The display name gives the full wording that the UI shows for the status-change flag.
        /// </summary>
        [DisplayName("Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne")]
        public bool ZmianaNaBezpieczny
        {
            get { return fZmianaNaBezpieczny; }
            set { SetPropertyValue<bool>(nameof(ZmianaNaBezpieczny), ref fZmianaNaBezpieczny, value); }
        }
        [DisplayName("Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne (Rodzaj odpadu)"), Size(512)]
        public string ZmianaNaBezpieczny_RodzajOdpadu
        {
            get { return fZmianaNaBezpieczny_RodzajOdpadu; }
            set { SetPropertyValue<string>(nameof(ZmianaNaBezpieczny_RodzajOdpadu), ref fZmianaNaBezpieczny_RodzajOdpadu, value); }
        }
        [DisplayName("Przekazane_Recykling")]
        public decimal Przekazane_Recykling
        {
            get { return fPrzekazane_Recykling; }
            set { SetPropertyValue<decimal>(nameof(Przekazane_Recykling), ref fPrzekazane_Recykling, value); }
        }
        [DisplayName("Przekazane_OdzyskEnergii")]
        public decimal Przekazane_OdzyskEnergii
        {
            get { return fPrzekazane_OdzyskEnergii; }
            set { SetPropertyValue<decimal>(nameof(Przekazane_OdzyskEnergii), ref fPrzekazane_OdzyskEnergii, value); }
        }
        [DisplayName("Przekazane_Odzysk")]
        public decimal Przekazane_Odzysk
        {
            get { return fPrzekazane_Odzysk; }
            set { SetPropertyValue<decimal>(nameof(Przekazane_Odzysk), ref fPrzekazane_Odzysk, value); }
        }
        [DisplayName("Przekazanie_Unieszkodliwianie")]
        public decimal Przekazanie_Unieszkodliwianie
        {
            get { return fPrzekazanie_Unieszkodliwianie; }
            set { SetPropertyValue<decimal>(nameof(Przekazanie_Unieszkodliwianie), ref fPrzekazanie_Unieszkodliwianie, value); }
        }

        /// <summary>
        /// This field has no access modifier, so it is private by default, like the fields above.
        /// </summary>
        string fKraj;
        /// <summary>
        /// The fully qualified attribute name resolves to the same XPO DisplayName attribute that
        /// the properties above use unqualified.
        /// </summary>
        [DevExpress.Xpo.DisplayName("Kraj"), Size(100)]
        public string Kraj
        {
            get { return fKraj; }
            set { SetPropertyValue<string>(nameof(Kraj), ref fKraj, value); }
        }

        /// <summary>
        /// KodCN is a free-text column limited to 20 characters, and no format check is done here.
        /// </summary>
        string fKodCN;
        [DevExpress.Xpo.DisplayName("KodCN"), Size(20)]
        public string KodCN
        {
            get { return fKodCN; }
            set { SetPropertyValue<string>(nameof(KodCN), ref fKodCN, value); }
        }
    }
}
