using DevExpress.Xpo;

namespace Allemex.Dokumenty
{
    /// <summary>
    /// A kind of payment demand (WezwanieDoZaplaty.Typ): a named entry of a dictionary.
    /// </summary>
    [OptimisticLocking(true)]
    public class WezwanieDoZaplaty_Typ : XPLiteObject
    {
        int fId;
        string fNazwa;

        public WezwanieDoZaplaty_Typ(Session session) : base(session) { }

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
    }
}
