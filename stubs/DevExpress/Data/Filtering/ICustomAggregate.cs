// Stand-in for the DevExpress type DevExpress.Data.Filtering.ICustomAggregate: a custom aggregate of criteria, registered with CriteriaOperator.RegisterCustomAggregate.
using System;

namespace DevExpress.Data.Filtering
{
    public interface ICustomAggregate
    {
        string Name { get; }
        object CreateEvaluationContext();
        bool Process(object context, object[] operands);
        object GetResult(object context);
        Type ResultType(params Type[] operands);
    }
}
