// Stand-in for the DevExpress type DevExpress.XtraGauges.Win.GaugeControl: a plain panel holding its gauges (a renderer is not rebuilt).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGauges.Base;

namespace DevExpress.XtraGauges.Win
{
    public class GaugeControl : Panel, ISupportInitialize
    {
        public List<IGauge> Gauges { get; } = new List<IGauge>();
        public GaugeRenderOptions RenderOptions { get; } = new GaugeRenderOptions();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GaugeRenderOptions
    {
        public GaugeDpiCorrection DpiCorrection { get; set; }
    }
}
