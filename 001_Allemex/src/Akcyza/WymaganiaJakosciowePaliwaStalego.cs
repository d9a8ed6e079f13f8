using DevExpress.Xpo;

namespace Allemex.Akcyza
{
    /// <summary>
    /// Quality requirements a solid fuel certificate refers to: a name and a description. The
    /// certificate's window fills the fuel kind from the chosen row (Id 1 year-round fuel, Id 2
    /// seasonal pellet, other rows straw pellet).
    /// </summary>
    [OptimisticLocking(true)]
    public class WymaganiaJakosciowePaliwaStalego : XPLiteObject
    {
        int fId;
        string fNazwa;
        string fOpis;

        public WymaganiaJakosciowePaliwaStalego(Session session) : base(session) { }
        public WymaganiaJakosciowePaliwaStalego() : base() { }

        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }

        [Size(255), DisplayName("Nazwa")]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); } }

        [Size(SizeAttribute.Unlimited), DisplayName("Opis")]
        public string Opis { get { return fOpis; } set { SetPropertyValue<string>("Opis", ref fOpis, value); } }

        public override string ToString() => Nazwa;
    }

    /// <summary>
    /// A value the entrepreneur declares on solid fuel certificates: its number and name.
    /// </summary>
    [OptimisticLocking(true)]
    public class SwiadectwoJakosciPaliw_WartoscPrzedsiebiorcy : XPLiteObject
    {
        int fId;
        string fNumer;
        string fNazwa;

        public SwiadectwoJakosciPaliw_WartoscPrzedsiebiorcy(Session session) : base(session) { }
        public SwiadectwoJakosciPaliw_WartoscPrzedsiebiorcy() : base() { }

        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }

        [Size(50), DisplayName("Numer")]
        public string Numer { get { return fNumer; } set { SetPropertyValue<string>("Numer", ref fNumer, value); } }

        [Size(255), DisplayName("Nazwa")]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); } }

        public override string ToString() => Nazwa;
    }
}
