// Stand-in for the DevExpress type DevExpress.XtraMap.ImageLayer: a map layer of image tiles from a data provider (no tiles are fetched).
namespace DevExpress.XtraMap
{
    public class ImageLayer : LayerBase
    {
        public MapDataProviderBase DataProvider { get; set; }
    }
}
