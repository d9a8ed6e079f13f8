// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.DataContracts.ObjectOptions: the options of an object typed list.

namespace DevExpress.XtraReports.Design.VSCore.DataContracts
{
    public class ObjectOptions
    {
        public string TypeName { get; set; }
    }
}
