using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A weighing ticket numbering series: its number pattern (see KlongMapowyHelper) and the next
    /// number to hand out in it.
    /// </summary>
    [OptimisticLocking(true)]
    public class KwitWagowy_SeriaNumeracji : XPLiteObject
    {
        private int fId;
        private string fWzorzec;
        private int fKolejnyNumer;

        public KwitWagowy_SeriaNumeracji(Session session) : base(session) { }

        public KwitWagowy_SeriaNumeracji()
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // AfterConstruction runs for newly created objects, not for ones loaded from the
            // database, so only a new series starts at 1.
            KolejnyNumer = 1;
        }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        [Size(255)]
        public string Wzorzec
        {
            get { return fWzorzec; }
            set { SetPropertyValue<string>(nameof(Wzorzec), ref fWzorzec, value); }
        }

        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue<int>(nameof(KolejnyNumer), ref fKolejnyNumer, value); }
        }
    }
}
