// Stand-in for the DevExpress type DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge: a digital gauge holding its layers and settings as set.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraGauges.Core.Base.Dimensional;
using DevExpress.XtraGauges.Core.Drawing;

namespace DevExpress.XtraGauges.Win.Gauges.Digital
{
    public class DigitalGauge : Component, DevExpress.XtraGauges.Core.Base.IGauge, ISupportInitialize
    {
        public string Name { get; set; }
        public object Tag { get; set; }
        public Rectangle Bounds { get; set; }
        public int DigitCount { get; set; }
        public List<ILayer> Layers { get; } = new List<ILayer>();
        public List<DigitalBackgroundLayerComponent> BackgroundLayers { get; } = new List<DigitalBackgroundLayerComponent>();
        public DigitalGaugeProperties Properties { get; } = new DigitalGaugeProperties();

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub; in DevExpress they suspend and resume the
        /// gauge's updates while it is being set up.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DigitalGaugeProperties
    {
        public bool AllowHover { get; set; }
        public ZeroDimensionalValue IndentX { get; set; }
    }
}
