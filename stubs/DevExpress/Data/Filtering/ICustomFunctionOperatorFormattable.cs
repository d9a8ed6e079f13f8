// Stand-in for the DevExpress type DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable: a custom function that formats itself for a data provider.
using System;

namespace DevExpress.Data.Filtering
{
    public interface ICustomFunctionOperatorFormattable : ICustomFunctionOperator
    {
        Type ResultType(params Type[] operands);
        string Format(Type providerType);
    }
}
