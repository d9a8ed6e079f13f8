using DevExpress.Xpo;

namespace Allemex.Kontrahenci.Model
{
    /// <summary>
    /// A PKD code (kind of business activity) assigned to a branch (DefinicjaOddzialu.PKD); the
    /// active one is the branch's main activity.
    /// </summary>
    [OptimisticLocking(true)]
    public class DefinicjaOddzialu_PKD : XPLiteObject
    {
        public DefinicjaOddzialu_PKD() : base() { }
        public DefinicjaOddzialu_PKD(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        DefinicjaOddzialu fOddzial;
        [Association("DefinicjaOddzialu-DefinicjaOddzialu_PKD")]
        public DefinicjaOddzialu Oddzial { get => fOddzial; set => SetPropertyValue(nameof(Oddzial), ref fOddzial, value); }

        /// <summary>The code as entered, e.g. "38.32.Z".</summary>
        string fKodPKD;
        [Size(20)]
        public string KodPKD { get => fKodPKD; set => SetPropertyValue(nameof(KodPKD), ref fKodPKD, value); }

        /// <summary>The code with its description as the BDO dictionary gives it.</summary>
        string fPKD_Kod;
        [Size(512)]
        public string PKD_Kod { get => fPKD_Kod; set => SetPropertyValue(nameof(PKD_Kod), ref fPKD_Kod, value); }

        bool fAktywny;
        public bool Aktywny { get => fAktywny; set => SetPropertyValue(nameof(Aktywny), ref fAktywny, value); }
    }
}
