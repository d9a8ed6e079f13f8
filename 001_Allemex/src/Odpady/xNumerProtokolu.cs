/*
 * Stores a protocol number for one waste intake and one country, with a type and an active flag.
 * Optimistic locking makes XPO keep a lock field on each record. When another session has changed
 * the row since it was loaded, saving throws instead of overwriting it.
 */
using DevExpress.Xpo;
using Allemex.Dodatki.BDO.Model;

namespace Allemex.Odpady
{
    /// <summary>
    /// The protocol number given to a waste intake for a country; the active one of type 0 is the
    /// one printed (PrzyjecieOdpadu.Drukuj).
    /// </summary>
    [OptimisticLocking(true)]
    public class xNumerProtokolu : XPLiteObject
    {
        public xNumerProtokolu() { }
        public xNumerProtokolu(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        bool fAktywny;
        /// <summary>
        /// The class does not keep this flag to one record per intake, so several records may be
        /// active at once.
        /// </summary>
        public bool Aktywny
        {
            get { return fAktywny; }
            set { SetPropertyValue<bool>(nameof(Aktywny), ref fAktywny, value); }
        }

        int fTyp;
        public int Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<int>(nameof(Typ), ref fTyp, value); }
        }

        BDO_Kraj fKraj;
        public BDO_Kraj Kraj
        {
            get { return fKraj; }
            set { SetPropertyValue<BDO_Kraj>(nameof(Kraj), ref fKraj, value); }
        }

        PrzyjecieOdpadu fPrzyjecieOdpadu;
        public PrzyjecieOdpadu PrzyjecieOdpadu
        {
            get { return fPrzyjecieOdpadu; }
            set { SetPropertyValue<PrzyjecieOdpadu>(nameof(PrzyjecieOdpadu), ref fPrzyjecieOdpadu, value); }
        }

        string fNumerProtokolu;
        /// <summary>
        /// The column holds at most 100 characters.
        /// </summary>
        [Size(100)]
        public string NumerProtokolu
        {
            get { return fNumerProtokolu; }
            set { SetPropertyValue<string>(nameof(NumerProtokolu), ref fNumerProtokolu, value); }
        }
    }
}
