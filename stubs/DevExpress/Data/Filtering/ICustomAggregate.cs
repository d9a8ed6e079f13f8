// Stand-in for the DevExpress type DevExpress.Data.Filtering.ICustomAggregate: a custom aggregate of criteria.

namespace DevExpress.Data.Filtering
{
    public interface ICustomAggregate
    {
        string Name { get; }
    }
}
