// Stand-in for the DevExpress type DevExpress.XtraReports.Design.Tool.Services.LoggerProvederBase: the base of the tool's logger providers.
using System;

namespace DevExpress.XtraReports.Design.Tool.Services
{
    public abstract class LoggerProvederBase
    {
        public abstract void Dispose();
        public abstract ILog GetLogger(Type type);
        public abstract void InitializeLogger(string logFilePath);
    }
}
