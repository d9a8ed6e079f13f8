// Stand-in for the DevExpress type DevExpress.XtraMap.ListSourceDataAdapter: the items of a vector layer, taken from a list (held as set).
namespace DevExpress.XtraMap
{
    public class ListSourceDataAdapter : MapDataAdapterBase
    {
        public object DataSource { get; set; }
    }
}
