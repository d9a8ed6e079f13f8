// Stand-in for the DevExpress type DevExpress.XtraReports.UI.IReport: a report as the print tools see it (its printing system and document creation).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A report as the print tools see it.</summary>
    public interface IReport : IComponent
    {
        PrintingSystemBase PrintingSystem { get; }
        void CreateDocument();
    }
}
