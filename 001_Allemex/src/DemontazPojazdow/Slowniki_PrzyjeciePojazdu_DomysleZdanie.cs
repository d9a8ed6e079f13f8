/*
 * Maps the Slowniki_PrzyjeciePojazdu_DomysleZdanie table to an XPO object with one unbounded text
 * entry, Tresc, per auto-numbered row. Optimistic locking makes a save fail when another session
 * has changed the row since it was loaded.
 */
using DevExpress.Xpo;

namespace Allemex.DemontazPojazdow
{
    [OptimisticLocking(true)]
    [Persistent("Slowniki_PrzyjeciePojazdu_DomysleZdanie")]
    public class Slowniki_PrzyjeciePojazdu_DomysleZdanie : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }


        string fTresc;
        [Size(SizeAttribute.Unlimited)]
        public string Tresc
        {
            get { return fTresc; }
            set { SetPropertyValue<string>("Tresc", ref fTresc, value); }
        }



        #region XPObject stuff

        public Slowniki_PrzyjeciePojazdu_DomysleZdanie()
        { }

        public Slowniki_PrzyjeciePojazdu_DomysleZdanie(Session session) : base(session) { }

        /// <summary>
        /// Runs only for newly created objects, not loaded ones, and sets nothing, so a new row
        /// starts with a null Tresc.
        /// </summary>
        public override void AfterConstruction() { }

        static Slowniki_PrzyjeciePojazdu_DomysleZdanie()
        { }
        #endregion

    }
}
