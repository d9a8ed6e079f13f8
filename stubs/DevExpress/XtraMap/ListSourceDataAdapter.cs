// Stand-in for the DevExpress type DevExpress.XtraMap.ListSourceDataAdapter: the items of a vector layer, taken from a list.
namespace DevExpress.XtraMap
{
    public class ListSourceDataAdapter : MapDataAdapterBase { }
}
