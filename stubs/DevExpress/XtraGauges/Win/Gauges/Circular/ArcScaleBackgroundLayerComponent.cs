// Stand-in for the DevExpress type DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent: a part of a circular gauge, holding what is set.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    public class ArcScaleBackgroundLayerComponent : Component
    {
        public string Name { get; set; }
    }
}
