// Stand-in for the DevExpress type DevExpress.Xpo.DB.SortingDirection: ascending or descending order.
namespace DevExpress.Xpo.DB
{
    public enum SortingDirection { Ascending, Descending }
}
