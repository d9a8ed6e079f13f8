/*
 * Defines a stored XPO record for one numbering series of internal waste issue documents, holding
 * its name, its prefix text and the next number to use. Every setter goes through SetPropertyValue
 * so XPO tracks the change, and optimistic locking makes a save fail when another session has
 * changed the same series meanwhile.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A numbering series of internal waste issue documents (xRWOdpady): its name, its prefix and the next number.
    /// </summary>
    [OptimisticLocking(true)]
    public class RWOdpadySeria : XPLiteObject
    {
        int fId;
        string fNazwa;
        string fSeria;
        int fKolejnyNumer;

        public RWOdpadySeria(Session session) : base(session) { }

        /// <summary>
        /// Key(true) lets the database generate Id on first save, so a new series has no Id until
        /// then.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        }

        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue(nameof(Seria), ref fSeria, value); }
        }

        /// <summary>
        /// The next number is only stored here; nothing in this class advances it.
        /// </summary>
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue(nameof(KolejnyNumer), ref fKolejnyNumer, value); }
        }
    }
}
