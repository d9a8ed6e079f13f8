// Stand-in for the DevExpress type DevExpress.XtraMap.MapDataAdapterBase: where a vector layer takes its items from.
namespace DevExpress.XtraMap
{
    public abstract class MapDataAdapterBase { }
}
