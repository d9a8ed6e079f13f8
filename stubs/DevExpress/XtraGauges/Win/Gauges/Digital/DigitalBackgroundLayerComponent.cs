// Stand-in for the DevExpress type DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent: the background layer of a digital gauge, holding what is set.
using System;
using System.ComponentModel;
using DevExpress.XtraGauges.Core.Drawing;

namespace DevExpress.XtraGauges.Win.Gauges.Digital
{
    public class DigitalBackgroundLayerComponent : Component, ILayer
    {
        public string Name { get; set; }
        public DrawTransformation BackgroundTransformation { get; set; }
        public string WhiteDigit { get; set; }
    }
}
