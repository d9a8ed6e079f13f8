/*
 * Adapts a log4net logger to the tool's own ILog interface by forwarding error, info and warning
 * messages unchanged.
 */
using System;
using log4net;
namespace DevExpress.XtraReports.Design.Tool.Services.LoggerProviders {
    public class Log4NetLogger : ILog, IDisposable {
        private readonly log4net.ILog log4netLogger;
        public Log4NetLogger(log4net.ILog log4netLogger) {
            this.log4netLogger = log4netLogger;
        }
        /// <summary>
        /// Does nothing, so disposing this wrapper leaves the wrapped log4net logger untouched.
        /// </summary>
        public void Dispose() {
        }
        public void Error(string msg) {
            log4netLogger.Error(msg);
        }
        public void Info(string msg) {
            log4netLogger.Info(msg);
        }
        public void Warn(string msg) {
            log4netLogger.Warn(msg);
        }
    }
}
