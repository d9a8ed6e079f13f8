using DevExpress.Xpo;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// The stock of one line of a parts opening-balance document (BO_Czesci_Pozycja) in one parts
    /// warehouse and document series: the quantity BO_Czesci.ZapiszMagazyn posts there.
    /// </summary>
    [Persistent("magazyn_czesci_stan"), OptimisticLocking(true)]
    public class MagazynPojazdy_Stan : XPLiteObject
    {
        private int fId;
        private BO_Czesci_Pozycja fCzescPozycjaPojazdu;
        private MagazynCzesci fMagazyn;
        private decimal fIlosc;
        private string fSeria;

        public MagazynPojazdy_Stan() : base() { }
        public MagazynPojazdy_Stan(Session session) : base(session) { }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        public BO_Czesci_Pozycja CzescPozycjaPojazdu
        {
            get { return fCzescPozycjaPojazdu; }
            set { SetPropertyValue<BO_Czesci_Pozycja>("CzescPozycjaPojazdu", ref fCzescPozycjaPojazdu, value); }
        }

        /// <summary>The document line under the name the stock filters use.</summary>
        [PersistentAlias("CzescPozycjaPojazdu")]
        public BO_Czesci_Pozycja PozycjaDokumentu
        {
            get { return CzescPozycjaPojazdu; }
        }

        public MagazynCzesci Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue<MagazynCzesci>("Magazyn", ref fMagazyn, value); }
        }

        public decimal Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue<decimal>("Ilosc", ref fIlosc, value); }
        }

        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<string>("Seria", ref fSeria, value); }
        }
    }
}
