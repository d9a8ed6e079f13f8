// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.DataContracts.XPObjectOptions: the options of an XPO typed list.

namespace DevExpress.XtraReports.Design.VSCore.DataContracts
{
    public class XPObjectOptions
    {
        public string TypeName { get; set; }
    }
}
