/*
 * Keeps one static logger for the process, built on the first read of Logger as a Log4NetProvider
 * initialized with the stored file path, so InitializeLogger only affects logging if it runs
 * before that first read.
 */
using DevExpress.XtraReports.Design.Tool.Services.LoggerProviders;
using System;
namespace DevExpress.XtraReports.Design.Tool.Services {
    class LogManager {
        static LoggerProvederBase logger;
        static string logFilePath;
        public static LoggerProvederBase Logger {
            get {
                if(logger == null) {
                    logger = new Log4NetProvider();
                    logger.InitializeLogger(logFilePath);
                }

                return logger;
            }
        }
        internal static ILog GetLogger(Type type) => Logger.GetLogger(type);

        internal static void InitializeLogger(string logFile) {
            // Null, empty or whitespace paths are ignored, leaving any earlier path in place.
            if(!string.IsNullOrWhiteSpace(logFile)) {
                LogManager.logFilePath = logFile;
            }
        }
    }
}
