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
        bool fArchiwum;
        public bool Archiwum
        {
            get { return fArchiwum; }
            set { SetPropertyValue<bool>("Archiwum", ref fArchiwum, value); }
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

        /// <summary>The key under the name the catalogue windows use.</summary>
        [NonPersistent]
        public int id
        {
            get { return Id; }
        }

        RodzajCzesci zaladowany;

        /// <summary>
        /// Takes the stored kind with this key as the one this object stands for (its key and
        /// name are copied here); Usun then deletes that stored kind. An unknown key leaves the
        /// object empty.
        /// </summary>
        public void Zaladuj(int id)
        {
            zaladowany = Session.GetObjectByKey<RodzajCzesci>(id);
            if (zaladowany == null || zaladowany == this) return;
            Nazwa = zaladowany.Nazwa;
        }

        /// <summary>Deletes the stored kind this object was loaded from, at once; this copy is never saved.</summary>
        public void Usun()
        {
            Session.Delete(this);
            if (zaladowany == null || zaladowany == this) return;
            Session.Delete(zaladowany);
            (Session as UnitOfWork)?.CommitChanges();
        }

        public static XPCollection<RodzajCzesci> GenerujListe(Session Sesja)
        {
            return new XPCollection<RodzajCzesci>(Sesja);
        }
    }
}
