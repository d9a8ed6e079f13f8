/*
 * Finds custom criteria functions and aggregates among the solution's types, registers them
 * globally with CriteriaOperator, and serves their metadata and operations to a remote caller that
 * names each one by an integer hash. LoadCustomFunctions fills two caches, and the query methods
 * for operand checks, result types and formatting look up cached objects by hash. DoWithFunction
 * searches functions before aggregates, runs the matching delegate, and throws
 * InvalidOperationException when nothing matches. The query methods therefore find nothing until
 * LoadCustomFunctions has run.
 */
using DevExpress.Data.Filtering;
using DevExpress.DataAccess.ExpressionEditor;
using DevExpress.Entity.ProjectModel;
using DevExpress.XtraReports.Design.Extensibility;
using DevExpress.XtraReports.Design.Tool.Services;
using DevExpress.XtraReports.Design.VSCore;
using DevExpress.XtraReports.Design.VSCore.DataContracts;
using DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace ReportDesignExternalTool.Services {
    internal class RemoteCustomFunctionService : IRemoteCustomFunctionService {
        /// <summary>
        /// The same text goes to the warning log and to the exception thrown for an unknown hash.
        /// </summary>
        private const string functionNotFoundMessage = "Function or aggregate does not found.";
        private readonly TypeInfoProvider typeInfoProvider;
        readonly TypesCollector typesCollector;

        readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Each tuple holds the metadata sent to the caller, its Hash stored once for lookups, and
        /// the live object the queries call.
        /// </summary>
        readonly List<Tuple<CustomFunctionInfo, int, ICustomFunctionOperator>> customFunctions = new List<Tuple<CustomFunctionInfo, int, ICustomFunctionOperator>>();
        readonly List<Tuple<CustomFunctionInfo, int, ICustomAggregate>> customAggregates = new List<Tuple<CustomFunctionInfo, int, ICustomAggregate>>();
        public RemoteCustomFunctionService(TypesCollector typesCollector, TypeInfoProvider typeInfoProvider) {
            this.typesCollector = typesCollector;
            this.typeInfoProvider = typeInfoProvider;
        }

        public List<CustomFunctionInfo> LoadCustomFunctions() {
            log.Info("On LoadCustomFunctions");
            // Loading runs once: after the first call the cached lists are reused. If the project
            // has neither custom functions nor aggregates, both lists stay empty and every call
            // scans the solution again.
            if (!customFunctions.Any() && !customAggregates.Any()) {
                LoadFunctionsCore();
            }
            // The count covers functions only; aggregates are returned too but are not counted in
            // this message.
            log.Info($"On LoadCustomFunctions: {customFunctions.Count} custom functions loaded.");
            // Functions come first in the returned list, followed by aggregates.
            return new List<CustomFunctionInfo>(customFunctions.Select(x => x.Item1).Concat(customAggregates.Select(x => x.Item1)));
        }
        private void LoadFunctionsCore() {
            ISolutionTypesProvider provider = typesCollector.GetSolutionTypesProvider(Array.Empty<string>());
            IEnumerable<ICustomFunctionOperator> functions = VSCustomItemLoader.GetCustomFunctions(provider);
            foreach(ICustomFunctionOperator function in functions) {
                // Registration is global to CriteriaOperator, so expressions parsed anywhere in
                // this process can use the function from here on.
                CriteriaOperator.RegisterCustomFunction(function);

                CustomFunctionInfo functionInfo = ToFunctionInfo(function);
                int functionHash = functionInfo.Hash;
                customFunctions.Add(Tuple.Create(functionInfo, functionHash, function));
            }
            IEnumerable<ICustomAggregate> aggregates = VSCustomItemLoader.GetCustomAggregates(provider);
            foreach(ICustomAggregate aggregate in aggregates) {
                CriteriaOperator.RegisterCustomAggregate(aggregate);

                CustomFunctionInfo functionInfo = ToFunctionInfo(aggregate);
                int functionHash = functionInfo.Hash;
                customAggregates.Add(Tuple.Create(functionInfo, functionHash, aggregate));
            }
        }
        /// <summary>
        /// Optional fields are filled only when the object implements the matching interface, so a
        /// non-browsable function keeps IsBrowsable false and default operand counts. An image that
        /// is not a byte array becomes null.
        /// </summary>
        static CustomFunctionInfo ToFunctionInfo(ICustomFunctionOperator function) {
            CustomFunctionInfo customFunctionInfo = new CustomFunctionInfo {
                Name = function.Name,
                Scope = VSCustomItemLoader.GetScope(function),
            };
            if(function is ICustomFunctionOperatorBrowsable browsableFunc) {
                customFunctionInfo.IsBrowsable = true;
                customFunctionInfo.Category = browsableFunc.Category;
                customFunctionInfo.Description = browsableFunc.Description;
                customFunctionInfo.MaxOperandCount = browsableFunc.MaxOperandCount;
                customFunctionInfo.MinOperandCount = browsableFunc.MinOperandCount;
            }
            if(function is ICustomFunctionDisplayAttributes displayAttributes) {
                customFunctionInfo.Image = displayAttributes.Image as byte[];
                customFunctionInfo.DisplayName = displayAttributes.DisplayName;
            }
            if(function is ICustomFunctionOperatorFormattable) {
                customFunctionInfo.IsFormattable = true;
            }
            if(function is ICustomFunctionCategory functionCategory) {
                customFunctionInfo.FunctionCategory = functionCategory.FunctionCategory;
            }
            return customFunctionInfo;
        }
        /// <summary>
        /// Aggregates are marked IsAggregate and never get a category, image, display name or
        /// function category, because only browsable and formattable interfaces are checked.
        /// </summary>
        static CustomFunctionInfo ToFunctionInfo(ICustomAggregate aggregate) {
            CustomFunctionInfo customFunctionInfo = new CustomFunctionInfo {
                Name = aggregate.Name,
                Scope = VSCustomItemLoader.GetScope(aggregate),
                IsAggregate = true
            };
            if(aggregate is ICustomAggregateBrowsable browsableAggregate) {
                customFunctionInfo.IsBrowsable = true;
                customFunctionInfo.Description = browsableAggregate.Description;
                customFunctionInfo.MaxOperandCount = browsableAggregate.MaxOperandCount;
                customFunctionInfo.MinOperandCount = browsableAggregate.MinOperandCount;
            }
            if(aggregate is ICustomAggregateFormattable) {
                customFunctionInfo.IsFormattable = true;
            }
            return customFunctionInfo;
        }
        /// <summary>
        /// The type name is turned into a Type before lookup. This uses the browsable overload, so
        /// a function that is not browsable is not found and the call throws.
        /// </summary>
        public bool CustomFunctionIsValidOperandType(int functionHash, int operandIndex, int operandCount, string typeName) {
            log.Info($"On {nameof(CustomFunctionIsValidOperandType)}({functionHash}, {operandIndex}, {operandCount}, {typeName})");
            Type operandType = typeInfoProvider.GetType(typeName);
            return DoWithFunction(functionHash,
                function => function.IsValidOperandType(operandIndex, operandCount, operandType),
                aggregate => aggregate.IsValidOperandType(operandIndex, operandCount, operandType)
            );
        }

        /// <summary>
        /// The explicitly typed lambdas select the formattable overload; the caller receives the
        /// result Type's FullName, not the Type.
        /// </summary>
        public string CustomFunctionGetResultType(int functionHash, string[] operandTypeNames) {
            Type[] operandTypes = operandTypeNames.Select(typeInfoProvider.GetType).ToArray();

            return DoWithFunction(functionHash,
                (ICustomFunctionOperatorFormattable function) => function.ResultType(operandTypes),
                (ICustomAggregateFormattable aggregate) => aggregate.ResultType(operandTypes)
            ).FullName;
        }

        /// <summary>
        /// Format is reached through the formattable lookup, so only objects implementing a
        /// formattable interface can match; Format gets the provider type only.
        /// </summary>
        public string CustomFunctionFormat(int functionHash, string providerTypeName, string[] operands) {
            Type providerType = typeInfoProvider.GetType(providerTypeName);
            return DoWithFunction(functionHash,
                function => function.Format(providerType),
                aggregate => aggregate.Format(providerType)
            );
        }
        /// <summary>
        /// Works on browsable objects. A function always wins over an aggregate with the same hash,
        /// and the caller's name is used only in log lines.
        /// </summary>
        T DoWithFunction<T>(int functionHash, Func<ICustomFunctionOperatorBrowsable, T> doWithFunction, Func<ICustomAggregateBrowsable, T> doWithAggregate, [CallerMemberName]string callerName = null) {
            ICustomFunctionOperatorBrowsable function = FindFunction<ICustomFunctionOperatorBrowsable>(functionHash);
            if(function != null) {
                log.Info(callerName + ": the '" + function.Name + "' function is found");
                return doWithFunction(function);
            }
            ICustomAggregateBrowsable aggregate = FindFunction<ICustomAggregateBrowsable>(functionHash);
            if(aggregate != null) {
                log.Info(callerName + ": the '" + aggregate.Name + "' aggregate is found");
                return doWithAggregate(aggregate);
            }
            log.Warn($"{callerName}(...): {functionNotFoundMessage}");
            throw new InvalidOperationException(functionNotFoundMessage);
        }
        /// <summary>
        /// The same search as the browsable version, but it matches formattable objects, which
        /// ResultType and Format need.
        /// </summary>
        T DoWithFunction<T>(int functionHash, Func<ICustomFunctionOperatorFormattable, T> doWithFunction, Func<ICustomAggregateFormattable, T> doWithAggregate, [CallerMemberName]string callerName = null) {
            ICustomFunctionOperatorFormattable function = FindFunction<ICustomFunctionOperatorFormattable>(functionHash);
            if(function != null) {
                log.Info(callerName + ": the '" + function.Name + "' function is found");
                return doWithFunction(function);
            }
            ICustomAggregateFormattable aggregate = FindFunction<ICustomAggregateFormattable>(functionHash);
            if(aggregate != null) {
                log.Info(callerName + ": the '" + aggregate.Name + "' aggregate is found");
                return doWithAggregate(aggregate);
            }
            log.Warn($"{callerName}(...): {functionNotFoundMessage}");
            throw new InvalidOperationException(functionNotFoundMessage);
        }
        /// <summary>
        /// The "as T" cast makes an entry whose hash matches but that lacks T count as not found,
        /// so the aggregate list is tried next. Each list checks only its first entry with that
        /// hash.
        /// </summary>
        T FindFunction<T>(int functionHash) where T : class {
            T function = customFunctions.FirstOrDefault(x => x.Item2 == functionHash)?.Item3 as T;
            if(function == null)
                function = customAggregates.FirstOrDefault(x => x.Item2 == functionHash)?.Item3 as T;
            return function;
        }

    }
}
