// Stand-in for the DevExpress type DevExpress.XtraReports.UserDesigner.XRDesignMdiController: the report designer's controller; it opens reports into design panels and passes designer commands to the handlers added to it.
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UserDesigner
{
    public enum ReportCommand { None, NewReport, OpenFile, SaveFile, SaveFileAs, SaveAll, Closing, Close, Exit, ShowPreviewTab, ShowDesignerTab, Undo, Redo, Cut, Copy, Paste, Delete }

    /// <summary>A handler of designer commands; setting handled stops the designer's own handling.</summary>
    public interface ICommandHandler
    {
        void HandleCommand(ReportCommand command, object[] args, ref bool handled);
        bool CanHandleCommand(ReportCommand command);
    }

    public class XRDesignMdiController : Component
    {
        private readonly List<ICommandHandler> handlers = new List<ICommandHandler>();
        public XRDesignPanel ActiveDesignPanel { get; private set; } = new XRDesignPanel();
        public void AddCommandHandler(ICommandHandler handler) { handlers.Add(handler); }
        public void RemoveCommandHandler(ICommandHandler handler) { handlers.Remove(handler); }
        public void OpenReport(XtraReport report) { ActiveDesignPanel.OpenReport(report); }

        /// <summary>Runs a designer command through the added handlers (last added first), as the designer's menu would; when none handles it, the designer saves (SaveFile/SaveFileAs) the active report to its file.</summary>
        public void ExecCommand(ReportCommand command, object[] args)
        {
            for (int i = handlers.Count - 1; i >= 0; i--)
            {
                if (!handlers[i].CanHandleCommand(command)) continue;
                bool handled = false;
                handlers[i].HandleCommand(command, args, ref handled);
                if (handled) return;
            }
            var panel = ActiveDesignPanel;
            if ((command == ReportCommand.SaveFile || command == ReportCommand.SaveFileAs) && panel.ActiveReport != null)
                panel.SaveReport(panel.FileName ?? (panel.ActiveReport.Name ?? "Report") + ".repx");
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

    /// <summary>The report designer window: a plain form naming the opened report, with a File menu whose Save items run the designer's save commands.</summary>
    public class XRDesignForm : System.Windows.Forms.Form, ISupportInitialize
    {
        protected XRDesignMdiController xrDesignMdiController1 = new XRDesignMdiController();
        protected XRDesignDockManager xrDesignDockManager1 = new XRDesignDockManager();

        public XRDesignForm()
        {
            var file = new System.Windows.Forms.ToolStripMenuItem("File");
            file.DropDownItems.Add(new System.Windows.Forms.ToolStripMenuItem("Save", null, (s, e) => xrDesignMdiController1.ExecCommand(ReportCommand.SaveFile)) { Name = "SaveFile" });
            file.DropDownItems.Add(new System.Windows.Forms.ToolStripMenuItem("Save As", null, (s, e) => xrDesignMdiController1.ExecCommand(ReportCommand.SaveFileAs)) { Name = "SaveFileAs" });
            var menu = new System.Windows.Forms.MenuStrip { Name = "DesignerMenu" };
            menu.Items.Add(file);
            Controls.Add(menu);
            MainMenuStrip = menu;
        }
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
