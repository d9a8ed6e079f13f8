/*
 * Runs the server side of the external designer tool: it connects to the designer client over a
 * named pipe, registers the services the report engine resolves, and then waits forever.
 * RunServerAsync must come first because it sets the client field that service setup and the
 * heartbeat both use. A five-second heartbeat pings the client, and a false answer or an exception
 * ends the process through Terminate. Terminate stops the heartbeat, disposes the local container
 * and kills the current process.
 */
using DevExpress.XtraReports.Design.Tool.ReportService;
using DevExpress.XtraReports.Design.Tool.Services;
using DevExpress.XtraReports.Design.VSCore;
using DevExpress.XtraReports.Design.VSCore.Communication;
using DevExpress.XtraReports.Service;
using DevExpress.XtraReports.Service.Native.Services;
using System;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Timers;
using ClientDataAccess = DevExpress.DataAccess.Wizard.Services;
using ClientJson = DevExpress.DataAccess.Json;
using ClientMongoDB = DevExpress.DataAccess.MongoDB;
using ClientXtraReports = DevExpress.Data.Entity;
using LifeTimeScope = DevExpress.XtraReports.Service.Native.ServiceContainer.ContainerRegistrationKind;
using ServiceContainer = System.ComponentModel.Design.ServiceContainer;
using ServiceContainerNative = DevExpress.XtraReports.Service.Native;

namespace ReportDesignExternalTool.Services {
    using Communication;

    internal class ServerToolService: IDisposable {
        /// <summary>
        /// Set by RunServerAsync and null before it runs.
        /// </summary>
        IDesignerClient client;
        ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// A local container that holds only the assembly resolver; DisposeServices disposes it.
        /// </summary>
        ServiceContainer serviceContainer = new ServiceContainer();
        /// <summary>
        /// Static, so every instance shares one heartbeat timer.
        /// </summary>
        static System.Timers.Timer heartbeat;

        public ServerToolService() {
        }
        async Task InitializeServices() {
            DevExpress.XtraReports.Service.ReportService.StaticSetContainer();
            // The client is registered before anything else because
            // RemoteConnectionProviderService resolves IDesignerClient from this container on
            // every lookup.
            ServiceContainerNative.ServiceContainer.DefaultContainer.Current.RegisterInstance(client);

            string projectDir = await client.GetProjectOutputDirectoryAsync();
            // Assemblies are resolved from the project's output directory, which the client
            // reports.
            AssemblyResolveService resolver = new AssemblyResolveService(projectDir);
            serviceContainer.AddService(typeof(AssemblyResolveService), resolver);

            // One instance is registered under four interfaces, so all four resolve to the same
            // object.
            RemoteConnectionProviderService connectionService = new RemoteConnectionProviderService();
            ServiceContainerNative.ServiceContainer.DefaultContainer.Current.RegisterInstance<ClientDataAccess.IConnectionProviderService>(connectionService);
            ServiceContainerNative.ServiceContainer.DefaultContainer.Current.RegisterInstance<ClientJson.IJsonDataConnectionProviderService>(connectionService);
            ServiceContainerNative.ServiceContainer.DefaultContainer.Current.RegisterInstance<ClientXtraReports.IConnectionStringsProvider>(connectionService);
            ServiceContainerNative.ServiceContainer.DefaultContainer.Current.RegisterInstance<ClientMongoDB.IMongoDBConnectionProviderService>(connectionService);
            // Transient gives a new operation context on each resolve; Singleton keeps one stub
            // settings provider for the whole process.
            ServiceContainerNative.ServiceContainer.DefaultContainer.Current.RegisterType<IOperationContextService, DesignerOperationContextService>(LifeTimeScope.Transient);
            ServiceContainerNative.ServiceContainer.DefaultContainer.Current.RegisterType<IConfigurationSettingsProvider, StubConfigurationSettingsProvider>(LifeTimeScope.Singleton);
        }
        public async Task RunServerAsync(ServerOptions options) {
            ReportDesignExternalTool.Communication.DesignerServerImplementation serverImplementation = new ReportDesignExternalTool.Communication.DesignerServerImplementation();

            log.Info("Start Designer Client with id: '" + options.PipeName + "'");
            client = await CommunicationManager.GetClientAsync(options.PipeName, serverImplementation);
            serverImplementation.VSReportDesigner = client;
            log.Info("Connected");

            // The heartbeat starts before services are initialised, so a failed ping can end the
            // process during setup.
            RunHeartbeat();
            await InitializeServices();

            // The source is never completed, so this await never finishes and the process ends
            // only through Terminate.
            TaskCompletionSource<bool> terminator = new TaskCompletionSource<bool>();
            await terminator.Task;
        }
        private void RunHeartbeat() {
            // 5000 ms interval, repeating because AutoReset is true.
            heartbeat = new System.Timers.Timer(5000);
            heartbeat.Elapsed += PingServerAsync;
            heartbeat.AutoReset = true;
            heartbeat.Enabled = true;
        }
        private void StopHeartbeat() {
            if(heartbeat != null) {
                heartbeat.Enabled = false;
                heartbeat = null;
            }
        }
        /// <summary>
        /// Runs on a timer thread as an async void handler; ConfigureAwait(false) keeps the
        /// continuation off any captured context.
        /// </summary>
        private async void PingServerAsync(object sender, ElapsedEventArgs e) {
            try {
                bool result = await client.PingAsync().ConfigureAwait(false);
                if(!result) {
                    Terminate();
                }
            } catch(Exception ex) {
                log.Error($"PingServer: {ex}");
                Terminate();
                throw;
            }
        }
        /// <summary>
        /// Any exception from Kill is swallowed.
        /// </summary>
        void KillMySelf() {
            try {
                Process.GetCurrentProcess().Kill();
            } catch {
            }
        }
        /// <summary>
        /// The heartbeat is stopped first so no further ping fires while services are disposed and
        /// the process is killed.
        /// </summary>
        public void Terminate() {
            log.Info("Terminate!");
            StopHeartbeat();
            DisposeServices();
            KillMySelf();
        }

        #region IDisposable Members
        /// <summary>
        /// Setting the field to null makes later calls do nothing.
        /// </summary>
        public void DisposeServices() {
            if(serviceContainer != null) {
                serviceContainer.Dispose();
                serviceContainer = null;
            }
        }
        /// <summary>
        /// Unlike Terminate, this releases resources without killing the process.
        /// </summary>
        public void Dispose() {
            StopHeartbeat();
            DisposeServices();
        }
        #endregion
    }
}
