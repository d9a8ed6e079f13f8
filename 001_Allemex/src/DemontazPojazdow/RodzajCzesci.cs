using DevExpress.Xpo;
using DevExpress.Data.Filtering;
namespace Allemex.DemontazPojazdow
{
    [Persistent("RodzajCzesci")]
    [OptimisticLocking(true)]
    public class RodzajCzesci : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }
        string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }
        public RodzajCzesci()
        {
        }
        public RodzajCzesci(Session session) : base(session)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Shown in lists by its name.
        /// </summary>
        public override string ToString()
        {
            return Nazwa;
        }

        public static XPCollection<RodzajCzesci> GenerujListe(Session Sesja)
        {
            return new XPCollection<RodzajCzesci>(Sesja);
        }
    }
}
