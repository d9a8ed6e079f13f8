using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.DocumentServices.ServiceModel.DataContracts;
using DevExpress.DocumentServices.ServiceModel.DataContracts.Native;
using DevExpress.XtraReports.Design.VSCore.DataContracts;

namespace ReportToolExample
{
    /// <summary>Starts the tool beside this exe (or the one given), calls a few of its operations, prints the answers and ends it.</summary>
    static class Program
    {
        static int Main(string[] args)
        {
            string tool = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportDesignExternalTool.exe");
            string log = Path.Combine(Path.GetTempPath(), "ReportDesignExternalTool.log");
            using (ToolSession session = ToolSession.StartAsync(tool, log).Result)
            {
                Console.WriteLine("PingAsync: " + session.Tool.CallAsync<bool>("PingAsync").Result);
                session.Tool.CallAsync("SetDataDirectoryAsync", Path.GetTempPath()).Wait();
                Console.WriteLine("SetDataDirectoryAsync: done");
                RemoteCtorInfo[] ctors = session.Tool.CallAsync<RemoteCtorInfo[]>("GetTypeCtors", "System.Text.StringBuilder").Result;
                foreach (RemoteCtorInfo ctor in ctors)
                    Console.WriteLine("GetTypeCtors: StringBuilder(" + string.Join(", ", ctor.ParameterTypeNames.Zip(ctor.ParameterNames, (t, n) => t + " " + n)) + ")");
                session.Tool.CallAsync("SetProjectDepsJsonFilesAsync", new List<string> { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportToolExample.deps.json") }).Wait();
                DocumentId document = session.Tool.CallAsync<DocumentId>("StartBuildByReportLayout", new ReportLayoutIdentity { TypeName = "DevExpress.XtraReports.UI.XtraReport" }, new ReportBuildArgs()).Result;
                Console.WriteLine("StartBuildByReportLayout: document " + document.Value + ", " + session.Tool.CallAsync<BuildStatus>("GetBuildStatus", document).Result.Status);
                try
                {
                    session.Tool.CallAsync<int>("CreateMongoDBClient", "").Wait();
                }
                catch (AggregateException e)
                {
                    Console.WriteLine("CreateMongoDBClient(\"\"): error " + e.InnerException.Message);
                }
                bool ended = session.Stop(15000);
                Console.WriteLine(ended ? "The tool has ended." : "The tool did not end.");
                Console.WriteLine("The tool's log: " + log);
                return ended ? 0 : 1;
            }
        }
    }
}
