using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A field of the program's general definitions: under the index of a definition (14: the
    /// waste code of an equipment kind) the key text Opis (for 14: the kind's number) gives the
    /// value Wartosc (for 14: the waste code).
    /// </summary>
    [Persistent("PoleDefinicji")]
    public class PoleDefinicji : XPLiteObject
    {
        int fId;
        int fIndeks;
        string fOpis;
        string fWartosc;

        public PoleDefinicji() : base() { }
        public PoleDefinicji(Session session) : base(session) { }

        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        public int Indeks { get => fIndeks; set => SetPropertyValue(nameof(Indeks), ref fIndeks, value); }

        [Size(255)]
        public string Opis { get => fOpis; set => SetPropertyValue(nameof(Opis), ref fOpis, value); }

        [Size(255)]
        public string Wartosc { get => fWartosc; set => SetPropertyValue(nameof(Wartosc), ref fWartosc, value); }
    }
}
