// Stand-in for the DevExpress type DevExpress.XtraMap.LayerBase: a layer of a map control.
using System.ComponentModel;

namespace DevExpress.XtraMap
{
    public class LayerBase : Component
    {
        public string Name { get; set; }
    }
}
