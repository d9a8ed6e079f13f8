/*
 * Records one part sale as an XPO persistent object whose table is named after the class. It holds
 * the vehicle make, model and year; the part name, kind and description; the quantity, unit net
 * price and stored net value; a sale form code, a date and the issuer. Two read-only
 * non-persistent properties build display text from stored fields: Czesc joins the part fields,
 * and FormaSprzedazy_Opis turns the form code into a label. WartoscNetto is stored rather than
 * computed on read, so it matches price and quantity only after Przelicz is called.
 */
using System;
using DevExpress.Xpo;


namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// With optimistic locking, XPO keeps a version column and rejects a save if the row changed in
    /// the database after this object was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class SprzedazCzesci : XPLiteObject
    {
        int fId;
        /// <summary>
        /// Key(true) lets the database generate Id on the first save; until then it holds the int
        /// default 0.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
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


        int fRokProdukcji;
        public int RokProdukcji
        {
            get { return fRokProdukcji; }
            set { SetPropertyValue<int>("RokProdukcji", ref fRokProdukcji, value); }
        }


        string fCzescNazwa;
        [Size(255)]
        public string CzescNazwa
        {
            get { return fCzescNazwa; }
            set { SetPropertyValue<string>("CzescNazwa", ref fCzescNazwa, value); }
        }
        string fCzescRodzaj;
        [Size(255)]
        public string CzescRodzaj
        {
            get { return fCzescRodzaj; }
            set { SetPropertyValue<string>("CzescRodzaj", ref fCzescRodzaj, value); }
        }
        string fCzescOpis;
        [Size(1000)]
        public string CzescOpis
        {
            get { return fCzescOpis; }
            set { SetPropertyValue<string>("CzescOpis", ref fCzescOpis, value); }
        }

        /// <summary>
        /// Not stored, so no column is created despite the Size attribute, and the text is rebuilt
        /// on every read.
        /// </summary>
        [NonPersistent]
        [Size(SizeAttribute.Unlimited)]
        public string Czesc
        {
            get
            {
                String st;
                // Example: name "Alternator", kind "used" and description "no cracks" give
                // "Alternator, used", a line break, then "no cracks"; an empty or null description
                // drops the second line. A null name or kind concatenates as empty text, so the
                // comma is always present.
                if (!String.IsNullOrEmpty(CzescOpis))
                {
                    st = CzescNazwa + ", " + CzescRodzaj + System.Environment.NewLine + CzescOpis;
                }
                else
                {
                    st = CzescNazwa + ", " + CzescRodzaj;
                }
                return st;
            }
        }


        /// <summary>
        /// Ilość sztuk
        /// </summary>
        int fCzescIloscSztuk;
        public int CzescIloscSztuk
        {
            get { return fCzescIloscSztuk; }
            set { SetPropertyValue<int>("CzescIloscSztuk", ref fCzescIloscSztuk, value); }
        }


        decimal fCzescCenaNetto;
        public decimal CzescCenaNetto
        {
            get { return fCzescCenaNetto; }
            set { SetPropertyValue<decimal>("CzescCenaNetto", ref fCzescCenaNetto, value); }
        }

        decimal fWartoscNetto;
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue("WartoscNetto", ref fWartoscNetto, value); }
        }
        int fFormaSprzedazy;
        public int FormaSprzedazy
        {
            get { return fFormaSprzedazy; }
            set { SetPropertyValue<int>("FormaSprzedazy", ref fFormaSprzedazy, value); }
        }

        [NonPersistent]
        public string FormaSprzedazy_Opis
        {
            get
            {
                // Only codes 0 and 1 have labels; any other value yields an empty string rather
                // than an error.
                switch (FormaSprzedazy)
                {
                    case 0:
                        return "Sprzedaż na części";
                    case 1:
                        return "Sprzedaż w całości";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// A plain DateTime, so an unset sale date reads as DateTime.MinValue, not null.
        /// </summary>
        DateTime fDataSprzedazy;
        public DateTime DataSprzedazy
        {
            get { return fDataSprzedazy; }
            set { SetPropertyValue<DateTime>("DataSprzedazy", ref fDataSprzedazy, value); }
        }

        string fWystawil;
        [Size(255)]
        public string Wystawil
        {
            get { return fWystawil; }
            set { SetPropertyValue<string>("Wystawil", ref fWystawil, value); }
        }

        public void Przelicz()
        {
            // The int quantity is widened to decimal, so nothing is rounded: 12.50 times 4 gives
            // 50.00. Nothing calls this automatically when price or quantity change.
            WartoscNetto = CzescCenaNetto * CzescIloscSztuk;
        }

        #region XPObject stuff

        /// <summary>
        /// The parameterless constructor binds the object to XPO's default session; the Session
        /// overload ties it to a given session or unit of work.
        /// </summary>
        public SprzedazCzesci()
        { }

        public SprzedazCzesci(Session session) : base(session) { }

        /// <summary>
        /// Called only for new objects, and nothing is initialised here, so a new sale starts with
        /// zero quantity and price and form code 0.
        /// </summary>
        public override void AfterConstruction() { }

        static SprzedazCzesci()
        { }
        #endregion

    }
}
