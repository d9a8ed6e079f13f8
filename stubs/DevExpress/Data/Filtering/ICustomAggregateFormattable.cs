// Stand-in for the DevExpress type DevExpress.Data.Filtering.ICustomAggregateFormattable: a custom aggregate that formats itself for a data provider.
using System;

namespace DevExpress.Data.Filtering
{
    public interface ICustomAggregateFormattable : ICustomAggregate
    {
        Type ResultType(params Type[] operands);
        string Format(Type providerType);
    }
}
