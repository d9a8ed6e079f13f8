// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.CallContextHelper: data of the current logical call.
using System.Runtime.Remoting.Messaging;

namespace DevExpress.XtraReports.Service.Native.Services
{
    public static class CallContextHelper
    {
        public static void SetData(string name, object value) => CallContext.LogicalSetData(name, value);
    }
}
