// Stand-in for the DevExpress type DevExpress.XtraGauges.Win.GaugeControl: a panel holding gauges (a renderer is not rebuilt).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGauges.Win
{
    public class GaugeControl : Panel { }
}
