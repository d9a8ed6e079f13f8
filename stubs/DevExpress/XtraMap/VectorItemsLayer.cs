// Stand-in for the DevExpress type DevExpress.XtraMap.VectorItemsLayer: a map layer of items (dots, lines) taken from its data adapter.
namespace DevExpress.XtraMap
{
    public class VectorItemsLayer : LayerBase
    {
        public MapDataAdapterBase Data { get; set; }
    }
}
