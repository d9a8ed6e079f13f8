// Stand-in for the DevExpress type DevExpress.XtraReports.Design.Tool.Services.ILog: the tool's logger.

namespace DevExpress.XtraReports.Design.Tool.Services
{
    public interface ILog
    {
        void Info(string message);
        void Warn(string message);
        void Error(string message);
    }
}
