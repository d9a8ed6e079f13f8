// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.IExportMediator: holds an export in progress.
using System.IO;

namespace DevExpress.XtraReports.Service.Native.Services
{
    public interface IExportMediator
    {
        /// <summary>Where the exported document is written.</summary>
        Stream Content { get; }
    }
}
