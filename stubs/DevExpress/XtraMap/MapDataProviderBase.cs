// Stand-in for the DevExpress type DevExpress.XtraMap.MapDataProviderBase: where an image layer would take its tiles from.
using System.ComponentModel;

namespace DevExpress.XtraMap
{
    public abstract class MapDataProviderBase : Component { }
}
