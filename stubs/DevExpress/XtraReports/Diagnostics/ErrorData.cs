// Stand-in for the DevExpress type DevExpress.XtraReports.Diagnostics.ErrorData: an error found while a report is built or exported.

namespace DevExpress.XtraReports.Diagnostics
{
    public class ErrorData
    {
        public object Data { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string ErrorSource { get; set; }
        public string ErrorType { get; set; }
        public string Message { get; set; }
    }

    /// <summary>An error of a report control (Data holds the control).</summary>
    public class ControlErrorData : ErrorData { }
}
