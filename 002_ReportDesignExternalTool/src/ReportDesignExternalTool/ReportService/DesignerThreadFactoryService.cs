/*
 * Creates thread state for report service work with the calling thread's current principal. It
 * also passes a new TaskCompletionSource and a parent thread-state object.
 */
using System;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.XtraReports.Service.Native.Services;

namespace ReportDesignExternalTool.ReportService {
    class DesignerThreadFactoryService : ThreadFactoryService {
        protected override ThreadState CreateThreadState(Action action) {
            return new ThreadState(action, null, System.Threading.Thread.CurrentPrincipal, new TaskCompletionSource<object>(), CreateParentThreadStateObject());
        }
    }
}
