/*
 * Persistent XPO record for one line item of a WniosekDPR, holding waste type, code, KPO number,
 * quantity, unit, process and requested mass. Each setter goes through SetPropertyValue, so XPO
 * records the change before the object is saved. The object is tied to its parent WniosekDPR
 * through a named association.
 */
namespace Allemex.Dokumenty {
    using DevExpress.Xpo;

    using DevExpress.Data.Filtering;


    

    

    [OptimisticLocking(true)]

    public partial class WniosekDPR_Pozycja : XPLiteObject {

        private int fId;

        private string fRodzajOdpadu;

        private string fKodOdpadu;

        private string fNumerKPO;

        private decimal fIloscOdpadu;

        private string fJednostka;

        private bool fGospodarstwoDomowe;

        private string fProces;

        private decimal fMasaWnioskowana;

        private WniosekDPR fWniosekDPR;

        /// <summary>
        /// Binds the object to Session.DefaultSession. Use the session overload to create the item
        /// inside a specific session or unit of work.
        /// </summary>
        public WniosekDPR_Pozycja() : base(Session.DefaultSession) {

        }

        public WniosekDPR_Pozycja(DevExpress.Xpo.Session session) : base(session) {

        }

        public override void AfterConstruction() {

            base.AfterConstruction();

        }

        /// <summary>
        /// Key(true) lets XPO generate the key, so Id stays 0 until the object is first saved.
        /// </summary>
        [Key(true)]

        public int Id {

            get { return fId; }

            // SetPropertyValue stores the value and raises change notification when the value
            // differs, which lets XPO mark the property as modified.
            set { SetPropertyValue<int>("Id", ref fId, value); }

        }

        [DisplayName("Rodzaj odpadu")]

        [Size(512)]

        public string RodzajOdpadu {

            get { return fRodzajOdpadu; }

            set { SetPropertyValue<string>("RodzajOdpadu", ref fRodzajOdpadu, value); }

        }

        /// <summary>
        /// Size sets the column length. Longer strings may be rejected or truncated by the
        /// database.
        /// </summary>
        [Size(255)]

        [DisplayName("Kod odpadu")]

        public string KodOdpadu {

            get { return fKodOdpadu; }

            set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); }

        }

        [DisplayName("Nr KPO")]

        [Size(255)]

        public string NumerKPO {

            get { return fNumerKPO; }

            set { SetPropertyValue<string>("NumerKPO", ref fNumerKPO, value); }

        }

        

        [DisplayName("Ilość odpadów")]
        public decimal IloscOdpadu { get=>fIloscOdpadu; set { SetPropertyValue<decimal>("IloscOdpadu", ref fIloscOdpadu, value); } }

        /// <summary>
        /// Limited to 20 characters in the database column.
        /// </summary>
        [Size(20)]

        public string Jednostka {

            get { return fJednostka; }

            set { SetPropertyValue<string>("Jednostka", ref fJednostka, value); }

        }

        [DisplayName("Odpady pochodzące z gospodarstw domowych")]
        public bool GospodarstwoDomowe { get=>fGospodarstwoDomowe; set { SetPropertyValue<bool>("GospodarstwoDomowe", ref fGospodarstwoDomowe, value); } }

        /// <summary>
        /// Limited to 10 characters in the database column.
        /// </summary>
        [Size(10)]

        public string Proces {

            get { return fProces; }

            set { SetPropertyValue<string>("Proces", ref fProces, value); }

        }

        [DisplayName("Masa wnioskowana")]
        public decimal MasaWnioskowana { get=>fMasaWnioskowana; set { SetPropertyValue<decimal>("MasaWnioskowana", ref fMasaWnioskowana, value); } }

        /// <summary>
        /// The association name must match the one on the collection side in WniosekDPR. Assigning
        /// a parent here adds this item to that parent's collection.
        /// </summary>
        [DisplayName("WniosekDPR")]

        [DevExpress.Xpo.Association("WniosekDPR-WniosekDPR_Pozycja")]
        public WniosekDPR WniosekDPR { get=>fWniosekDPR; set { SetPropertyValue<WniosekDPR>("WniosekDPR", ref fWniosekDPR, value); } }
    }
}
