using DevExpress.Xpo;

namespace Allemex.DemontazPojazdow
{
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
        [Key(true)]
        public int Id
        {
            get { return fId; }
            // Setting the value through SetPropertyValue lets the session see the change, so a
            // later save writes it.
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }



        string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        }


        public override string ToString()
        {
            return base.ToString();
        }

        public static XPCollection<NazwaCzesci> GenerujListe(Session Sesja)
        {
            // The collection is tied to the given session and holds every stored part name.
            return new XPCollection<NazwaCzesci>(Sesja);
        }
        public static void DodajCzesc(Session Sesja,XPCollection<NazwaCzesci> Katalog, string Nazwa)
        {
            // A blank name, or one already in the catalogue (compared without case), adds nothing.
            if (string.IsNullOrWhiteSpace(Nazwa)) return;
            // Only the incoming name is trimmed, so "  Koło " matches a stored "koło".
            foreach (NazwaCzesci c in Katalog) if (string.Equals(c.Nazwa, Nazwa.Trim(), System.StringComparison.OrdinalIgnoreCase)) return;
            // The name is stored trimmed, which keeps later duplicate checks consistent.
            Katalog.Add(new NazwaCzesci(Sesja) { Nazwa = Nazwa.Trim() });
        }


        public static void UtworzDomyslne(bool Dodaj)
        {
        }
    }
}
