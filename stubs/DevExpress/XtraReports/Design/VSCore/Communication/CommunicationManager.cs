// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.Communication.CommunicationManager: connects the tool to the named pipe its designer owns and gives back the designer as an IDesignerClient; the same pipe serves the designer's calls on the tool's server object.
using System.IO;
using System.IO.Pipes;
using System.Threading.Tasks;
using DevExpress.XtraReports.Design.VSCore.DataContracts;

namespace DevExpress.XtraReports.Design.VSCore.Communication
{
    public static class CommunicationManager
    {
        public static async Task<IDesignerClient> GetClientAsync(string pipeName, IDesignerServer server)
        {
            var pipe = new NamedPipeClientStream(".", pipeName, PipeDirection.InOut, PipeOptions.Asynchronous);
            int timeout = ExternalDesignerToolLauncherBase<IDesignerClient, IDesignerServer, IDesignerServerWrapper>.OpenConnectionTimeout;
            await Task.Run(() => pipe.Connect(timeout)).ConfigureAwait(false);
            return new DesignerClient(new PipeChannel(pipe, server));
        }

        /// <summary>The designer's side of the pipe: each call goes over as a frame and its answer comes back.</summary>
        class DesignerClient : IDesignerClient
        {
            readonly PipeChannel channel;
            public DesignerClient(PipeChannel channel) { this.channel = channel; }

            public Task<string> GetProjectOutputDirectoryAsync() => channel.CallAsync<string>(nameof(GetProjectOutputDirectoryAsync));
            public Task<bool> PingAsync() => channel.CallAsync<bool>(nameof(PingAsync));
            public Task<ConnectionStringInformation[]> GetConfigFileConnectionsAsync() => channel.CallAsync<ConnectionStringInformation[]>(nameof(GetConfigFileConnectionsAsync));
            public Task<ConnectionStringInformation> GetConnectionStringInfoAsync(string connectionName) => channel.CallAsync<ConnectionStringInformation>(nameof(GetConnectionStringInfoAsync), connectionName);
            public Task ClearPreviewErrorsAsync() => channel.CallAsync(nameof(ClearPreviewErrorsAsync));
            public Task ClearExportErrorsAsync() => channel.CallAsync(nameof(ClearExportErrorsAsync));
            public Task AddPreviewErrorAsync(ErrorDataInfo error) => channel.CallAsync(nameof(AddPreviewErrorAsync), error);
            public Task AddExportErrorAsync(ErrorDataInfo error) => channel.CallAsync(nameof(AddExportErrorAsync), error);
        }
    }
}
