using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A route scheme: the pattern a collection route (Trasa) and a collection contract
    /// (UmowaOdbioru) follow.
    /// </summary>
    [OptimisticLocking(true)]
    public class SchematTrasy : XPLiteObject
    {
        int fId;
        string fNazwa;

        public SchematTrasy(Session session) : base(session) { }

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
