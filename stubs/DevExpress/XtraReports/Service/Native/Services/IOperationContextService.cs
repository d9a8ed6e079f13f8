// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.IOperationContextService: the version of the client the report service talks to.
using System;

namespace DevExpress.XtraReports.Service.Native.Services
{
    public interface IOperationContextService
    {
        Version ClientVersion { get; }
    }
}
