// Stand-in for the DevExpress type DevExpress.XtraReports.Diagnostics.IScriptData: where a script error is.

namespace DevExpress.XtraReports.Diagnostics
{
    public interface IScriptData
    {
        int Column { get; }
        string Error { get; }
        int Line { get; }
    }
}
