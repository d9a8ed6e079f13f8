using DevExpress.Xpo;

namespace Allemex.Odpady.DemontazPojazdow
{
    /// <summary>
    /// A feature a part can be described by (make, model, engine, ...): its code, which listing
    /// templates name as "[Kod]", its full name for the feature table, and the indent it is shown
    /// with there (Offset spaces, when ShowOffset).
    /// </summary>
    [OptimisticLocking(true)]
    public class MagazynPojazdy_Cecha : XPLiteObject
    {
        int fId;
        string fKod;
        string fNazwaPelna;
        bool fShowOffset;
        int fOffset;

        public MagazynPojazdy_Cecha(Session session) : base(session) { }
        public MagazynPojazdy_Cecha() { }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        [Size(255)]
        public string Kod
        {
            get { return fKod; }
            set { SetPropertyValue(nameof(Kod), ref fKod, value); }
        }

        [Size(255)]
        public string NazwaPelna
        {
            get { return fNazwaPelna; }
            set { SetPropertyValue(nameof(NazwaPelna), ref fNazwaPelna, value); }
        }

        public bool ShowOffset
        {
            get { return fShowOffset; }
            set { SetPropertyValue(nameof(ShowOffset), ref fShowOffset, value); }
        }

        public int Offset
        {
            get { return fOffset; }
            set { SetPropertyValue(nameof(Offset), ref fOffset, value); }
        }

        public override string ToString() { return NazwaPelna; }
    }

    /// <summary>
    /// The value one part has for one feature (MagazynPojazdy_Czesci.Cechy). Kod is the feature's
    /// code, for the placeholders of the listing texts.
    /// </summary>
    [OptimisticLocking(true)]
    public class MagazynPojazdy_Czesci_Cechy : XPLiteObject
    {
        int fId;
        MagazynPojazdy_Czesci fCzesc;
        MagazynPojazdy_Cecha fCecha;
        string fWartosc;

        public MagazynPojazdy_Czesci_Cechy(Session session) : base(session) { }
        public MagazynPojazdy_Czesci_Cechy() { }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        [Association("MagazynPojazdy_Czesci-MagazynPojazdy_Czesci_Cechy")]
        public MagazynPojazdy_Czesci Czesc
        {
            get { return fCzesc; }
            set { SetPropertyValue(nameof(Czesc), ref fCzesc, value); }
        }

        public MagazynPojazdy_Cecha Cecha
        {
            get { return fCecha; }
            set { SetPropertyValue(nameof(Cecha), ref fCecha, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Wartosc
        {
            get { return fWartosc; }
            set { SetPropertyValue(nameof(Wartosc), ref fWartosc, value); }
        }

        [NonPersistent]
        public string Kod
        {
            get { return Cecha == null ? null : Cecha.Kod; }
        }
    }
}
