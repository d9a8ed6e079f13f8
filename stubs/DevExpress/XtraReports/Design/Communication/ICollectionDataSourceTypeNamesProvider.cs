// Stand-in for the DevExpress type DevExpress.XtraReports.Design.Communication.ICollectionDataSourceTypeNamesProvider: the type names of the collection data source (served by name).

namespace DevExpress.XtraReports.Design.Communication
{
    public interface ICollectionDataSourceTypeNamesProvider { }
}
