using DevExpress.Xpo;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// A row of the database view of the KEZSEiE equipment groups, as the transfer protocol window
    /// (ProtokolPrzekazania_OF_Okno) reads it: the group, its waste and its current piece count.
    /// </summary>
    [Persistent("Widok_KEZSEiE_GrupaSprzetu")]
    public class Widok_KEZSEiE_GrupaSprzetu : XPLiteObject
    {
        public Widok_KEZSEiE_GrupaSprzetu() { }
        public Widok_KEZSEiE_GrupaSprzetu(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        string fGrupa;
        public string Grupa { get => fGrupa; set => SetPropertyValue(nameof(Grupa), ref fGrupa, value); }
        string fKodOdpadu;
        public string KodOdpadu { get => fKodOdpadu; set => SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }
        string fRodzajOdpadu;
        public string RodzajOdpadu { get => fRodzajOdpadu; set => SetPropertyValue(nameof(RodzajOdpadu), ref fRodzajOdpadu, value); }
        decimal fAktulnaLiczbaSztuk;
        public decimal AktulnaLiczbaSztuk { get => fAktulnaLiczbaSztuk; set => SetPropertyValue(nameof(AktulnaLiczbaSztuk), ref fAktulnaLiczbaSztuk, value); }
        string fMiara;
        public string Miara { get => fMiara; set => SetPropertyValue(nameof(Miara), ref fMiara, value); }
        string fMetoda;
        public string Metoda { get => fMetoda; set => SetPropertyValue(nameof(Metoda), ref fMetoda, value); }
    }
}
