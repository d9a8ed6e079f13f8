// Stand-in for the DevExpress type DevExpress.XtraReports.Design.Extensibility.VSCustomItemLoader: finds the custom functions, aggregates and report controls among the designed project's types.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Entity.ProjectModel;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Design.Extensibility
{
    public static class VSCustomItemLoader
    {
        static IEnumerable<Type> Types(ISolutionTypesProvider provider) =>
            provider.ActiveProjectTypes.SelectMany(a => a.TypesInfo).Select(t => t.ResolveType()).Where(t => t != null && t.IsClass && !t.IsAbstract);
        static IEnumerable<T> Create<T>(ISolutionTypesProvider provider) =>
            Types(provider).Where(t => typeof(T).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null).Select(t => (T)Activator.CreateInstance(t));
        public static IEnumerable<ICustomFunctionOperator> GetCustomFunctions(ISolutionTypesProvider provider) => Create<ICustomFunctionOperator>(provider);
        public static IEnumerable<ICustomAggregate> GetCustomAggregates(ISolutionTypesProvider provider) => Create<ICustomAggregate>(provider);
        public static IEnumerable<Type> GetCustomControlTypes(ISolutionTypesProvider provider) => Types(provider).Where(t => typeof(XRControl).IsAssignableFrom(t));
        public static string GetScope(ICustomFunctionOperator function) => function.GetType().Assembly.GetName().Name;
        public static string GetScope(ICustomAggregate aggregate) => aggregate.GetType().Assembly.GetName().Name;
    }
}
