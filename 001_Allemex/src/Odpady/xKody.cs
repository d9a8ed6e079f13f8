/*
 * Maps a waste product record to the "kody" table through XPO. Every setter goes through
 * SetPropertyValue, so the session sees each change and saves it.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>A waste product of the products dictionary: its number, its name, and whether it is the default one.</summary>
    [Persistent("kody")]
    public class xKody : XPLiteObject
    {
        public xKody() : base() { }
        public xKody(Session session) : base(session) { }

        int fId;
        /// <summary>
        /// Key(true) lets the database generate Id when the record is first saved, so a new object
        /// still holds 0 before then.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        string fNumer;
        [Size(50)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue("Numer", ref fNumer, value); }
        }

        string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }

        bool fDomyslny;
        /// <summary>
        /// The class does not keep this flag to a single record, so any number of records may carry
        /// it.
        /// </summary>
        public bool Domyslny
        {
            get { return fDomyslny; }
            set { SetPropertyValue("Domyslny", ref fDomyslny, value); }
        }
    }
}
