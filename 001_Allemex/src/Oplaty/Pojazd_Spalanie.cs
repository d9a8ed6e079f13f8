/*
 * Persistent XPO record of one purchase entry: invoice number, free-text comment, date, quantity,
 * distance and an optional link to a Pojazd. It also exposes a read-only average, the quantity per
 * 100 units of distance, which is computed on read and not stored.
 */
using DevExpress.Xpo;
using System;

namespace Allemex.Oplaty
{
    /// <summary>
    /// With optimistic locking XPO checks a lock field on save, so a record changed meanwhile
    /// through another session fails to save instead of being overwritten.
    /// </summary>
    [OptimisticLocking(true)]
    public class Pojazd_Spalanie : XPLiteObject
    {
        private int fOId;
        private string fNUmerFaktury;
        private string fKomentarz;
        private DateTime fData;
        private decimal fIlosc;
        private decimal fIloscKM;
        private Pojazd fPojazd;

        public Pojazd_Spalanie()
        {
        }
        public Pojazd_Spalanie(Session session) : base(session)
        {
        }
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// Key(true) lets the database generate the integer key; the property is stored in the
        /// column OID.
        /// </summary>
        [Key(true), Persistent("OID")]
        public int OId
        {
            get { return fOId; }
            set { SetPropertyValue<int>("OId", ref fOId, value); }
        }
        [Size(255)]
        public string NumerFaktury
        {
            get { return fNUmerFaktury; }
            set { SetPropertyValue<string>("NumerFaktury", ref fNUmerFaktury, value); }
        }
        [Size(SizeAttribute.Unlimited)]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue<string>("Komentarz", ref fKomentarz, value); }
        }
        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue<DateTime>("Data", ref fData, value); }
        }
        public decimal Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue<decimal>("Ilosc", ref fIlosc, value); }
        }
        public decimal IloscKM
        {
            get { return fIloscKM; }
            set { SetPropertyValue<decimal>("IloscKM", ref fIloscKM, value); }
        }
        [DisplayName("Średnie spalanie")]
        [NonPersistent()]
        [Delayed()]
        public decimal SrednieSpalanie
        {
            // Example: Ilosc 42 and IloscKM 600 give 42 / 600 * 100 = 7.
            get
            {
                // A zero distance returns 0 instead of dividing, since decimal division by zero
                // would throw; imports that cannot parse a distance therefore show 0 here.
                if (this.IloscKM == 0) return 0;
                return (this.Ilosc / this.IloscKM) * 100;
            }
        }
        /// <summary>
        /// One end of the named association; the grid columns elsewhere read Pojazd.Nazwa and
        /// similar paths through this reference, so they stay empty when it is null.
        /// </summary>
        [Association("Pojazd-Pojazd_Spalanie")]
        public Pojazd Pojazd
        {
            get { return fPojazd; }
            set { SetPropertyValue<Pojazd>("Pojazd", ref fPojazd, value); }
        }
    }
}
