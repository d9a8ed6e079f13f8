/*
 * A yearly rate for one kind of ground, persisted by XPO. DodajStawke saves a new rate through its
 * own UnitOfWork on the caller's data layer, which keeps pending changes in the caller's session
 * out of that commit. It then reloads the caller's collection so the new row shows up there.
 */
namespace Allemex.Oplaty
{
    using System.Windows.Forms;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;


    [OptimisticLocking(true)]
    public class WodyOpadowe_Parking_Stawka : XPLiteObject
    {
        public WodyOpadowe_Parking_Stawka(Session session) : base(session) { }

        public WodyOpadowe_Parking_Stawka() { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        int fId;
        /// <summary>
        /// Key(true) lets XPO generate the id on first save.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("ID", ref fId, value); }
        }

        int fRokObowiazywania;
        public int RokObowiazywania
        {
            get { return fRokObowiazywania; }
            set { SetPropertyValue("RokObowiazywania", ref fRokObowiazywania, value); }
        }

        decimal fStawka;
        public decimal Stawka
        {
            get { return fStawka; }
            set { SetPropertyValue("Stawka", ref fStawka, value); }
        }

        string fRodzajTerenu;
        /// <summary>
        /// Size raises this column's limit to 1024 characters.
        /// </summary>
        [Size(1024)]
        public string RodzajTerenu
        {
            get { return fRodzajTerenu; }
            set { SetPropertyValue("RodzajTerenu", ref fRodzajTerenu, value); }
        }

        /// <summary>Stores a rate of the kind of ground for the year in its own unit of work, as GazyPyly_Stawka.DodajStawke does; dane is read again.</summary>
        public static void DodajStawke(Session sesja, XPCollection<WodyOpadowe_Parking_Stawka> dane, string RodzajTerenu, int RokObowiazywania, decimal Stawka)
        {
            using (UnitOfWork uaw = new UnitOfWork(sesja.DataLayer))
            {
                // Creating the object in uaw registers it there, so CommitChanges saves it without
                // any separate Save call.
                new WodyOpadowe_Parking_Stawka(uaw) { RodzajTerenu = RodzajTerenu, RokObowiazywania = RokObowiazywania, Stawka = Stawka };
                uaw.CommitChanges();
            }
            // The reload runs after the commit and after disposal, so the collection reads the
            // stored row back in its own session.
            dane.Reload();
        }

        public static void GenerujStawki() 
        {
          
        }

        public static decimal ZnajdzStawke(int Rok, string RodzajTerenu)
        { 
            return 0.0M;
        }

        public static decimal WyliczOplate(int Rok, bool PelnyRok, string RodzajTerenu, int Pozwolenie, decimal Powierzchnia) 
        { 
            return 0.0M;
        }

    }
}
