using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace Allemex.Tests
{
    /// <summary>
    /// What the window tests share: a UI thread to run on, and ways to reach a window's controls.
    /// </summary>
    static class UiTest
    {
        /// <summary>
        /// Before any test: the program's data folder (the XPO stand-in's store files) and the user's
        /// settings folders are this test run's alone, removed when it ends, so that no test sees what an earlier or another run stored.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void DaneTegoPrzebiegu()
        {
            string folder = InMemoryDataStore.Folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Allemex.Tests-" + Guid.NewGuid().ToString("N"));
            // The user's settings, layouts and local files too (Mono reads these folders from XDG_*).
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", System.IO.Path.Combine(folder, "data"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", System.IO.Path.Combine(folder, "config"));
            // Mono's file dialogs open on the desktop folder and stop on a message where it is missing (a new machine's HOME has none).
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", System.IO.Directory.CreateDirectory(System.IO.Path.Combine(folder, "Desktop")).FullName);
            EventHandler usun = (s, e) => { if (System.IO.Directory.Exists(folder)) System.IO.Directory.Delete(folder, true); };
            AppDomain.CurrentDomain.DomainUnload += usun;
            AppDomain.CurrentDomain.ProcessExit += usun;
        }

        public static void OnSta(Action body)
        {
            Exception error = null;
            var t = new Thread(() => { try { body(); } catch (Exception ex) { error = ex; } });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            Assert.True(t.Join(TimeSpan.FromSeconds(60)), "UI thread did not end");
            if (error != null) throw new Exception("UI thread failed", error);
        }

        public static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        public static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items) =>
            items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? Items(d.DropDownItems) : Enumerable.Empty<ToolStripItem>()));

        public static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>A new, empty store of the XPO stand-in (a server name of its own), as a data layer.</summary>
        public static IDataLayer NowaWarstwa() => XpoDefault.GetDataLayer(MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"), AutoCreateOption.DatabaseAndSchema);

        /// <summary>Runs body connected, as the program's start-up connects, to a new, empty database; XPO's defaults come back after.</summary>
        public static void NaSesji(Action<Session> body)
        {
            var before = XpoDefault.Session;
            var beforeLayer = XpoDefault.DataLayer;
            StacjaDemontazu.OknoGlowne.Polacz(MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "", "", "Allemex"));
            try { body(XpoDefault.Session); }
            finally { XpoDefault.Session = before; XpoDefault.DataLayer = beforeLayer; }
        }
    }

    /// <summary>
    /// For tests that run the program's start-up, which makes its connection XPO's default for the
    /// whole process: the other tests get back the defaults they had.
    /// </summary>
    public abstract class KeepsXpoDefaults : IDisposable
    {
        readonly DevExpress.Xpo.IDataLayer warstwa = DevExpress.Xpo.XpoDefault.DataLayer;
        readonly DevExpress.Xpo.Session sesja = DevExpress.Xpo.XpoDefault.Session;

        public void Dispose()
        {
            DevExpress.Xpo.XpoDefault.DataLayer = warstwa;
            DevExpress.Xpo.XpoDefault.Session = sesja;
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>Marks the method the test assembly runs when it loads (C# module initializer; .NET Framework does not declare the attribute).</summary>
    [AttributeUsage(AttributeTargets.Method)]
    sealed class ModuleInitializerAttribute : Attribute { }
}
