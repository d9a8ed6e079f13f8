using System;
using DevExpress.Xpo;

namespace Allemex.Ustawienia
{
    /// <summary>
    /// The issuing company of a document as it prints: the mark that names its stamp image, the
    /// printer its documents go to (empty or "DOKUMENTY" for none chosen) and whether they print on
    /// a thermal station.
    /// </summary>
    [OptimisticLocking(true), Persistent("Stamp")]
    public class Stamp : XPLiteObject
    {
        public Stamp() : base() { }
        public Stamp(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        string fNazwa;
        [Size(255)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }

        string fOznaczenie;
        [Size(50)]
        public string Oznaczenie { get => fOznaczenie; set => SetPropertyValue(nameof(Oznaczenie), ref fOznaczenie, value); }

        string fDrukarka = "";
        [Size(255)]
        public string Drukarka { get => fDrukarka; set => SetPropertyValue(nameof(Drukarka), ref fDrukarka, value); }

        bool fStacjaTermo;
        public bool StacjaTermo { get => fStacjaTermo; set => SetPropertyValue(nameof(StacjaTermo), ref fStacjaTermo, value); }

        public override string ToString() => Nazwa;
    }
}
