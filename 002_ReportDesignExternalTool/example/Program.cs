/*
 * Drives the external report tool end to end. It starts a ToolSession and then, through
 * PipeChannelCalls, makes blocking calls for the type wizard, the project's custom functions and
 * controls, the report service (build, page, print, export), typed lists and type information, and
 * the SQL and MongoDB wizards. Each answer is printed on one console line, and calls expected to
 * fail go through Try, which prints the tool's error. The exit code says whether the tool ended
 * after Stop.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.DocumentServices.ServiceModel.DataContracts;
using DevExpress.DocumentServices.ServiceModel.DataContracts.Native;
using DevExpress.Xpo.DB;
using DevExpress.XtraReports.Design.VSCore.CustomControl;
using DevExpress.XtraReports.Design.VSCore.DataContracts;
using DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery;
using DevExpress.XtraReports.Serialization;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json.Linq;

namespace ReportToolExample
{
    /// <summary>Starts the tool beside this exe (or the one given), opens this assembly as the designed project, calls the tool's operations of each group, prints the answers and ends it.</summary>
    static class Program
    {
        static int Main(string[] args)
        {
            // The first argument, when given, replaces the default path of the tool beside this
            // exe.
            string tool = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportDesignExternalTool.exe");
            string log = Path.Combine(Path.GetTempPath(), "ReportDesignExternalTool.log");
            // Result blocks until the tool has connected, so a timeout arrives here wrapped in an
            // AggregateException. The using block kills a tool still running even when a call
            // throws.
            using (ToolSession session = ToolSession.StartAsync(tool, log).Result)
            {
                var calls = new PipeChannelCalls(session);
                Console.WriteLine("PingAsync: " + calls.Call<bool>("PingAsync"));
                calls.Call<object>("SetDataDirectoryAsync", Path.GetTempPath());
                Console.WriteLine("SetDataDirectoryAsync: done");
                calls.Call<object>("SetProjectDepsJsonFilesAsync", new List<string> { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportToolExample.deps.json") });

                // The type wizard
                foreach (RemoteCtorInfo ctor in calls.Call<RemoteCtorInfo[]>("GetTypeCtors", "System.Text.StringBuilder"))
                    Console.WriteLine("GetTypeCtors: StringBuilder(" + string.Join(", ", ctor.ParameterTypeNames.Zip(ctor.ParameterNames, (t, n) => t + " " + n)) + ")");
                Console.WriteLine("GetTypeDefaultCtor(StringBuilder): " + calls.Call<RemoteCtorInfo>("GetTypeDefaultCtor", "System.Text.StringBuilder").ParameterNames.Length + " parameters");
                // The cast keeps the empty string array as one argument. Passed bare, it would
                // become the params array itself and the call would carry no arguments.
                Console.WriteLine("GetReportTypeInfos: " + string.Join(", ", calls.Call<DesignerTypeInfo[]>("GetReportTypeInfos", (object)new string[0]).Select(t => t.FullName)));

                // Custom functions and controls of the project
                CustomFunctionInfo function = calls.Call<List<CustomFunctionInfo>>("LoadCustomFunctions").Single();
                // The function's Hash identifies it in the following calls, and the two validity
                // checks differ only in the operand type name.
                Console.WriteLine("LoadCustomFunctions: " + function.Name + " (" + function.Description + "), Int32 operand valid: "
                    + calls.Call<bool>("CustomFunctionIsValidOperandType", function.Hash, 0, 1, "System.Int32") + ", String operand valid: "
                    + calls.Call<bool>("CustomFunctionIsValidOperandType", function.Hash, 0, 1, "System.String") + ", formatted: "
                    + calls.Call<string>("CustomFunctionFormat", function.Hash, "System.String", new[] { "[Amount]" }));
                Console.WriteLine("GetCustomControlToolboxInfos: " + string.Join(", ", calls.Call<CustomControlToolboxInfo[]>("GetCustomControlToolboxInfos").Select(c => c.DisplayName)));
                ControlStateInfo stamp = StateOf(new StampLabel { Text = "Paid", SizeF = new SizeF(200, 50) });
                // The selection rules come back as an int and are printed as hexadecimal.
                Console.WriteLine("GetSelectionRules(StampLabel): 0x" + calls.Call<int>("GetSelectionRules", stamp).ToString("X"));
                // The answer is the state after setting Text to Void. It is read as UTF-8 and
                // searched for >Void<, which is the value as text between tags.
                string updated = Encoding.UTF8.GetString(calls.Call<byte[]>("GetUpdatedState", stamp, "Text", "Void"));
                Console.WriteLine("GetUpdatedState(Text = Void): the state holds " + (updated.Contains(">Void<") ? "Text Void" : "no Text Void"));
                // The size is in hundredths of an inch (see StateOf), so 200 x 50 is 2 x 0.5
                // inches, which comes to 192 x 48 px at 96 dpi.
                using (var image = new Bitmap(new MemoryStream(calls.Call<byte[]>("GetBrickImage", stamp, 96))))
                    Console.WriteLine("GetBrickImage(200 x 50 at 100 dpi, asked at 96 dpi): " + image.Width + " x " + image.Height + " px");

                // The report service: a layout that sets the title and the year
                var layout = new MemoryStream();
                var edited = new SalesReport();
                edited.TitleLabel.Text = "Sales of the year";
                edited.Parameters["Year"].Value = 2031;
                // The saved layout carries the edited title and parameter value, and the calls
                // below send it together with the report's type name.
                edited.SaveLayout(layout);
                var identity = new ReportLayoutIdentity { TypeName = typeof(SalesReport).FullName, ReportLayout = layout.ToArray() };
                // Single expects the report to declare exactly one parameter.
                ReportParameter year = calls.Call<ReportParameterContainer>("GetReportParametersByReportLayout", identity).Parameters.Single();
                Console.WriteLine("GetReportParametersByReportLayout: " + year.Path + " = " + year.Value);
                ParameterLookUpValues years = calls.Call<ParameterLookUpValues[]>("GetLookUpValuesByReportLayout", identity, new ReportParameter[0], new[] { "Year" }).Single();
                Console.WriteLine("GetLookUpValuesByReportLayout: " + years.Path + " in " + string.Join(", ", years.Values));
                // The returned DocumentId keys every later call on this document: status, data,
                // page, print and export.
                DocumentId document = calls.Call<DocumentId>("StartBuildByReportLayout", identity, new ReportBuildArgs());
                // GetBuildStatus is asked twice, and each time is a separate round trip over the
                // pipe.
                Console.WriteLine("StartBuildByReportLayout: " + calls.Call<BuildStatus>("GetBuildStatus", document).Status + ", "
                    + calls.Call<BuildStatus>("GetBuildStatus", document).PageCount + " page(s), named " + calls.Call<DocumentData>("GetDocumentData", document).DocumentName);
                // Page 0 comes back as HTML, with its line breaks turned into | to keep the answer
                // on one console line.
                Console.WriteLine("GetPage(0): " + calls.Call<string>("GetPage", document, 0, PageCompatibility.HTML).Replace("\n", " | "));
                PrintId print = calls.Call<PrintId>("StartPrint", document, PageCompatibility.HTML);
                Console.WriteLine("StartPrint: " + calls.Call<PrintStatus>("GetPrintStatus", print).Status + ", document: " + Encoding.UTF8.GetString(calls.Call<byte[]>("GetPrintDocument", print)).Trim().Replace(Environment.NewLine, " | "));
                ExportId export = calls.Call<ExportId>("StartExport", document, new DocumentExportArgs { Format = "csv" });
                Console.WriteLine("StartExport(csv): " + calls.Call<ExportStatus>("GetExportStatus", export).Status + ", document: " + Encoding.UTF8.GetString(calls.Call<byte[]>("GetExportedDocumentAsBytes", export)).Trim().Replace(Environment.NewLine, " | "));
                // An id the tool never issued, so the call is expected to fail and Try prints the
                // error.
                calls.Try("GetBuildStatus of an unknown document", "GetBuildStatus", new DocumentId { Value = "no-such-document" });

                // Typed lists and type information of the project's types
                int list = calls.Call<int>("CreateTypedList", new ObjectOptions { TypeName = typeof(Sale).FullName });
                // The int returned names the typed list in later calls. An empty index path asks
                // for Sale's own properties, and the path { 1 } asks for those one step down that
                // path.
                Console.WriteLine("CreateTypedList(Sale): " + string.Join(", ", calls.Call<RemotePropertyData[]>("GetItemProperties", list, new int[0]).Select(p => p.Name))
                    + "; list " + calls.Call<string>("GetListName", list, new[] { 1 }) + ": " + string.Join(", ", calls.Call<RemotePropertyData[]>("GetItemProperties", list, new[] { 1 }).Select(p => p.Name + " " + p.TypeName)));
                TypeId saleLine = calls.Call<TypeId>("GetTypeId", typeof(SaleLine).FullName);
                // GetProperties comes back as a JArray of serialized tuples. Item1 is printed as
                // the name, and Item3 is turned into a TypeId to ask for its core type, which is
                // one more round trip per property.
                Console.WriteLine("GetTypeId(SaleLine): " + calls.Call<string>("GetTypeName", saleLine) + ", base " + calls.Call<string>("GetTypeName", calls.Call<TypeId>("GetBaseType", saleLine))
                    + ", properties " + string.Join(", ", calls.Call<JArray>("GetProperties", saleLine).Select(p => p["Item1"] + " " + calls.Call<CoreType>("GetCoreType", p["Item3"].ToObject<TypeId>()))));

                // The SQL wizard: the designer's connection, opened by the tool
                calls.Try("CreateConnection(" + session.Designer.Connection.ConnectionString + ")", "CreateConnection", "MSSqlServer", session.Designer.Connection.ConnectionString, AutoCreateOption.None);

                calls.Try("CreateMongoDBClient(\"\")", "CreateMongoDBClient", "");
                // 15 s leaves room for the tool's 5 s ping cycle before giving up.
                bool ended = session.Stop(15000);
                Console.WriteLine(ended ? "The tool has ended." : "The tool did not end.");
                Console.WriteLine("The tool's log: " + log);
                // Returns 0 when the tool ended within the wait and 1 otherwise; the session's
                // Dispose then kills a tool that is still running.
                return ended ? 0 : 1;
            }
        }

        /// <summary>The control as the designer sends it: its state and its style, serialized.</summary>
        static ControlStateInfo StateOf(XRControl control)
        {
            // The control and a style go under one root, which the stub serializer writes to the
            // stream.
            var root = new RootXmlObject { Controls = { control, new XRControlStyle() } };
            var state = new MemoryStream();
            new XRControlStubSerializer(new XRControlStubSerializationContext { RootObject = root }, true).SerializeRootObject(root, state);
            // The state is read in hundredths of an inch, with empty page settings and the Detail
            // band as owner.
            return new ControlStateInfo { ReportUnit = ReportUnit.HundredthsOfAnInch, PageSettings = new byte[0], Owner = BandKind.Detail, ControlState = state.ToArray() };
        }
    }

    /// <summary>Calls over the tool's pipe, waiting for each answer.</summary>
    class PipeChannelCalls
    {
        readonly ToolSession session;
        public PipeChannelCalls(ToolSession session) { this.session = session; }
        /// <summary>
        /// Blocks on the answer, so a failed call throws an AggregateException wrapping the error.
        /// </summary>
        public T Call<T>(string name, params object[] args) => session.Tool.CallAsync<T>(name, args).Result;
        /// <summary>Makes a call that is to fail and prints its error.</summary>
        public void Try(string what, string name, params object[] args)
        {
            try
            {
                // The non-generic call only waits for completion and reads no result.
                session.Tool.CallAsync(name, args).Wait();
                Console.WriteLine(what + ": no error");
            }
            catch (AggregateException e)
            {
                // the tool's errors come as JSON of the exception (type, message, stack): its type and message are shown
                string message = e.InnerException.Message;
                // Text that does not start with { is printed as it stands rather than parsed.
                JObject error = message.StartsWith("{") ? JObject.Parse(message) : null;
                Console.WriteLine(what + ": error " + (error == null ? message : error["TypeName"] + ": " + error["Message"]));
            }
        }
    }
}
