// Stand-in for the DevExpress type DevExpress.XtraReports.UI.IReport: a report as the print tools see it (its printing system and document creation).
using System.ComponentModel;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A report as the print tools see it.</summary>
    public interface IReport : IComponent
    {
        PrintingSystemBase PrintingSystem { get; }
        void CreateDocument();
    }
}
