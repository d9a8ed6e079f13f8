// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.DataContracts.EFOptions: the options of an Entity Framework typed list.

namespace DevExpress.XtraReports.Design.VSCore.DataContracts
{
    public class EFOptions
    {
        public string TypeName { get; set; }
    }
}
