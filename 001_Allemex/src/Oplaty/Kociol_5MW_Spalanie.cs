/*
 * A persistent XPO record of one fuel entry (date, amount, comment) belonging to a single
 * Kociol_5MW, whose ObliczIloscPaliwa adds up Ilosc over the entries whose Data falls in a date
 * range.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;
using System.Xml.Serialization;

namespace Allemex.Oplaty
{
    [OptimisticLocking(true)]
    public class Kociol_5MW_Spalanie : XPLiteObject
    {
        public Kociol_5MW_Spalanie()
            : base() { }
        public Kociol_5MW_Spalanie(Session session)
            : base(session) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        DateTime fData;
        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue("Data", ref fData, value); }
        }

        decimal fIlosc;
        public decimal Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue("Ilosc", ref fIlosc, value); }
        }

        string fKomentarz;
        [Size(255)]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue("Komentarz", ref fKomentarz, value); }
        }

        /// <summary>
        /// The association name must match the one on Kociol_5MW.Spalanie, which ties this field to
        /// that aggregated collection.
        /// </summary>
        [Association("Kociol_5MW-Kociol_5MW_Spalanie")]
        public Kociol_5MW Kociol;
    }

}
