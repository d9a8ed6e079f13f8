// Stand-in for the DevExpress type DevExpress.DocumentServices.ServiceModel.DataContracts.PageCompatibility: the page format a client asks for.

namespace DevExpress.DocumentServices.ServiceModel.DataContracts
{
    public enum PageCompatibility { Silverlight, WPF, HTML }
}
