/*
 * Entry point of an external report designer process that serves a named pipe. Main builds the
 * Program, which hooks unhandled exceptions, may open a console, reads the log path (-l) and pipe
 * name (-p), and initializes logging. When the DevExpress libraries are missing from the project,
 * Main installs an assembly resolver over the offline packages directory. Run then starts the pipe
 * server, and Main blocks until it finishes. Unhandled exceptions are logged and appended to an
 * UnhandledErrors.log file under the log root.
 */
using DevExpress.XtraReports.Design.VSCore;
using System;
using System.IO;
using System.Threading.Tasks;
using DevExpress.XtraReports.Design.Tool.Services;
using ReportDesignExternalTool.Services;
using System.Runtime.InteropServices;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.Security;
namespace ReportDesignExternalTool {
	public class Program {
		public static string LogFolderPath = ExternalDesignerToolHelper.GetLogRootDirectory();
		string CurrentLogPath;
		string PipeName;
		ILog log;
        [DllImport("kernel32.dll")]
        static extern bool AllocConsole();
        public static bool DxLibNotFound() {
			// Reads a negative OpenConnectionTimeout on the launcher as the sign that the
			// project's DevExpress libraries were not found.
			return ExternalDesignerToolLauncherBase<IDesignerClient, IDesignerServer, IDesignerServerWrapper>.OpenConnectionTimeout < 0;
		}
		public static string DXLibsPath => SystemHelper.GetDevExpressOfflinePackagesDirectory();
		public static string PlatformDirectory => "netstandard2.0";
		static void Main(string[] args) {
			// The program and its logging are set up before the resolver below is installed.
			var program = new Program(DxLibNotFound(), args);
			// Without the DevExpress libraries in the project, they are taken from the offline packages.
			if(DxLibNotFound())
				new AssemblyResolveService(DXLibsPath, PlatformDirectory);
			// Blocks the main thread until the server finishes. Run catches and logs its own
			// exceptions.
			program.Run().Wait();
		}
		public Program(bool withoutProjectDXAssemblies, string[] args) {
			// Hooked first, so failures during the rest of construction are still recorded. The
			// handler uses log?. because log may not exist yet.
			AppDomain.CurrentDomain.UnhandledException += AppExcetionHandler;
            DebugConsole();
            CurrentLogPath = GetStartupArgValue("-l", args);
			PipeName = GetStartupArgValue("-p", args);
			if(this.log == null) {
				LogManager.InitializeLogger(CurrentLogPath);
				log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
			}
			if(withoutProjectDXAssemblies) {
				log.Error("DevExpress assemblies of version '23.2.4.0' were not found in the project's output. Please rebuild the project.");
			}
		}
        public async Task Run() {
            try {
				log.Info("DX Version: 23.2.4.0");
                log.Info("Arg: -l = '" + CurrentLogPath + "'");
                log.Info("Arg: -p = '" + PipeName + "'");
    			// Script execution is set to full mode process-wide before any request is served.
    			ScriptPermissionManager.GlobalInstance = new ScriptPermissionManager(ExecutionMode.Full);
                if(!string.IsNullOrWhiteSpace(PipeName)) {
                    var server = new ServerToolService();
                    await server.RunServerAsync(new ServerOptions() { PipeName = PipeName });
                    log.Info("Done!");
                } else {
                    log.Error("NO ARG '-p'!!!");
                }
            }
            catch(Exception ex) {
                log.Error($"Exception: {ex}");
                Console.WriteLine($"Exception: {ex}");
            }
        }
        void DebugConsole() {
            // A file named DEBUG_CONSOLE in the working directory opens a console window. The same
            // file makes the exception handler echo errors to it.
            if(File.Exists("DEBUG_CONSOLE")) {
                AllocConsole();
            }
        }
        public void AppExcetionHandler(object sender, UnhandledExceptionEventArgs e) {
			if((e is null)) {
				return;
			}
            if(File.Exists("DEBUG_CONSOLE")) {
                Console.WriteLine($"FATAL ERROR: '{e?.ExceptionObject}'");
            }
            log?.Error($"FATAL ERROR: '{e?.ExceptionObject}'");
			try {
				var errFilePath = "";
				// Example: with pipe name pipe1, the file is
				// LogFolderPath/pipe1/UnhandledErrors.log, so instances on different pipes write
				// separate files. With no pipe name, it sits directly in LogFolderPath.
				if(string.IsNullOrWhiteSpace(PipeName)) {
					errFilePath = Path.Combine(LogFolderPath, "UnhandledErrors.log");
				} else {
					errFilePath = Path.Combine(LogFolderPath, PipeName, "UnhandledErrors.log");
				}
				if(!Directory.Exists(Path.GetDirectoryName(errFilePath))) {
					Directory.CreateDirectory(Path.GetDirectoryName(errFilePath));
				}
                var ts = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff");
				File.AppendAllText(errFilePath, ts + ": ------------------- '" + PipeName + "' ----------------------\n");
				File.AppendAllText(errFilePath, $"{ts}: e.IsTerminating = '{e?.IsTerminating}'\n");
				File.AppendAllText(errFilePath, $"{ts}: e.ExceptionObject = '{e?.ExceptionObject}'\n");
				File.AppendAllText(errFilePath, ts + ": -----------------------------------------\n");
			}
			catch(Exception ex) {
                log?.Error($"FATAL ERROR_AppExcetionHandler: {ex}");
                log?.Error($"FATAL ERROR: {e?.ExceptionObject}");
            }
		}
		/// <summary>
		/// Returns the argument right after the first case-insensitive match of argName. Example:
		/// for {"-L", "logs", "-p", "pipe1"}, "-p" gives "pipe1" and "-l" gives "logs". A name that
		/// is the last argument, or absent, gives null.
		/// </summary>
		static string GetStartupArgValue(string argName, string[] args) {
			if(args == null || args.Length < 1) {
				return null;
			}
			var foundArg = false;
			for(var ix = 0; ix < args.Length; ix++) {
				if(foundArg) {
					return args[ix];
				}
				foundArg = string.Equals(args[ix], argName, StringComparison.InvariantCultureIgnoreCase);
			}
			return null;
		}
	}
	class ServerOptions {
		public string PipeName {
			get;
			set;
		}
	}
}
