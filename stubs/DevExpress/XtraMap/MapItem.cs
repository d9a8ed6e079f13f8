// Stand-in for the DevExpress type DevExpress.XtraMap.MapItem: an item placed on a map layer.
namespace DevExpress.XtraMap
{
    public class MapItem { }
}
