// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.DataContracts.ErrorDataInfo: a report error as the designer's error list shows it.

namespace DevExpress.XtraReports.Design.VSCore.DataContracts
{
    public class ErrorDataInfo
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string ErrorSource { get; set; }
        public string ErrorType { get; set; }
        public string Message { get; set; }
    }

    /// <summary>An error of a report control.</summary>
    public class ControlErrorDataInfo : ErrorDataInfo
    {
        public string ControlName { get; set; }
    }

    /// <summary>An error of a report script.</summary>
    public class ScriptErrorDataInfo : ErrorDataInfo
    {
        public int Column { get; set; }
        public string Error { get; set; }
        public int Line { get; set; }
    }
}
