/*
 * Describes one auction parameter of a category as an XPO row. It holds the parameter and category
 * ids, a name, whether the parameter is required, field and parameter type codes, a numeric range
 * and free-text value descriptions. TypZwracany translates the parameter type code into a type
 * name and is not stored.
 */
using DevExpress.Xpo;

namespace Allemex.Allegro
{
    [OptimisticLocking(true)]
    public class ParametryAukcji : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        private int fIdParametru;
        public int IdParametru
        {
            get { return fIdParametru; }
            set { SetPropertyValue<int>("IdParametru", ref fIdParametru, value); }
        }

        /// <summary>
        /// This is a plain int, not a reference to a Kategoria object, so no link is loaded or
        /// checked.
        /// </summary>
        private int fIdKategorii;
        public int IdKategorii
        {
            get { return fIdKategorii; }
            set { SetPropertyValue<int>("IdKategorii", ref fIdKategorii, value); }
        }

        private string fNazwa;
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        private bool fObowiazkowy;
        public bool Obowiazkowy
        {
            get { return fObowiazkowy; }
            set { SetPropertyValue<bool>("Obowiazkowy", ref fObowiazkowy, value); }
        }

        private int fTypPola;
        /// <summary>
        /// TypPola is a code with no mapping here, unlike TypParametru, which TypZwracany decodes.
        /// </summary>
        public int TypPola
        {
            get { return fTypPola; }
            set { SetPropertyValue<int>("TypPola", ref fTypPola, value); }
        }

        private int fTypParametru;
        public int TypParametru
        {
            get { return fTypParametru; }
            set { SetPropertyValue<int>("TypParametru", ref fTypParametru, value); }
        }

        [NonPersistent]
        public string TypZwracany
        {
            get
            {
                // Codes 1 to 11 map one to one onto names, so TypParametru 4 gives "INTEGER".
                switch (TypParametru)
                {
                    case 1: return "TEXT";
                    case 2: return "ENUM";
                    case 3: return "FLOAT";
                    case 4: return "INTEGER";
                    case 5: return "BOOLEAN";
                    case 6: return "DATE";
                    case 7: return "DATETIME";
                    case 8: return "DICTIONARY";
                    case 9: return "NUMBER";
                    case 10: return "RANGE";
                    case 11: return "USER";
                }
                // Any other code, including the 0 a new object starts with, yields an empty
                // string.
                return "";
            }
        }

        private decimal fMinWartosc;
        /// <summary>
        /// MinWartosc and MaxWartosc are independent decimals, and nothing here checks that the
        /// minimum is below the maximum.
        /// </summary>
        public decimal MinWartosc
        {
            get { return fMinWartosc; }
            set { SetPropertyValue<decimal>("MinWartosc", ref fMinWartosc, value); }
        }

        private decimal fMaxWartosc;
        public decimal MaxWartosc
        {
            get { return fMaxWartosc; }
            set { SetPropertyValue<decimal>("MaxWartosc", ref fMaxWartosc, value); }
        }

        private string fOpisWartosci;
        /// <summary>
        /// Unlimited size makes XPO map a large text column instead of a fixed-length one, so long
        /// value lists fit.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string OpisWartosci
        {
            get { return fOpisWartosci; }
            set { SetPropertyValue<string>("OpisWartosci", ref fOpisWartosci, value); }
        }

        private string fKonkretneWartosci;
        [Size(SizeAttribute.Unlimited)]
        public string KonkretneWartosci
        {
            get { return fKonkretneWartosci; }
            set { SetPropertyValue<string>("KonkretneWartosci", ref fKonkretneWartosci, value); }
        }

        /// <summary>
        /// The Session overload creates the row in a specific session, while the parameterless one
        /// uses XPO's default session.
        /// </summary>
        public ParametryAukcji(Session session) : base(session) { }
        public ParametryAukcji() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
