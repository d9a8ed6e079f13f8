using DevExpress.Xpo;

namespace Allemex.Kontrahenci
{
    /// <summary>
    /// A warehouse of the company: its code and name; warehouses marked as unused are skipped by
    /// the VAT RR conversion, which handles the others in Id order.
    /// </summary>
    [Persistent("magazyny")]
    public class Magazyn : XPLiteObject
    {
        public Magazyn() : base() { }
        public Magazyn(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        string fKodMagazynu;
        [Size(50)]
        public string KodMagazynu { get { return fKodMagazynu; } set { SetPropertyValue("KodMagazynu", ref fKodMagazynu, value); } }

        string fNazwaMagazynu;
        [Size(255)]
        public string NazwaMagazynu { get { return fNazwaMagazynu; } set { SetPropertyValue("NazwaMagazynu", ref fNazwaMagazynu, value); } }

        bool fOznaczonyJakoNieUzywany;
        public bool OznaczonyJakoNieUzywany { get { return fOznaczonyJakoNieUzywany; } set { SetPropertyValue("OznaczonyJakoNieUzywany", ref fOznaczonyJakoNieUzywany, value); } }
    }
}
