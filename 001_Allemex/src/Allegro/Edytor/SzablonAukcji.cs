using DevExpress.Xpo;

namespace Allemex.Allegro.Edytor
{
    /// <summary>
    /// Auction description template: a name, the description width, the default flag and the ordered sections
    /// (SzablonAukcji_Sekcja) that the template editor draws and Aukcja.GenerujTresc walks.
    /// </summary>
    [OptimisticLocking(true)]
    public class SzablonAukcji : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(@"Id", ref fId, value); }
        }

        private string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue(@"Nazwa", ref fNazwa, value); }
        }

        private int fSzerokosc;
        public int Szerokosc
        {
            get { return fSzerokosc; }
            set { SetPropertyValue(@"Szerokosc", ref fSzerokosc, value); }
        }

        private bool fDomyslny;
        public bool Domyslny
        {
            get { return fDomyslny; }
            set { SetPropertyValue(@"Domyslny", ref fDomyslny, value); }
        }

        /// <summary>
        /// Sections are owned by the template and deleted with it.
        /// </summary>
        [Association(@"SzablonAukcji-SzablonAukcji_Sekcja"), Aggregated]
        public XPCollection<SzablonAukcji_Sekcja> Sekcje
        {
            get { return GetCollection<SzablonAukcji_Sekcja>(@"Sekcje"); }
        }

        public SzablonAukcji(Session session) : base(session) { }

        public SzablonAukcji() : base() { }

        public override string ToString()
        {
            return Nazwa;
        }
    }
}
