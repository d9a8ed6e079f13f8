using DevExpress.Xpo;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// With locking on, saving an object that another session has changed since it was loaded fails
    /// instead of overwriting that change.
    /// </summary>
    [OptimisticLocking(true)]
    public class NazwaCzesci : XPLiteObject
    {
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public NazwaCzesci()
        {

        }

        public NazwaCzesci(Session session) : base(session)
        {

        }

        int fId;
        /// <summary>
        /// The database generates the key on first save, so new objects should not set Id.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }



        string fNazwa;
        /// <summary>
        /// The column holds at most 255 characters.
        /// </summary>
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            // SetPropertyValue raises the change notification that XPO needs to mark the object as
            // modified.
            set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        }


        public override string ToString()
        {
            return base.ToString();
        }

        public static XPCollection<NazwaCzesci> GenerujListe(Session Sesja)
        {
            return null;
        }
        public static void DodajCzesc(Session Sesja,XPCollection<NazwaCzesci> Katalog, string Nazwa)
        {
        }


        public static void UtworzDomyslne(bool Dodaj)
        {
        }
    }
}
