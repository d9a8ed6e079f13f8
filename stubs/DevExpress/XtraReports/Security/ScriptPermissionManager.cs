// Stand-in for the DevExpress type DevExpress.XtraReports.Security.ScriptPermissionManager: what report scripts are allowed to do in this process.

namespace DevExpress.XtraReports.Security
{
    public class ScriptPermissionManager
    {
        public ScriptPermissionManager(ExecutionMode mode) { Mode = mode; }
        public ExecutionMode Mode { get; }
        public static ScriptPermissionManager GlobalInstance { get; set; }
    }

    /// <summary>How far report scripts may run.</summary>
    public enum ExecutionMode { Deny, Full }
}
