/*
 * Runs the external report design tool as a separate process and checks, call by call, what it
 * answers over the pipe. ReportToolFixture starts one tool and points it at the example project's
 * deps file. xUnit shares that fixture across the class, so the tool, its connections and
 * documents, and the designer's record of calls all persist between tests. Call blocks on a named
 * remote call and returns its typed result, while Error expects the call to fail and returns the
 * failure text. Designer.Calls lists the callbacks the tool has made, and some tests poll or count
 * them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Drawing;
using System.Text;
using DevExpress.Xpo.DB;
using DevExpress.XtraReports.Design.VSCore.CustomControl;
using DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery;
using DevExpress.XtraReports.Serialization;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json.Linq;
using DevExpress.DocumentServices.ServiceModel.DataContracts;
using DevExpress.DocumentServices.ServiceModel.DataContracts.Native;
using DevExpress.XtraReports.Design.VSCore.DataContracts;
using ReportToolExample;
using Xunit;

namespace Allemex.Tests
{
    /// <summary>One report tool (002) for these tests, started and connected through the example's pipe as the designer does it.</summary>
    public sealed class ReportToolFixture : IDisposable
    {
        /// <summary>
        /// The tool is started from the test output folder and logs to a fixed temp file. Result
        /// blocks construction until the start task has completed.
        /// </summary>
        public ToolSession Session { get; } = ToolSession.StartAsync(
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportDesignExternalTool.exe"),
            Path.Combine(Path.GetTempPath(), "ReportToolTests.log")).Result;
        /// <summary>The designed project is the example's assembly (its report, data classes, custom function and control).</summary>
        public ReportToolFixture() =>
            Session.Tool.CallAsync("SetProjectDepsJsonFilesAsync", new List<string> { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportToolExample.deps.json") }).Wait();
        /// <summary>
        /// Disposing the fixture ends the session after the class's last test.
        /// </summary>
        public void Dispose() => Session.Dispose();
    }

    public class ReportToolTests : IClassFixture<ReportToolFixture>
    {
        readonly ToolSession session;
        public ReportToolTests(ReportToolFixture fixture) { session = fixture.Session; }

        [Fact]
        public void PingGoesOverThePipeAndTheToolAsksForTheProjectFolder()
        {
            Assert.True(session.Tool.CallAsync<bool>("PingAsync").Result);
            // This polls up to 50 × 100 ms, about five seconds, because the callback can arrive
            // after the ping itself has returned.
            for (int i = 0; i < 50 && !session.Designer.Calls.Contains("GetProjectOutputDirectoryAsync"); i++)
                Thread.Sleep(100);
            Assert.Contains("GetProjectOutputDirectoryAsync", session.Designer.Calls);
        }

        [Fact]
        public void TypeCtorsComeFromTheToolsWizardServiceFewestParametersFirst()
        {
            RemoteCtorInfo[] ctors = session.Tool.CallAsync<RemoteCtorInfo[]>("GetTypeCtors", "System.Text.StringBuilder").Result;
            // Only the first entry's place is checked: the parameterless constructor must come
            // first.
            Assert.Empty(ctors[0].ParameterNames);
            Assert.Contains(ctors, c => c.ParameterTypeNames.SequenceEqual(new[] { "System.String", "System.Int32" }) && c.ParameterNames[1] == "capacity");
            Assert.Empty(Call<RemoteCtorInfo>("GetTypeDefaultCtor", "System.Text.StringBuilder").ParameterNames);
        }

        /// <summary>
        /// Blocking on Result means a remote failure surfaces as an AggregateException wrapping the
        /// error.
        /// </summary>
        T Call<T>(string name, params object[] args) => session.Tool.CallAsync<T>(name, args).Result;
        /// <summary>
        /// Wait wraps the remote failure in an AggregateException, and the inner exception's
        /// message holds the tool's text.
        /// </summary>
        string Error(string name, params object[] args) => Assert.Throws<AggregateException>(() => session.Tool.CallAsync(name, args).Wait()).InnerException.Message;

        [Fact]
        public void TheProjectsReportTypesAreListedAndTheLibrarysAreNot()
        {
            // With an empty array as the argument, only the project's SalesReport must be listed,
            // with no report type taken from the library.
            Assert.Equal(new[] { typeof(SalesReport).FullName }, Call<DesignerTypeInfo[]>("GetReportTypeInfos", (object)new string[0]).Select(t => t.FullName));
        }

        [Fact]
        public void TheProjectsCustomFunctionAnswersByItsHash()
        {
            CustomFunctionInfo function = Call<List<CustomFunctionInfo>>("LoadCustomFunctions").Single();
            Assert.Equal("DoubleIt", function.Name);
            Assert.True(Call<bool>("CustomFunctionIsValidOperandType", function.Hash, 0, 1, "System.Int32"));
            Assert.False(Call<bool>("CustomFunctionIsValidOperandType", function.Hash, 0, 1, "System.String"));
            // A hash one higher than the function's own matches no loaded function, so formatting
            // fails with the tool's message.
            Assert.Contains("Function or aggregate does not found.", Error("CustomFunctionFormat", function.Hash + 1, "System.String", new[] { "x" }));
        }

        [Fact]
        public void ACustomControlIsRestoredUpdatedAndDrawnFromItsState()
        {
            // The root holds the custom control and a style, and its serialized bytes become the
            // control's state.
            var root = new RootXmlObject { Controls = { new StampLabel { Text = "Paid", SizeF = new SizeF(200, 50) }, new XRControlStyle() } };
            var state = new MemoryStream();
            new XRControlStubSerializer(new XRControlStubSerializationContext { RootObject = root }, true).SerializeRootObject(root, state);
            // The page settings are empty; only the control state carries the label.
            var control = new ControlStateInfo { PageSettings = new byte[0], ControlState = state.ToArray() };
            // The tool's selection rules must equal those given by a local instance of the same
            // designer.
            Assert.Equal(new StampLabelDesigner().GetSelectionRules(), Call<int>("GetSelectionRules", control));
            // Setting Text to Void comes back as new state bytes whose text holds the value
            // between element tags.
            Assert.Contains(">Void<", Encoding.UTF8.GetString(Call<byte[]>("GetUpdatedState", control, "Text", "Void")));
            // Drawn at 96 dpi, the 200 × 50 label must come back as a 192 × 48 image.
            using (var image = new Bitmap(new MemoryStream(Call<byte[]>("GetBrickImage", control, 96))))
                Assert.Equal(new Size(192, 48), image.Size);
        }

        [Fact]
        public void AReportLayoutsParametersPagesPrintAndExportComeFromTheBuiltReport()
        {
            var report = new SalesReport();
            // The year is stored in the saved layout, and the tool reads it from there.
            report.Parameters["Year"].Value = 2031;
            var layout = new MemoryStream();
            report.SaveLayout(layout);
            var identity = new ReportLayoutIdentity { TypeName = typeof(SalesReport).FullName, ReportLayout = layout.ToArray() };
            // The parameter value comes back as a long, not as the int that was set.
            Assert.Equal(2031L, Call<ReportParameterContainer>("GetReportParametersByReportLayout", identity).Parameters.Single().Value);
            DocumentId id = Call<DocumentId>("StartBuildByReportLayout", identity, new ReportBuildArgs());
            Assert.Equal("Sales\nYear 2031", Call<string>("GetPage", id, 0, PageCompatibility.HTML));
            PrintId print = Call<PrintId>("StartPrint", id, PageCompatibility.HTML);
            Assert.Contains("Year 2031", Encoding.UTF8.GetString(Call<byte[]>("GetPrintDocument", print)));
            ExportId export = Call<ExportId>("StartExport", id, new DocumentExportArgs { Format = "pdf" });
            Assert.Contains("Year 2031", Encoding.UTF8.GetString(Call<byte[]>("GetExportedDocumentAsBytes", export)));
            // An unknown export id and an unknown document id each produce their own not-found
            // message.
            Assert.Contains("The export is not found.", Error("GetExportStatus", new ExportId { Value = "none" }));
            Assert.Contains("The document is not found.", Error("GetPage", new DocumentId { Value = "none" }, 0, PageCompatibility.HTML));
        }

        [Fact]
        public void TheSqlWizardOpensTheGivenConnectionAndItsFailureComesBack()
        {
            // Opening MSSqlServer with the designer's connection string fails, and the error text
            // names SqlException.
            Assert.Contains("SqlException", Error("CreateConnection", "MSSqlServer", session.Designer.Connection.ConnectionString, AutoCreateOption.None));
            // Asking for tables on a connection id that the tool does not know fails with that id
            // in the message.
            Assert.Contains("Unknown connection 1.", Error("GetTables", 1, new string[0]));
        }

        [Fact]
        public void TheSqlWizardReadsATablesColumnsFromTheOpenedDatabase()
        {
            // A fresh GUID in the file name keeps each run's database separate.
            string file = Path.Combine(Path.GetTempPath(), "ReportToolTests-" + Guid.NewGuid().ToString("N") + ".db");
            // The table is created and the connection closed before the tool opens the same file.
            using (var db = new System.Data.SQLite.SQLiteConnection("Data Source=" + file))
            using (var command = db.CreateCommand())
            {
                db.Open();
                command.CommandText = "CREATE TABLE Sale (Id INTEGER PRIMARY KEY, Customer TEXT, Amount REAL)";
                command.ExecuteNonQuery();
            }
            int connection = Call<int>("CreateConnection", "SQLite", "Data Source=" + file, AutoCreateOption.None);
            DBTable sale = Call<DBTable[]>("LoadColumns", connection, Call<DBTable[]>("GetTables", connection, new string[0])).Single();
            // SQLite's INTEGER, TEXT and REAL map to Int64, String and Double.
            Assert.Equal(new[] { "Id Int64", "Customer String", "Amount Double" }, sale.Columns.Select(c => c.Name + " " + Type.GetType(c.TypeName).Name));
            Assert.Contains("no such table", Error("LoadColumns", connection, new[] { new DBTable { Name = "Nothing" } }));
        }

        [Fact]
        public void ATypedListWalksItsItemPropertiesByPath()
        {
            int list = Call<int>("CreateTypedList", new ObjectOptions { TypeName = typeof(Sale).FullName });
            // An empty path lists Sale's own properties. The path [1] steps into Lines, the second
            // of them, and lists its item properties.
            Assert.Equal(new[] { "Customer", "Lines" }, Call<RemotePropertyData[]>("GetItemProperties", list, new int[0]).Select(p => p.Name));
            Assert.Equal(new[] { "Product", "Amount" }, Call<RemotePropertyData[]>("GetItemProperties", list, new[] { 1 }).Select(p => p.Name));
            Assert.Equal("Lines", Call<string>("GetListName", list, new[] { 1 }));
            // Sale has only two properties, so index 2 is out of range.
            Assert.Contains("ArgumentOutOfRangeException", Error("GetItemProperties", list, new[] { 2 }));
        }

        [Fact]
        public void TypeInformationIsServedByTypeId()
        {
            TypeId line = Call<TypeId>("GetTypeId", typeof(SaleLine).FullName);
            Assert.Equal("Object", Call<string>("GetTypeName", Call<TypeId>("GetBaseType", line)));
            // GetProperties returns tuples as JSON, where Item1 is the property name and Item3 is
            // its type id.
            JToken amount = Call<JArray>("GetProperties", line).Single(p => (string)p["Item1"] == "Amount");
            Assert.Equal(CoreType.Decimal, Call<CoreType>("GetCoreType", amount["Item3"].ToObject<TypeId>()));
            // The id -1 matches no served type.
            Assert.Contains("Unknown type id -1.", Error("GetTypeName", new TypeId { Id = -1 }));
        }

        [Fact]
        public void BuildingAReportLayoutClearsBothErrorListsAndItsExportTheExportList()
        {
            Func<string, int> count = call => session.Designer.Calls.Count(c => c == call);
            // The counts are taken first because the shared tool may already have cleared the
            // lists for earlier tests.
            int previews = count("ClearPreviewErrorsAsync"), exports = count("ClearExportErrorsAsync");
            // The layout gives only a type name and no layout bytes, and its build must already
            // report Complete.
            DocumentId id = session.Tool.CallAsync<DocumentId>("StartBuildByReportLayout", new ReportLayoutIdentity { TypeName = "DevExpress.XtraReports.UI.XtraReport" }, new ReportBuildArgs()).Result;
            Assert.Equal(TaskStatus.Complete, session.Tool.CallAsync<BuildStatus>("GetBuildStatus", id).Result.Status);
            Call<ExportId>("StartExport", id, new DocumentExportArgs { Format = "txt" });
            // This waits up to five seconds for the export to add its clear.
            for (int i = 0; i < 50 && count("ClearExportErrorsAsync") < exports + 2; i++)
                Thread.Sleep(100);
            // The build clears preview errors once and export errors once, and the export adds a
            // second clear of the export list.
            Assert.Equal(previews + 1, count("ClearPreviewErrorsAsync"));
            Assert.Equal(exports + 2, count("ClearExportErrorsAsync"));
        }

        [Fact]
        public void ErrorsComeBackAsTheirText()
        {
            var noType = Assert.Throws<AggregateException>(() => session.Tool.CallAsync<RemoteCtorInfo[]>("GetTypeCtors", "No.Such.Type").Wait());
            Assert.Contains("Could not resolve type 'No.Such.Type'.", noType.InnerException.Message);
            // An empty connection string fails with ArgumentNullException, and the message names
            // the connectionString parameter.
            var noConnection = Assert.Throws<AggregateException>(() => session.Tool.CallAsync<int>("CreateMongoDBClient", "").Wait());
            Assert.Contains("ArgumentNullException", noConnection.InnerException.Message);
            Assert.Contains("connectionString", noConnection.InnerException.Message);
        }
    }
}
