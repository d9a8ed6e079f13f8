// Stand-in for the DevExpress type DevExpress.DocumentServices.ServiceModel.DataContracts.TaskStatus: how far a build, print or export has got; BuildStatus, PrintStatus and ExportStatus carry it.

namespace DevExpress.DocumentServices.ServiceModel.DataContracts
{
    public enum TaskStatus { InProgress, Complete, Fault }

    /// <summary>The state of a build.</summary>
    public class BuildStatus
    {
        public TaskStatus Status { get; set; }
        public int PageCount { get; set; }
    }

    /// <summary>The state of a print job.</summary>
    public class PrintStatus
    {
        public TaskStatus Status { get; set; }
    }

    /// <summary>The state of an export.</summary>
    public class ExportStatus
    {
        public TaskStatus Status { get; set; }
    }
}
