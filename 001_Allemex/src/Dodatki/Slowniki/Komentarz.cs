/*
 * Maps one persistent XPO record holding a single comment text under an integer Id generated by
 * the database, with optimistic locking so XPO detects a row that another session changed since it
 * was loaded.
 */
using DevExpress.Xpo;
 
namespace Allemex.Dodatki.Slowniki
{
    [OptimisticLocking(true)]
    public class Komentarz : XPLiteObject
    {
        public Komentarz(Session session) : base(session) { }
        public Komentarz() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        private int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        private string fTresc;
        /// <summary>
        /// Size(-1) maps Tresc to an unlimited-length text column instead of XPO's default
        /// 100-character limit.
        /// </summary>
        [Size(-1), DisplayName("Treść komentarza")]
        public string Tresc
        {
            get { return fTresc; }
            set { SetPropertyValue("Tresc", ref fTresc, value); }
        }
    }
}
