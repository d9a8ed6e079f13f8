// Stand-in for DevExpress.Xpo.BusinessObjectBase, as the program calls it: EqualsAsIs, the
// comparison that finds a business object in a list as the very same object (no value equality).
namespace DevExpress.Xpo
{
    public static class BusinessObjectBase
    {
        public static bool EqualsAsIs(object Pierwszy, object Drugi) => ReferenceEquals(Pierwszy, Drugi);
    }
}
