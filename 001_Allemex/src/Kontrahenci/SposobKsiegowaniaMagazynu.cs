using DevExpress.Xpo;

namespace Allemex.Kontrahenci
{
    /// <summary>
    /// A method by which a branch books its stock (DefinicjaOddzialu.SposobKsiegowaniaMagazynu),
    /// known by its Id.
    /// </summary>
    [OptimisticLocking(true)]
    public class SposobKsiegowaniaMagazynu : XPLiteObject
    {
        public SposobKsiegowaniaMagazynu() { }
        public SposobKsiegowaniaMagazynu(Session session) : base(session) { }

        int fId;
        [Key]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }
    }
}
