/*
 * Persists a document series through XPO, with each setter going through SetPropertyValue so the
 * session tracks changes; ToString shows the name.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>A document series of the waste opening balances (BOOdpady.Seria): its name, prefix and next number.</summary>
    public class BOOdpady_SeriaDokumentow : XPLiteObject
    {
        public BOOdpady_SeriaDokumentow() { }
        public BOOdpady_SeriaDokumentow(Session session) : base(session) { }

        int fId;
        /// <summary>
        /// Key(true) lets the database generate the Id when the record is first saved.
        /// </summary>
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); } }

        string fSeria;
        [Size(50)]
        public string Seria { get { return fSeria; } set { SetPropertyValue(nameof(Seria), ref fSeria, value); } }

        int fKolejnyNumer;
        /// <summary>
        /// Nothing in this class advances the number.
        /// </summary>
        public int KolejnyNumer { get { return fKolejnyNumer; } set { SetPropertyValue(nameof(KolejnyNumer), ref fKolejnyNumer, value); } }

        /// <summary>
        /// Returns null when no name is set.
        /// </summary>
        public override string ToString() => Nazwa;
    }
}
