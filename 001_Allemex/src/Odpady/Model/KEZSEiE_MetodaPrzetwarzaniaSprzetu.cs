/*
 * Stores a processing method of waste equipment as an XPO object. Its key is an integer generated
 * by the database, its symbol is at most 10 characters and its name at most 255.
 */
namespace Allemex.Odpady.Model
{
    using DevExpress.Xpo;

    /// <summary>A processing method of waste equipment (its symbol, e.g. "R.12", "H.6", and name).</summary>
    public class KEZSEiE_MetodaPrzetwarzaniaSprzetu : XPLiteObject
    {
        public KEZSEiE_MetodaPrzetwarzaniaSprzetu(Session session) : base(session) { }
        /// <summary>
        /// No session is passed here, so XPO uses its default session.
        /// </summary>
        public KEZSEiE_MetodaPrzetwarzaniaSprzetu() { }

        private int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        private string fSymbol;
        [Size(10)]
        public string Symbol
        {
            get { return fSymbol; }
            set { SetPropertyValue(nameof(Symbol), ref fSymbol, value); }
        }

        private string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        }
    }
}
