// Stand-in for the DevExpress registration of custom functions, DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction/RegisterCustomAggregate: the registered functions and aggregates are kept for the whole process (static extension members, because the stand-in's CriteriaOperator does not declare them).
using System.Collections.Generic;
using DevExpress.Data.Filtering;

namespace DevExpress.DataAccess.ExpressionEditor
{
    public static class CustomFunctionRegistration
    {
        static readonly Dictionary<string, ICustomFunctionOperator> functions = new Dictionary<string, ICustomFunctionOperator>();
        static readonly Dictionary<string, ICustomAggregate> aggregates = new Dictionary<string, ICustomAggregate>();

        extension(CriteriaOperator)
        {
            public static void RegisterCustomFunction(ICustomFunctionOperator function)
            {
                lock (functions)
                    functions[function.Name] = function;
            }
            public static void RegisterCustomAggregate(ICustomAggregate aggregate)
            {
                lock (aggregates)
                    aggregates[aggregate.Name] = aggregate;
            }
        }
    }
}
