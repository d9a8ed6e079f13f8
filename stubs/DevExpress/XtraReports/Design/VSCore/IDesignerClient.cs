// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.IDesignerClient: the designer (IDE) as the tool sees it; each call goes over the pipe to the designer.
using System.Threading.Tasks;
using DevExpress.XtraReports.Design.VSCore.DataContracts;

namespace DevExpress.XtraReports.Design.VSCore
{
    public interface IDesignerClient
    {
        Task<string> GetProjectOutputDirectoryAsync();
        Task<bool> PingAsync();
        Task<ConnectionStringInformation[]> GetConfigFileConnectionsAsync();
        Task<ConnectionStringInformation> GetConnectionStringInfoAsync(string connectionName);
        Task ClearPreviewErrorsAsync();
        Task ClearExportErrorsAsync();
        Task AddPreviewErrorAsync(ErrorDataInfo error);
        Task AddExportErrorAsync(ErrorDataInfo error);
    }
}
