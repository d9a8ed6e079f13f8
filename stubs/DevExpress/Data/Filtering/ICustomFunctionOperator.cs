// Stand-in for the DevExpress type DevExpress.Data.Filtering.ICustomFunctionOperator: a custom function of criteria, registered with CriteriaOperator.RegisterCustomFunction and evaluated by name.
using System;

namespace DevExpress.Data.Filtering
{
    public interface ICustomFunctionOperator
    {
        string Name { get; }
        object Evaluate(params object[] operands);
        Type ResultType(params Type[] operands);
    }
}
