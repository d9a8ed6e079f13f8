// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.ThreadFactoryService: starts the report service's worker threads; ThreadState is what a worker gets: its work, the principal to run under and the task to complete.
using System;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;

namespace DevExpress.XtraReports.Service.Native.Services
{
    public class ThreadFactoryService : IThreadFactoryService
    {
        protected virtual ThreadState CreateThreadState(Action action) =>
            new ThreadState(action, null, Thread.CurrentPrincipal, new TaskCompletionSource<object>(), CreateParentThreadStateObject());
        protected object CreateParentThreadStateObject() => null;

        public class ThreadState
        {
            public ThreadState(Action action, object state, IPrincipal principal, TaskCompletionSource<object> completion, object parentState)
            {
                Action = action;
                State = state;
                Principal = principal;
                Completion = completion;
                ParentState = parentState;
            }
            public Action Action { get; }
            public object State { get; }
            public IPrincipal Principal { get; }
            public TaskCompletionSource<object> Completion { get; }
            public object ParentState { get; }
        }
    }
}
