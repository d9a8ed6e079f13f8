using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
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
        public ToolSession Session { get; } = ToolSession.StartAsync(
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportDesignExternalTool.exe"),
            Path.Combine(Path.GetTempPath(), "ReportToolTests.log")).Result;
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
            for (int i = 0; i < 50 && !session.Designer.Calls.Contains("GetProjectOutputDirectoryAsync"); i++)
                Thread.Sleep(100);
            Assert.Contains("GetProjectOutputDirectoryAsync", session.Designer.Calls);
        }

        [Fact]
        public void TypeCtorsComeFromTheToolsWizardServiceFewestParametersFirst()
        {
            RemoteCtorInfo[] ctors = session.Tool.CallAsync<RemoteCtorInfo[]>("GetTypeCtors", "System.Text.StringBuilder").Result;
            Assert.Empty(ctors[0].ParameterNames);
            Assert.Contains(ctors, c => c.ParameterTypeNames.SequenceEqual(new[] { "System.String", "System.Int32" }) && c.ParameterNames[1] == "capacity");
        }

        [Fact]
        public void BuildingAReportLayoutClearsTheDesignersErrorListsFirst()
        {
            session.Tool.CallAsync("SetProjectDepsJsonFilesAsync", new List<string> { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportToolExample.deps.json") }).Wait();
            DocumentId id = session.Tool.CallAsync<DocumentId>("StartBuildByReportLayout", new ReportLayoutIdentity { TypeName = "DevExpress.XtraReports.UI.XtraReport" }, new ReportBuildArgs()).Result;
            Assert.Equal(TaskStatus.Complete, session.Tool.CallAsync<BuildStatus>("GetBuildStatus", id).Result.Status);
            for (int i = 0; i < 50 && !session.Designer.Calls.Contains("ClearExportErrorsAsync"); i++)
                Thread.Sleep(100);
            Assert.Contains("ClearPreviewErrorsAsync", session.Designer.Calls);
            Assert.Contains("ClearExportErrorsAsync", session.Designer.Calls);
        }

        [Fact]
        public void ErrorsComeBackAsTheirText()
        {
            var noType = Assert.Throws<AggregateException>(() => session.Tool.CallAsync<RemoteCtorInfo[]>("GetTypeCtors", "No.Such.Type").Wait());
            Assert.Contains("Could not resolve type 'No.Such.Type'.", noType.InnerException.Message);
            var noConnection = Assert.Throws<AggregateException>(() => session.Tool.CallAsync<int>("CreateMongoDBClient", "").Wait());
            Assert.Contains("ArgumentNullException", noConnection.InnerException.Message);
            Assert.Contains("connectionString", noConnection.InnerException.Message);
        }
    }
}
