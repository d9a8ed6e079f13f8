// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.DataContracts.DesignerAssemblyInfo: an assembly of the designed project as the wizards list it.

namespace DevExpress.XtraReports.Design.VSCore.DataContracts
{
    public class DesignerAssemblyInfo
    {
        public string AssemblyFullName { get; set; }
        public bool IsProjectAssembly { get; set; }
        public bool IsSolutionAssembly { get; set; }
        public bool IsHighlighted { get; set; }
        public string Version { get; set; }
        public string Name { get; set; }
    }
}
