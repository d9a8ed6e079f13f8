// Stand-in for the DevExpress type DevExpress.XtraReports.UI.ReportPrintTool: shows, prints or exports one report through its printing system stand-in.
using System;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class ReportPrintTool : IDisposable
    {
        public ReportPrintTool(IReport report) { Report = report as XtraReport; IReport = report; }
        public XtraReport Report { get; private set; }
        private IReport IReport { get; set; }
        public PrintingSystemBase PrintingSystem { get { return IReport.PrintingSystem; } }
        public bool AutoShowParametersPanel { get; set; } = true;

        private PrintingSystem Ps() { IReport.CreateDocument(); return (PrintingSystem)IReport.PrintingSystem; }

        public void ShowPreview() { Ps().ShowPreview(); }
        public void ShowPreviewDialog() { Ps().ShowPreviewDialog(); }
        public void ShowPreviewDialog(IWin32Window owner) { Ps().ShowPreviewDialog(owner); }
        public void ShowRibbonPreview() { ShowPreview(); }
        public void ShowRibbonPreviewDialog() { ShowPreviewDialog(); }
        public void ShowRibbonPreviewDialog(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel) { ShowPreviewDialog(); }
        public void Print() { Ps().Print(Report?.PrinterName); }
        public void Print(string printerName) { Ps().Print(printerName); }
        /// <summary>
        /// Prints straight to the report's printer and returns true, whereas DevExpress first shows
        /// the print dialog and returns the user's choice.
        /// </summary>
        public bool? PrintDialog() { Ps().Print(Report?.PrinterName); return true; }
        public void ClosePreview() { }
        public void Dispose() { }
    }
}
