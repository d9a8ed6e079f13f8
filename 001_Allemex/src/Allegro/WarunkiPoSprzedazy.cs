using DevExpress.Xpo;

namespace Allemex.Allegro
{
    /// <summary>
    /// A named set of post-sale conditions (returns, complaints, warranty) that an auction account
    /// (KontoAllegro) and an auction (Aukcja) point at. Nazwa is its label in lists.
    /// </summary>
    public class WarunkiPoSprzedazy : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        private string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        public WarunkiPoSprzedazy(Session session) : base(session) { }
        public WarunkiPoSprzedazy() : base() { }

        public override string ToString()
        {
            return Nazwa;
        }
    }
}
