/*
 * Resolves assemblies the runtime cannot find by searching a directory tree for a DLL with the
 * requested simple name. The constructor subscribes to the AppDomain's AssemblyResolve event, and
 * Dispose unsubscribes. The first lookup sets up the *.dll file sequence and keeps it, and each
 * lookup loads the first matching file. Matches can be restricted to paths containing a platform
 * directory name. Any failure is logged as a warning and gives null, leaving the runtime's own
 * load failure in place.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.Design.Tool.Services;
using System.Security.Principal;
using System.Data.Common;
using DevExpress.Utils;
using DevExpress.XtraReports.Design.VSCore;
namespace ReportDesignExternalTool.Services {
	public class AssemblyResolveService : IDisposable {
		/// <summary>
		/// Set on the first lookup in an existing watched directory and reused by later lookups.
		/// </summary>
		IEnumerable<string> assembliesPaths;
		readonly string watchedDirectory;
		readonly string platformDirectory;
		readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
		public AssemblyResolveService(string projectOutputDirectory) : this(projectOutputDirectory, null) {
		}
		public AssemblyResolveService(string projectOutputDirectory, string platformDirectory) {
			log.Info("AssemblyResolveService(" + projectOutputDirectory + ")");
			watchedDirectory = projectOutputDirectory;
			this.platformDirectory = platformDirectory;
			SubscribeAssemblyResolve();
		}
		public void Dispose() {
			UnsubscribeAssemblyResolve();
		}
		void SubscribeAssemblyResolve() {
			AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
		}
		void UnsubscribeAssemblyResolve() {
			AppDomain.CurrentDomain.AssemblyResolve -= OnAssemblyResolve;
		}
		Assembly OnAssemblyResolve(object sender, ResolveEventArgs args) {
			// Unsubscribing while resolving keeps a load that itself raises AssemblyResolve from
			// re-entering this handler. The finally block restores the subscription even when
			// resolution throws.
			UnsubscribeAssemblyResolve();
			log.Info("OnAssemblyResolve: args.Name=" + args.Name);
			try {
				return ResolveAssembly(args.Name);
			}
			finally {
				SubscribeAssemblyResolve();
			}
		}
		public Assembly ResolveAssembly(string name) {
			try {
			if(!Directory.Exists(watchedDirectory))
				return null;
			string assemblyName = new AssemblyName(name).Name + ".dll";
			if(assembliesPaths == null) {
					assembliesPaths = Directory.EnumerateFiles(watchedDirectory, "*.dll", SearchOption.AllDirectories);
				}
				// The platform filter is a substring test on the full path. For example,
				// "netstandard2.0" picks .../lib/netstandard2.0/Foo.dll over copies in other
				// framework folders. Among the remaining matches, the first in enumeration order
				// wins.
				string assemblyFile = string.IsNullOrWhiteSpace(platformDirectory) ?
						assembliesPaths.FirstOrDefault(x => string.Equals(Path.GetFileName(x), assemblyName, StringComparison.InvariantCultureIgnoreCase)) :
						assembliesPaths.FirstOrDefault(x => x.Contains(platformDirectory) && string.Equals(Path.GetFileName(x), assemblyName, StringComparison.InvariantCultureIgnoreCase));
                log.Info($"OnAssemblyResolve: found DLL: '{assemblyFile}'");
                if(string.IsNullOrWhiteSpace(assemblyFile)) {
                    return null;
                }
                // Loaded from the absolute form of the found path.
                var assembly = DevExpress.Data.Internal.SafeTypeResolver.GetOrLoadAssemblyFrom(Path.GetFullPath(assemblyFile),false);
				log.Info($"ResolveAssembly: Loaded assembly: '{assembly.FullName}'");
				return assembly;
			}
			catch(Exception ex) {
				log.Warn($"ResolveAssembly exception: '{ex}'");
			}
			return null;
		}
	}
}
