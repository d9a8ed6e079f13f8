// Stand-in for the DevExpress type DevExpress.XtraReports.UserDesigner.XRDesignMdiController: the report designer's controller; it opens reports into design panels and passes designer commands to the handlers added to it.
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UserDesigner
{
    public enum ReportCommand { None, NewReport, OpenFile, SaveFile, SaveFileAs, SaveAll, Closing, Close, Exit, ShowPreviewTab, ShowDesignerTab, Undo, Redo, Cut, Copy, Paste, Delete }

    public interface ICommandHandler
    {
        void HandleCommand(ReportCommand command, object[] args);
        bool CanHandleCommand(ReportCommand command, ref bool useNextHandler);
    }

    public class XRDesignMdiController : Component
    {
        private readonly List<ICommandHandler> handlers = new List<ICommandHandler>();
        public XRDesignPanel ActiveDesignPanel { get; private set; } = new XRDesignPanel();
        public void AddCommandHandler(ICommandHandler handler) { handlers.Add(handler); }
        public void RemoveCommandHandler(ICommandHandler handler) { handlers.Remove(handler); }
        public void OpenReport(XtraReport report) { ActiveDesignPanel.OpenReport(report); }

        /// <summary>Runs a designer command through the added handlers (last added first), as the designer's menu would.</summary>
        public void ExecCommand(ReportCommand command, object[] args)
        {
            for (int i = handlers.Count - 1; i >= 0; i--)
            {
                bool next = false;
                if (!handlers[i].CanHandleCommand(command, ref next)) continue;
                handlers[i].HandleCommand(command, args);
                if (!next) return;
            }
        }
        public void ExecCommand(ReportCommand command) { ExecCommand(command, new object[0]); }
    }

    public class XRDesignPanel : System.Windows.Forms.Panel
    {
        public XtraReport ActiveReport { get; private set; }
        public string FileName { get; set; }
        public void OpenReport(XtraReport report) { ActiveReport = report; }
        public void OpenReport(string fileName) { FileName = fileName; ActiveReport = XtraReport.FromFile(fileName, true); }
        public void SaveReport(string fileName) { FileName = fileName; ActiveReport?.SaveLayout(fileName); }
        public void CloseReport() { ActiveReport = null; }
    }

    public class XRDesignDockManager : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The report designer window: a plain form naming the opened report.</summary>
    public class XRDesignForm : System.Windows.Forms.Form, ISupportInitialize
    {
        protected XRDesignMdiController xrDesignMdiController1 = new XRDesignMdiController();
        protected XRDesignDockManager xrDesignDockManager1 = new XRDesignDockManager();
        public XRDesignMdiController DesignMdiController { get { return xrDesignMdiController1; } }
        public XRDesignMdiController Designer { get { return xrDesignMdiController1; } }
        public XRDesignPanel DesignPanel { get { return xrDesignMdiController1.ActiveDesignPanel; } }
        public void OpenReport(XtraReport report) { xrDesignMdiController1.OpenReport(report); Text = report?.DisplayName ?? report?.Name ?? Text; }
        public void OpenReport(string fileName) { xrDesignMdiController1.ActiveDesignPanel.OpenReport(fileName); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XRDesignFormEx : XRDesignForm { }
    public class XRDesignRibbonForm : XRDesignForm { }
}
