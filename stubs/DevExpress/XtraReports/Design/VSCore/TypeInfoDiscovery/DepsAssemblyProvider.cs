// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery.DepsAssemblyProvider: the project's assemblies named by its .deps.json files: the root assembly is the one (dll or exe) beside the first file.
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using DevExpress.XtraReports.Design.Tool.Services;

namespace DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery
{
    public class DepsAssemblyProvider : IAssemblyProvider
    {
        readonly IDesignerClient client;
        readonly ILog log;
        public DepsAssemblyProvider(IDesignerClient client, ILog log)
        {
            this.client = client;
            this.log = log;
        }
        public Assembly RootAssembly { get; private set; }
        public Task InitializeAsync(List<string> depsFilePaths)
        {
            foreach (string path in depsFilePaths ?? new List<string>())
            {
                string name = Path.Combine(Path.GetDirectoryName(path), Path.GetFileName(path).Replace(".deps.json", ""));
                string file = File.Exists(name + ".dll") ? name + ".dll" : name + ".exe";
                if (RootAssembly == null && File.Exists(file))
                {
                    RootAssembly = Assembly.LoadFrom(file);
                    log.Info("DepsAssemblyProvider: root assembly '" + RootAssembly.FullName + "'");
                }
            }
            return Task.CompletedTask;
        }
    }
}
