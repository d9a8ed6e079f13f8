using DevExpress.Xpo;
using System.Runtime.CompilerServices;

namespace Allemex.Odpady.DemontazPojazdow
{
    /// <summary>
    /// One line of a goods-received document. It holds a copy of the vehicle data (make, model,
    /// year, fuel, power, colour), so the line keeps its values independently of any vehicle
    /// record.
    /// </summary>
    [OptimisticLocking(true)]
    public class PZCzesci_Pozycja : XPLiteObject
    {
        int fId;
        PZCzesci fDokument;
        string fNazwaCzesci;
        MagazynCzesci_Polka fPolka;
        string fRodzajCzesci;
        string fKodKreskowy;
        string fPolozenie;
        string fMarka;
        string fModel;
        string fTyp;
        string fKategoria;
        int fRokProdukcji;
        int fIloscSztuk;
        decimal fMasaSztuki;
        decimal fMasaRazem;
        decimal fCenaKatalogowa;
        decimal fCenaNetto;
        decimal fCenaBrutto;
        string fRodzajPaliwa;
        string fPojemnoscSilnika_Opis;
        int fMocKM;
        decimal fWartoscNetto;
        string fKolor;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PZCzesci_Pozycja(DevExpress.Xpo.Session session) : base(session) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PZCzesci_Pozycja() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction() { base.AfterConstruction(); }

        [Key(true)]
        public int Id
        {
            get { return 0; }
            set { }
        }

        /// <summary>
        /// The other end of PZCzesci.Pozycje. Setting this adds the line to that document's
        /// collection.
        /// </summary>
        [Association("PZCzesci-PZCzesci_Pozycja")]
        public PZCzesci Dokument
        {
            get { return default; }
            set { }
        }

        [Size(255)]
        public string NazwaCzesci
        {
            get { return default; }
            set { }
        }

        /// <summary>
        /// The shelf is a reference to a stored shelf object. Polozenie is free text kept beside
        /// it.
        /// </summary>
        [DisplayName("Półka")]
        public MagazynCzesci_Polka Polka
        {
            get { return default; }
            set { }
        }

        [Size(255)]
        public string RodzajCzesci
        {
            get { return default; }
            set { }
        }

        /// <summary>
        /// The barcode is plain text limited to 255 characters. Nothing here enforces that it is
        /// unique.
        /// </summary>
        [Size(255)]
        public string KodKreskowy
        {
            get { return default; }
            set { }
        }

        [Size(255)]
        public string Polozenie
        {
            get { return default; }
            set { }
        }

        [Size(255)]
        public string Marka
        {
            get { return default; }
            set { }
        }

        [Size(255)]
        public string Model
        {
            get { return default; }
            set { }
        }

        [Size(255)]
        public string Typ
        {
            get { return default; }
            set { }
        }

        [Size(255)]
        public string Kategoria
        {
            get { return default; }
            set { }
        }

        public int RokProdukcji
        {
            get { return 0; }
            set { }
        }

        public int IloscSztuk
        {
            get { return 0; }
            set { }
        }

        /// <summary>
        /// Both the weight per piece and the total weight are stored. For example, 4 pieces at 2.5
        /// kg each give a MasaRazem of 10 kg, but nothing here keeps the two in step.
        /// </summary>
        public decimal MasaSztuki
        {
            get { return default; }
            set { }
        }

        public decimal MasaRazem
        {
            get { return default; }
            set { }
        }

        /// <summary>
        /// The catalogue, net and gross prices are stored separately. No tax rate is held on this
        /// line to derive one from another.
        /// </summary>
        public decimal CenaKatalogowa
        {
            get { return default; }
            set { }
        }

        public decimal CenaNetto
        {
            get { return default; }
            set { }
        }

        public decimal CenaBrutto
        {
            get { return default; }
            set { }
        }

        [Size(255)]
        public string RodzajPaliwa
        {
            get { return default; }
            set { }
        }

        /// <summary>
        /// The engine capacity is stored as a descriptive string, not as a number, so it cannot be
        /// compared numerically.
        /// </summary>
        [Size(255)]
        public string PojemnoscSilnika_Opis
        {
            get { return default; }
            set { }
        }

        public int MocKM
        {
            get { return 0; }
            set { }
        }

        /// <summary>
        /// The net value of the line, for example 4 pieces at a CenaNetto of 50 give 200. It is
        /// stored, not calculated, so it must be updated when the quantity or price changes.
        /// </summary>
        [DisplayName("Wartość netto")]
        public decimal WartoscNetto
        {
            get { return default; }
            set { }
        }

        [Size(255)]
        public string Kolor
        {
            get { return default; }
            set { }
        }
    }
}
