// Stand-in for the DevExpress type DevExpress.XtraMap.OpenStreetMapDataProvider: the tile source of an image layer, held as set (no tiles are fetched here).
namespace DevExpress.XtraMap
{
    public class OpenStreetMapDataProvider : MapDataProviderBase { }
}
