using DevExpress.Xpo;

namespace Allemex.Ustawienia
{
    /// <summary>
    /// A taxpayer named on the company's stamp (xPieczatka.Podatnicy), e.g. for excise returns.
    /// </summary>
    [OptimisticLocking(true)]
    public class xPieczatka_Podatnik : XPLiteObject
    {
        public xPieczatka_Podatnik() : base() { }
        public xPieczatka_Podatnik(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        xPieczatka fPieczatka;
        [Association("xPieczatka-xPieczatka_Podatnik")]
        public xPieczatka Pieczatka { get => fPieczatka; set => SetPropertyValue(nameof(Pieczatka), ref fPieczatka, value); }
    }
}
