/*
 * Runs the external report tool as a child process and plays the designer's side of their
 * named-pipe link. ToolSession creates the pipe, starts the tool and waits for it to connect,
 * while Designer answers the tool's calls with fixed values and records each call. Stop sets
 * Designer.Alive to false so the tool's next ping gets false, and Dispose kills a tool still
 * running and disposes the channel.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Threading.Tasks;
using DevExpress.XtraReports.Design.VSCore;
using DevExpress.XtraReports.Design.VSCore.Communication;
using DevExpress.XtraReports.Design.VSCore.DataContracts;

namespace ReportToolExample
{
    /// <summary>Answers the tool's calls as the designer would, and keeps a line for each.</summary>
    public class Designer : IDesignerClient
    {
        /// <summary>
        /// Volatile because Stop writes it on the caller's thread while PingAsync may read it on
        /// another one.
        /// </summary>
        public volatile bool Alive = true;
        public string OutputDirectory;
        /// <summary>
        /// The only connection offered to the tool; GetConnectionStringInfoAsync hands it out only
        /// for an exact match on its name and answers null for any other name.
        /// </summary>
        public ConnectionStringInformation Connection = new ConnectionStringInformation { Name = "Reports", ProviderName = "System.Data.SqlClient", ConnectionString = "Data Source=localhost;Initial Catalog=Reports;Integrated Security=True;Connect Timeout=3" };
        public readonly ConcurrentQueue<string> Calls = new ConcurrentQueue<string>();

        /// <summary>
        /// Every answer goes through here. The call's name, with its argument where one is
        /// appended, is queued for later checks and echoed to the console, and the result comes
        /// back as an already completed task.
        /// </summary>
        Task<T> Answer<T>(string call, T result)
        {
            Calls.Enqueue(call);
            Console.WriteLine("  tool asked: " + call);
            return Task.FromResult(result);
        }
        public Task<string> GetProjectOutputDirectoryAsync() => Answer(nameof(GetProjectOutputDirectoryAsync), OutputDirectory);
        public Task<bool> PingAsync() => Answer(nameof(PingAsync), Alive);
        public Task<ConnectionStringInformation[]> GetConfigFileConnectionsAsync() => Answer(nameof(GetConfigFileConnectionsAsync), new[] { Connection });
        public Task<ConnectionStringInformation> GetConnectionStringInfoAsync(string connectionName) =>
            Answer(nameof(GetConnectionStringInfoAsync) + " " + connectionName, connectionName == Connection.Name ? Connection : null);
        /// <summary>
        /// Calls with no result answer with a completed Task&lt;int&gt;, which the Task return type
        /// accepts.
        /// </summary>
        public Task ClearPreviewErrorsAsync() => Answer(nameof(ClearPreviewErrorsAsync), 0);
        public Task ClearExportErrorsAsync() => Answer(nameof(ClearExportErrorsAsync), 0);
        public Task AddPreviewErrorAsync(ErrorDataInfo error) => Answer(nameof(AddPreviewErrorAsync) + " " + error?.Message, 0);
        public Task AddExportErrorAsync(ErrorDataInfo error) => Answer(nameof(AddExportErrorAsync) + " " + error?.Message, 0);
    }

    /// <summary>A running tool: the designer creates the pipe, starts the tool with -p and -l, and waits for it to connect.</summary>
    public class ToolSession : IDisposable
    {
        public Designer Designer { get; private set; }
        public PipeChannel Tool { get; private set; }
        public Process Process { get; private set; }

        public static async Task<ToolSession> StartAsync(string toolPath, string logFile)
        {
            // A fresh name for each session, the GUID written as 32 hex digits without dashes, so
            // sessions running side by side never meet on one pipe.
            string pipeName = "ReportDesignExternalTool-" + Guid.NewGuid().ToString("N");
            // At most one client. The pipe exists before the tool is started, so it is there when
            // the tool connects.
            var pipe = new NamedPipeServerStream(pipeName, PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
            string toolFolder = Path.GetDirectoryName(Path.GetFullPath(toolPath));
            string arguments = $"-p {pipeName} -l \"{logFile}\"";
            // Under Mono the executable is run through mono, with its full path quoted.
            var start = Type.GetType("Mono.Runtime") != null
                ? new ProcessStartInfo("mono", $"\"{Path.GetFullPath(toolPath)}\" {arguments}")
                : new ProcessStartInfo(toolPath, arguments);
            start.UseShellExecute = false;
            start.WorkingDirectory = toolFolder; // the tool reads log4net.config from there
            var designer = new Designer { OutputDirectory = toolFolder };
            Process process = Process.Start(start);
            // Waits at most 30 s; on timeout the tool is killed and StartAsync fails with
            // TimeoutException.
            Task connected = pipe.WaitForConnectionAsync();
            if (await Task.WhenAny(connected, Task.Delay(30000)) != connected)
            {
                process.Kill();
                throw new TimeoutException("The tool did not connect to the pipe.");
            }
            return new ToolSession { Designer = designer, Tool = new PipeChannel(pipe, designer), Process = process };
        }

        /// <summary>Answers the tool's next ping (every 5 s) with false, so that the tool ends.</summary>
        public bool Stop(int milliseconds)
        {
            Designer.Alive = false;
            return Process.WaitForExit(milliseconds);
        }

        public void Dispose()
        {
            // Kills only a tool that is still running, so one that ended after Stop is left alone;
            // the channel is disposed either way.
            if (!Process.HasExited)
                Process.Kill();
            Tool.Dispose();
        }
    }
}
