/*
 * A fleet vehicle stored through XPO, keyed by an integer Id and holding its registration number
 * of up to 255 characters.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady.Model
{
    /// <summary>A vehicle of the company's own fleet that municipal waste is collected with.</summary>
    public class Pojazd_Tabor : XPLiteObject
    {
        int fId;
        string fNumerRejestracyjny;
        public Pojazd_Tabor(Session session) : base(session) { }
        public Pojazd_Tabor() : base() { }

        /// <summary>
        /// Key(true) lets XPO generate the Id when the row is first saved.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        /// <summary>
        /// Oid returns the same value as Id.
        /// </summary>
        public int Oid => Id;

        [Size(255)]
        public string NumerRejestracyjny
        {
            get { return fNumerRejestracyjny; }
            set { SetPropertyValue<string>(nameof(NumerRejestracyjny), ref fNumerRejestracyjny, value); }
        }
    }
}
