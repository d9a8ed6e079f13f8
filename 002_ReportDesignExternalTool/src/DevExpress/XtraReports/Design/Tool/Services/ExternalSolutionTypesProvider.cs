/*
 * Runtime solution types provider that reports a given entry assembly's full name as the active
 * project assembly, while the type list still comes from the selector passed to the base.
 */
using DevExpress.DataAccess.Native;
using System.Reflection;
using System.Collections.Generic;
using System;

namespace DevExpress.XtraReports.Design.Tool.Services {
    internal class ExternalSolutionTypesProvider: RuntimeSolutionTypesProvider {
        readonly Assembly entryAssembly;
        public ExternalSolutionTypesProvider(Assembly entryAssembly, Func<IEnumerable<Type>> typesSelector) : base(typesSelector) {
            this.entryAssembly = entryAssembly;
        }

        protected override string GetActiveProjectAssemblyFullName() {
            // A null entry assembly falls back to the base implementation's answer.
            return this.entryAssembly?.FullName ?? base.GetActiveProjectAssemblyFullName();
        }
    }
}
