namespace Allemex.Odpady {
    using System;
    using DevExpress.Xpo;
    using DevExpress.Xpo.Metadata;
    using DevExpress.Data.Filtering;
    
    
    /// <summary>
    /// With optimistic locking, XPO refuses to save a row that another session changed after this
    /// one loaded it, and raises a locking exception instead.
    /// </summary>
    [DevExpress.Xpo.OptimisticLockingAttribute(true)]
    public class PrzyjecieDepozytowe_Pozycja_Rozliczona : DevExpress.Xpo.XPLiteObject {
        
        private int fId;
        
        private PrzyjecieDepozytowe fDokument;

        private System.DateTime fDataWystawienia;
        
        private System.DateTime fDataRozliczenia;
        
        private string fNazwaTowaru;
        
        private string fOpis;

        private string fKodOdpadu;

        private decimal fCenaNetto;
        
        private decimal fIloscTowaru;
        
        private decimal fWartoscNetto;
        
        private decimal fStawkaVAT;

        private decimal fWartoscBrutto;
        
        /// <summary>
        /// Without a session argument, XPO places the object in its default session.
        /// </summary>
        public PrzyjecieDepozytowe_Pozycja_Rozliczona() : 
                base() {
        }
        
        public PrzyjecieDepozytowe_Pozycja_Rozliczona(DevExpress.Xpo.Session session) : 
                base(session) {
        }
        
        protected PrzyjecieDepozytowe_Pozycja_Rozliczona(DevExpress.Xpo.Session session, DevExpress.Xpo.Metadata.XPClassInfo classInfo) : 
                base(session, classInfo) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        /// <summary>
        /// Key(true) makes the database generate Id on save, so a new line holds 0 until then.
        /// </summary>
        [Key(true)]
        public int Id {
            get {
                return fId;
            }
            set {
                SetPropertyValue<int>("Id", ref fId, value);
            }
        }
        
        /// <summary>
        /// XPO pairs this reference with the document's collection by this exact association name;
        /// Persistent maps it to the IdDokumentu column.
        /// </summary>
        [Association("PrzyjecieDepozytowe-PrzyjecieDepozytowe_Pozycja_Rozliczona")]
        [Persistent("IdDokumentu")]
        public Allemex.Odpady.PrzyjecieDepozytowe Dokument {
            get {
                return fDokument;
            }
            set {
                SetPropertyValue<PrzyjecieDepozytowe>("Dokument", ref fDokument, value);
            }
        }
        
        public System.DateTime DataWystawienia {
            get {
                return fDataWystawienia;
            }
            set {
                SetPropertyValue<System.DateTime>("DataWystawienia", ref fDataWystawienia, value);
            }
        }
        
        public System.DateTime DataRozliczenia {
            get {
                return fDataRozliczenia;
            }
            set {
                SetPropertyValue<System.DateTime>("DataRozliczenia", ref fDataRozliczenia, value);
            }
        }

        /// <summary>
        /// Size(255) sets the column length, as it does for Opis and KodOdpadu.
        /// </summary>
        [Size(255)]
        public string NazwaTowaru {
            get {
                return fNazwaTowaru;
            }
            set {
                SetPropertyValue<string>("NazwaTowaru", ref fNazwaTowaru, value);
            }
        }

        [Size(255)]
        public string Opis {
            get {
                return fOpis;
            }
            set {
                SetPropertyValue<string>("Opis", ref fOpis, value);
            }
        }

        [Size(255)]
        public string KodOdpadu {
            get {
                return fKodOdpadu;
            }
            set {
                SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value);
            }
        }

        public decimal CenaNetto {
            get {
                return fCenaNetto;
            }
            set {
                SetPropertyValue<decimal>("CenaNetto", ref fCenaNetto, value);
            }
        }
        
        public decimal IloscTowaru {
            get {
                return fIloscTowaru;
            }
            set {
                SetPropertyValue<decimal>("IloscTowaru", ref fIloscTowaru, value);
            }
        }
        
        public decimal WartoscNetto {
            get {
                return fWartoscNetto;
            }
            set {
                SetPropertyValue<decimal>("WartoscNetto", ref fWartoscNetto, value);
            }
        }
        
        public decimal StawkaVAT {
            get {
                return fStawkaVAT;
            }
            set {
                SetPropertyValue<decimal>("StawkaVAT", ref fStawkaVAT, value);
            }
        }

        public decimal WartoscBrutto {
            get {
                return fWartoscBrutto;
            }
            set {
                SetPropertyValue<decimal>("WartoscBrutto", ref fWartoscBrutto, value);
            }
        }
        
        /// <summary>
        /// Recomputes the settled line as an open line does: net is quantity times price, gross is
        /// net times one plus the rate over 100.
        /// </summary>
        public void Przelicz() {
            // Net must be set first, because the next line reads WartoscNetto back. Example: 12
            // units at 2.50 give 30.00 net.
            this.WartoscNetto = this.IloscTowaru * this.CenaNetto;
            // With StawkaVAT 23 the factor is 1 + 0.23 = 1.23, so 30.00 net gives 36.90 gross. A
            // rate of 0 makes gross equal net. No rounding is done here: 7 at 1.99 with rate 8
            // gives 13.93 net and 15.0444 gross.
            this.WartoscBrutto = this.WartoscNetto * (1 + (this.StawkaVAT / 100));
        }
    }
}
