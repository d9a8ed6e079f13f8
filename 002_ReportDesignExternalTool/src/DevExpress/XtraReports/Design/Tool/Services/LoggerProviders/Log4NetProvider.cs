/*
 * Hands out log4net-backed loggers and configures log4net from a log4net.config file. Before the
 * configuration is applied, the file element of the appender named RollingFile is pointed at a
 * path the caller supplies. The configuration is then applied to the repository of the entry
 * assembly. GetLogger wraps each log4net logger in a Log4NetLogger.
 */
using System;
using System.IO;
using System.Xml;
using System.Reflection;
using log4net;
using DevExpress.XtraReports.Design.Tool.Services;
using DevExpress.Utils;
namespace DevExpress.XtraReports.Design.Tool.Services.LoggerProviders { 
    class Log4NetProvider : LoggerProvederBase {
        public Log4NetProvider() { }
        public override void Dispose() {
        }
        public override ILog GetLogger(Type type) {
            var logger = log4net.LogManager.GetLogger(type);
            return new Log4NetLogger(logger);
        }
        public override void InitializeLogger(string logFilePath) {
            // The relative path resolves against the current working directory. A missing or
            // unreadable file throws here, outside the try block below.
            XmlDocument doc = SafeXml.CreateDocument(File.ReadAllText("log4net.config"));
            try {
                foreach(XmlElement node in doc.DocumentElement.ChildNodes) {
                    // An appender element without a name attribute makes this throw, and the catch
                    // below then ends the rewrite early.
                    if(node.Name == "appender" && node.Attributes["name"].Value == "RollingFile") {
                        foreach(XmlNode nodeElement in node.ChildNodes) {
                            if(nodeElement.Name == "file") {
                                // The old file element is replaced by a new one appended at the
                                // end of the appender. The break right after stops the
                                // enumeration, because ChildNodes has just changed.
                                node.RemoveChild(nodeElement);
                                XmlElement xmlFileNodeEl = doc.CreateElement("file");
                                XmlText xmlTxtNode = doc.CreateTextNode(logFilePath);
                                node.AppendChild(xmlFileNodeEl);
                                node.LastChild.AppendChild(xmlTxtNode);
                                break;
                            }
                        }
                    }
                }
            }
            catch(Exception ex) {
                // Errors are only written to the console, and the document is still applied below
                // in whatever state the rewrite left it.
                Console.WriteLine($"Log4NetProvider.InitializeLogger: ERROR: {ex}");
            }
            var repository = log4net.LogManager.GetRepository(Assembly.GetEntryAssembly());
            log4net.Config.XmlConfigurator.Configure(repository, doc.DocumentElement);
        }
    }
}
