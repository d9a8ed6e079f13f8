/*
 * Keeps dismantling schemes. A scheme names a vehicle by make, model and production year, carries
 * a price flag, a mass rounding value and the name, waste code and waste kind of the goods used
 * for settlement. It owns two collections of lines. Both are aggregated associations, so XPO saves
 * and deletes the lines together with their scheme. Each collection is tied to the back reference
 * on its line type by the same association name. SchematDemontazu_Czesc is the part line:
 * quantity, piece count, name, kind, position and price per kilogram.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;

namespace Allemex.DemontazPojazdow
{
    [OptimisticLocking(true)]
    public class SchematDemontazu : XPLiteObject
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
        string fOpis;
        [Size(1000)]
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue<string>("Opis", ref fOpis, value); }
        }
        /// <summary>
        /// Holds text of up to 100 characters.
        /// </summary>
        string fUUID;
        [Size(100)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }
        string fMarka;
        [Size(255)]
        public string Marka
        {
            get { return fMarka; }
            set { SetPropertyValue<string>("Marka", ref fMarka, value); }
        }
        string fModel;
        [Size(255)]
        public string Model
        {
            get { return fModel; }
            set { SetPropertyValue<string>("Model", ref fModel, value); }
        }
        /// <summary>
        /// A plain integer year, where zero means none was entered.
        /// </summary>
        int fRokProdukcji;
        public int RokProdukcji
        {
            get { return fRokProdukcji; }
            set { SetPropertyValue<int>("RokProdukcji", ref fRokProdukcji, value); }
        }
        bool fPobierajCeny;
        [DisplayName("Pobieraj ceny")]
        public bool PobierajCeny
        {
            get { return fPobierajCeny; }
            set { SetPropertyValue<bool>("PobierajCeny", ref fPobierajCeny, value); }
        }
        int fZaokraglanieMasy;
        [DisplayName("Zaokrąglanie masy")]
        public int ZaokraglanieMasy
        {
            get { return fZaokraglanieMasy; }
            set { SetPropertyValue<int>("ZaokraglanieMasy", ref fZaokraglanieMasy, value); }
        }
        /// <summary>
        /// Together with the two fields below, this names the goods the scheme is settled as.
        /// </summary>
        string fTowarDoRozliczenia_NazwaTowaru;
        [Size(255)]
        [DisplayName("TowarDoRozliczenia_NazwaTowaru")]
        public string TowarDoRozliczenia_NazwaTowaru
        {
            get { return fTowarDoRozliczenia_NazwaTowaru; }
            set { SetPropertyValue<string>("TowarDoRozliczenia_NazwaTowaru", ref fTowarDoRozliczenia_NazwaTowaru, value); }
        }
        string fTowarDoRozliczenia_KodOdpadu;
        [Size(50)]
        [DisplayName("TowarDoRozliczenia_KodOdpadu")]
        public string TowarDoRozliczenia_KodOdpadu
        {
            get { return fTowarDoRozliczenia_KodOdpadu; }
            set { SetPropertyValue<string>("TowarDoRozliczenia_KodOdpadu", ref fTowarDoRozliczenia_KodOdpadu, value); }
        }
        string fTowarDoRozliczenia_RodzajOdpadu;
        [Size(512)]
        [DisplayName("TowarDoRozliczenia_RodzajOdpadu")]
        public string TowarDoRozliczenia_RodzajOdpadu
        {
            get { return fTowarDoRozliczenia_RodzajOdpadu; }
            set { SetPropertyValue<string>("TowarDoRozliczenia_RodzajOdpadu", ref fTowarDoRozliczenia_RodzajOdpadu, value); }
        }

        public SchematDemontazu()
        {
        }
        public SchematDemontazu(Session session) : base(session)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Waste lines: the association name must match the one on SchematDemontazu_Pozycja's back
        /// reference, or XPO cannot pair the two ends.
        /// </summary>
        [Aggregated]
        [Association("SchematDemontazu-SchematDemontazu_Pozycja")]
        public XPCollection<SchematDemontazu_Pozycja> Odpady { get { return GetCollection<SchematDemontazu_Pozycja>("Odpady"); } }

        /// <summary>
        /// Part lines, paired with SchematDemontazu_Czesc.SchematDemontazu through the same
        /// association name.
        /// </summary>
        [Aggregated]
        [Association("SchematDemontazu-SchematDemontazu_Czesc")]
        public XPCollection<SchematDemontazu_Czesc> Czesci { get { return GetCollection<SchematDemontazu_Czesc>("Czesci"); } }

        /// <summary>
        /// Nazwa "Sedan" and Id 3 give "Schemat demontażu:Sedan (3)", with no space after the
        /// colon.
        /// </summary>
        public override string ToString()
        {
            return "Schemat demontażu:" + Nazwa + " (" + Id.ToString() + ")";
        }

        /// <summary>
        /// Returns every scheme in the given session, unfiltered.
        /// </summary>
        public static XPCollection<SchematDemontazu> GenerujListe(Session Sesja)
        {
            return new XPCollection<SchematDemontazu>(Sesja);
        }
    }

    [OptimisticLocking(true)]
    public class SchematDemontazu_Czesc : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }
        /// <summary>
        /// Setting this reference also places the part in the scheme's Czesci collection, through
        /// the shared association.
        /// </summary>
        SchematDemontazu fSchematDemontazu;
        [Association("SchematDemontazu-SchematDemontazu_Czesc")]
        public SchematDemontazu SchematDemontazu
        {
            get { return fSchematDemontazu; }
            set { SetPropertyValue<SchematDemontazu>("SchematDemontazu", ref fSchematDemontazu, value); }
        }
        /// <summary>
        /// Ilosc is a decimal quantity, while IloscSztuk beside it holds a whole piece count.
        /// </summary>
        decimal fIlosc;
        public decimal Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue<decimal>("Ilosc", ref fIlosc, value); }
        }
        int fIloscSztuk;
        public int IloscSztuk
        {
            get { return fIloscSztuk; }
            set { SetPropertyValue<int>("IloscSztuk", ref fIloscSztuk, value); }
        }
        string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }
        string fRodzaj;
        [Size(255)]
        public string Rodzaj
        {
            get { return fRodzaj; }
            set { SetPropertyValue<string>("Rodzaj", ref fRodzaj, value); }
        }
        string fPolozenie;
        [Size(255)]
        public string Polozenie
        {
            get { return fPolozenie; }
            set { SetPropertyValue<string>("Polozenie", ref fPolozenie, value); }
        }
        /// <summary>
        /// Price per kilogram, shown under the caption "Cena [zł/kg]".
        /// </summary>
        decimal fCenaKg;
        [DisplayName("Cena [zł/kg]")]
        public decimal CenaKg
        {
            get { return fCenaKg; }
            set { SetPropertyValue<decimal>("CenaKg", ref fCenaKg, value); }
        }

        public SchematDemontazu_Czesc()
        {
        }
        public SchematDemontazu_Czesc(Session session) : base(session)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
