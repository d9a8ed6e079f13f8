using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Settings record of a building site, made when the site is added from the sites list.
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("Budowa_Ustawienia")]
    public class Budowa_Ustawienia : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        public Budowa_Ustawienia() : base() { }
        public Budowa_Ustawienia(Session session) : base(session) { }
    }
}
