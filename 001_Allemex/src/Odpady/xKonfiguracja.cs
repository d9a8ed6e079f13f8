using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A named setting of the waste part stored in the program's database (for example the station
    /// number "NrStacji"); Find reads it by name.
    /// </summary>
    [OptimisticLocking(true)]
    public partial class xKonfiguracja : XPLiteObject
    {
        public xKonfiguracja() { }
        public xKonfiguracja(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        }

        string fWartosc;
        [Size(SizeAttribute.Unlimited)]
        public string Wartosc
        {
            get { return fWartosc; }
            set { SetPropertyValue<string>(nameof(Wartosc), ref fWartosc, value); }
        }

        /// <summary>The setting of this name, or null when it is not set.</summary>
        public static xKonfiguracja Find(string Nazwa)
        {
            return XpoDefault.Session.FindObject<xKonfiguracja>(CriteriaOperator.Parse("Nazwa = ?", Nazwa));
        }
    }
}
