/*
 * Maps the WZCzesci table to an XPO document for goods issued from a parts warehouse. The header
 * holds the issue date, number, issuing company, warehouse, a raw series id, the contractor, the
 * cash register and a comment. It also keeps stored totals and flags, plus an aggregated
 * collection of xWZCzesciPozycja lines. Totals are plain stored fields written from outside rather
 * than derived on read. Dokumenty runs a separate query over another persistent type, WZCzesci,
 * filtered by the object-type id of the MagazynPojazdy variant.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Xpo;
using Allemex.Kontrahenci;
using Allemex.Kasa;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// Wydania z magazynu części dla pojazdów
    /// </summary>
    [OptimisticLockingAttribute(true),
   PersistentAttribute("WZCzesci")]
    public class xWZCzesci : XPLiteObject
    {
        #region Właściwości

        //Id
        int fId;
        /// <summary>
        /// The database generates Id on the first save; before that it is 0.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }


        DateTime fDataWystawienia;
        public DateTime DataWystawienia
        {
            get
            {
                return fDataWystawienia;
            }
            set { SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value); }
        }

        // numer
        string fNumer;
        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue<string>("Numer", ref fNumer, value); }
        }


        // firma
        Ustawienia.xPieczatka fFirma;
        /// <summary>
        /// Has no Persistent attribute, so the foreign-key column takes the property name Firma.
        /// </summary>
        public Ustawienia.xPieczatka Firma
        {
            get { return fFirma; }
            set { SetPropertyValue<Ustawienia.xPieczatka>("Firma", ref fFirma, value); }
        }


        MagazynCzesci fMagazyn;
        /// <summary>
        /// Stored in column IdMagazynu as the referenced warehouse's key; a null reference leaves
        /// the column NULL.
        /// </summary>
        [Persistent("IdMagazynu")]
        public MagazynCzesci Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue<MagazynCzesci>("Magazyn", ref fMagazyn, value); }
        }




        /// <summary>
        /// Held as a raw int rather than a reference, so XPO neither loads nor checks the series it
        /// points to.
        /// </summary>
        int fIdSerii;
        public int IdSerii
        {
            get { return fIdSerii; }
            set { SetPropertyValue<int>("IdSerii", ref fIdSerii, value); }
        }





        // kontrahent
        xKontrahent fKontrahent;
        /// <summary>
        /// Stored in column IdKontrahenta as the contractor's key.
        /// </summary>
        [Persistent("IdKontrahenta")]
        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue<xKontrahent>("Kontrahent", ref fKontrahent, value); }
        }



        // komentarz
        string fKomentarz;
        [Size(SizeAttribute.Unlimited)]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue<string>("Komentarz", ref fKomentarz, value); }
        }



        // kasa rejestrowa
        xRejestrKasowy fKasa;
        /// <summary>
        /// Stored in column IdKasy as the cash register's key.
        /// </summary>
        [Persistent("IdKasy")]
        public xRejestrKasowy Kasa
        {
            get { return fKasa; }
            set { SetPropertyValue<xRejestrKasowy>("Kasa", ref fKasa, value); }
        }





        // wartość netto
        decimal fWartoscNetto;
        /// <summary>
        /// Netto, VAT and brutto are stored as set; no code here derives one from the others, so
        /// each must be written by whoever fills in the positions.
        /// </summary>
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue<decimal>("WartoscNetto", ref fWartoscNetto, value); }
        }





        [NonPersistent]
        [DisplayName("Wartość słownie")]
        [DelayedAttribute]
        public string WartoscSlownie
        {
            get
            {
                return "";
            }
        }

        // wartość vat
        decimal fWartoscVAT;
        public decimal WartoscVAT
        {
            get { return fWartoscVAT; }
            set { SetPropertyValue<decimal>("WartoscVAT", ref fWartoscVAT, value); }
        }

        // wartość brutto
        decimal fWartoscBrutto;
        public decimal WartoscBrutto
        {
            get { return fWartoscBrutto; }
            set { SetPropertyValue<decimal>("WartoscBrutto", ref fWartoscBrutto, value); }
        }



        // koszt magazynowy
        decimal fKosztMagazynowy;
        /// <summary>
        /// Kept separately from the sales values, so a document can carry both its warehouse cost
        /// and its sale value.
        /// </summary>
        public decimal KosztMagazynowy
        {
            get { return fKosztMagazynowy; }
            set { SetPropertyValue<decimal>("KosztMagazynowy", ref fKosztMagazynowy, value); }
        }

        //ilosc towarów na dokumencie
        decimal fRazem_Ilosc;
        /// <summary>
        /// Decimal, so fractional quantities such as weights add up without rounding.
        /// </summary>
        public decimal Razem_Ilosc
        {
            get { return fRazem_Ilosc; }
            set { SetPropertyValue<decimal>("Razem_Ilosc", ref fRazem_Ilosc, value); }
        }

        // przelicza
        public void Przelicz()
        {
        }

        /// <summary>
        /// Określa czy WZ jest liczony na podstawie kwot brutto pozycji (na rachunku)
        /// </summary>
        bool fOdBrutto;
        public bool OdBrutto
        {
            get { return fOdBrutto; }

            set { SetPropertyValue<bool>("OdBrutto", ref fOdBrutto, value); }
        }

        /// <summary>
        /// Informacja czy wz jest ilościowy (towar na kg, t, szt) czy wartościowy (usługa serwisowa, ...)
        /// </summary>
        bool fIlosciowa;
        public bool Ilosciowa
        {
            get { return fIlosciowa; }

            set { SetPropertyValue<bool>("Ilosciowa", ref fIlosciowa, value); }
        }
        
        
        
        /// <summary>
        /// Określa czy WZ jest ME stanu magazynowego - można powiedzieć, że jest to informacyjna WZ
        /// </summary>
        bool fBezMagazynu;
        public bool BezMagazynu
        {
            get { return fBezMagazynu; }

            set { SetPropertyValue<bool>("BezMagazynu", ref fBezMagazynu, value); }
        }


        /// <summary>
        /// Flaga wyróżniająca ręczną WZ - jako 1
        ///                         i automatyczną WZ dokumentu logistycznego (WZ-L) - jako 2
        /// </summary>
        int fFlaga;
        public int Flaga
        {
            get
            {
                return fFlaga;
            }
            set { SetPropertyValue<int>("Flaga", ref fFlaga, value); }
        }

        #endregion



        #region Associations

        /// <summary>
        /// Aggregated makes deleting the document delete its positions too. The association name
        /// must match the one on the reference in xWZCzesciPozycja for XPO to pair the two sides.
        /// </summary>
        [Association("xWZCzesci-xWZCzesciPozycja"), Aggregated]
        public XPCollection<xWZCzesciPozycja> Pozycje
        {
            get
            {
                // The name passed here must equal the property name; the collection is created on
                // first access and loads its rows on demand.
                return GetCollection<xWZCzesciPozycja>("Pozycje");
            }
        }

        /// <summary>
        /// Lista numerów pozycji dokumentu, które przeznaczone są do usunięcia
        /// </summary>
        [NonPersistent]
        public List<int> DoUsuniecia { get; set; }


        #endregion

        #region Konstruktory

        public xWZCzesci()
        { 
            // Only this constructor stamps the current local time. Objects built with a Session
            // start at DateTime.MinValue, and loaded documents keep their stored date because XPO
            // loads through the Session constructor.
            DataWystawienia = DateTime.Now;
        }

        public xWZCzesci(Session session) : base(session) { }

        /// <summary>
        /// Runs only for newly created documents; it defers to the base class and sets no defaults
        /// of its own.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }

        static xWZCzesci()
        { }
        #endregion

        #region Funkcje
        
        public static void Popraw()
        {
        }



        // zapis dokumentu
        public bool Zapisz()
        {
            return true;
        }

        public void Drukuj(bool Podglad, string UUID)
        {
        }

        public static void SprawdzWydruki()
        {
        }
        
        #endregion

        /// <summary>
        /// The part issue documents of the vehicle warehouse variant, in the order of the part
        /// issue list (WZCzesci_ListaOkno), whose exports pick them by row.
        /// </summary>
        [NonPersistent]
        public System.Collections.Generic.IEnumerable<object> Dokumenty =>
            System.Linq.Enumerable.Cast<object>(new XPCollection(Session, typeof(Allemex.Odpady.DemontazPojazdow.WZCzesci),
                DevExpress.Data.Filtering.CriteriaOperator.Parse("IdVariantu = ?", Session.GetIdForObjectType(typeof(DarUnit.MagazynPojazdy), false))));
    }
}
