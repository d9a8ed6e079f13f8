// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.DataContracts.EFConnectionParametersInfo: an Entity Framework connection as the wizard sends it.

namespace DevExpress.XtraReports.Design.VSCore.DataContracts
{
    public class EFConnectionParametersInfo
    {
        public string ConnectionString { get; set; }
        public string ConnectionStringName { get; set; }
        public string CustomAssemblyPath { get; set; }
        public string CustomContextName { get; set; }
        public string SourceTypeName { get; set; }
    }
}
