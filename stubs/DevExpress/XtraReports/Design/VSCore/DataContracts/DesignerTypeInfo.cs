// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.DataContracts.DesignerTypeInfo: a type of the designed project as the wizards list it.

namespace DevExpress.XtraReports.Design.VSCore.DataContracts
{
    public class DesignerTypeInfo
    {
        public DesignerAssemblyInfo AssemblyInfo { get; set; }
        public string FullName { get; set; }
        public string Name { get; set; }
        public bool IsSolutionType { get; set; }
        public string Namespace { get; set; }
        public string DeclaringTypeFullName { get; set; }
        public bool IsAbstract { get; set; }
        public bool IsEnum { get; set; }
        public bool IsGenericTypeDefinition { get; set; }
        public bool IsInterface { get; set; }
        public bool IsNested { get; set; }
        public bool IsSealed { get; set; }
        public bool IsHighlighted { get; set; }
        public bool IsVisible { get; set; }
        public bool IsXPObject { get; set; }
        public bool IsXtraReportBaseClass { get; set; }
        public bool IsEFContext { get; set; }
    }
}
