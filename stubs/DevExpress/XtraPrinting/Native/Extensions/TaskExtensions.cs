// Stand-in for the DevExpress type DevExpress.XtraPrinting.Native.Extensions.TaskExtensions: waits for a task and gives its result (its own exception, not an aggregate).
using System.Threading.Tasks;

namespace DevExpress.XtraPrinting.Native.Extensions
{
    public static class TaskExtensions
    {
        public static T Await<T>(this Task<T> task) => task.GetAwaiter().GetResult();
    }
}
