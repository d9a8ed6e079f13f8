// Stand-in for the DevExpress type DevExpress.Data.Filtering.ICustomFunctionOperator: a custom function of criteria.

namespace DevExpress.Data.Filtering
{
    public interface ICustomFunctionOperator
    {
        string Name { get; }
    }
}
