// Stand-in for the DevExpress type DevExpress.XtraMap.MapControl: a plain panel holding the map's layers (a renderer is not rebuilt).
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraMap
{
    public class MapControl : Panel, ISupportInitialize
    {
        public List<LayerBase> Layers { get; } = new List<LayerBase>();

        public void BeginInit() { }
        public void EndInit() { }
    }
}
